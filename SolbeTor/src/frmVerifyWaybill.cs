/*
 * Runs a waybill check in three scan levels: the operator scans a pallet (or skips pallet
 * checking), then a box, then the stamps in that box. Each scan comes either from a text box, via
 * the Enter key or an OK button, or from the serial scanner, which is routed to the scan box that
 * last had focus. Boxes, stamps, pallets and mandatory check items are loaded into fields, changed
 * in memory and written through DbManager as states change; a failed save shows an error and
 * closes the form. Setting CurrentStage records the stage being left and calls SetLayout, which
 * shows only that stage's panels and refreshes the statistics. Pallets and boxes found out of
 * place become tags in two mandatory lists, and results can be sent only once those lists are
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using SolbeTor.Models.KT;
using System.Text.RegularExpressions;

namespace SolbeTor
{
    public partial class frmVerifyWaybill : Form
    {
        /// <summary>
        /// Steps of the scanning flow; SetLayout decides which panels are visible from the current
        /// value. _01_ScanPallet has no case of its own there and shows the same pallet-scan panel
        /// as _00_Start.
        /// </summary>
        private enum CheckStages
        {
            _00_Start = 0,
            _01_ScanPallet = 1,
            _02a_ExistingPalletSelected = 2,
            _02b_NonExistingPalletSelected = 3,
            _02c_PalletCheckSkipped = 4,
            _03_BoxSelected = 5,
        }

        /// <summary>
        /// Bit flags that RefreshDbData tests one by one, so callers can combine values to reload
        /// several collections at once; All reloads all four.
        /// </summary>
        [Flags()]
        private enum DbObjectType
        {
            None = 0b0000_0000,
            Pallets = 0b0000_0001,
            Boxes = 0b0000_0010,
            Stamps = 0b0000_0100,
            CheckItems = 0b0000_1000,
            All = Pallets | Boxes | Stamps | CheckItems,
        }

        /// <summary>
        /// Boxes, stamps and pallet barcodes of the waybill, as returned by DbManager. Box and
        /// stamp objects are changed in place as they are checked, and the statistics are counted
        /// from these collections.
        /// </summary>
        private IEnumerable<AggrBox> m_boxes;
        private IEnumerable<AggrStamp> m_stamps;
        private IEnumerable<string> m_pallets;
        /// <summary>
        /// Stamps whose BoxBarcode matches the current box. RefreshCurrentBoxStamps rebuilds it,
        /// and when no box is selected it is an empty list rather than null.
        /// </summary>
        private IEnumerable<AggrStamp> m_CurrentBoxStamps;
        /// <summary>
        /// Pallets and boxes the operator must still finish, mirrored by the tags in the two
        /// flow-layout lists; IsMandatoryItem and btnFinishVerification read it.
        /// </summary>
        private List<AggrCheckItem> m_CheckItems;
        /// <summary>
        /// Barcode of the pallet being checked. It is null after a rejected pallet scan and
        /// whenever pallet checking is skipped, because SetLayout clears it in that stage.
        /// </summary>
        private string m_currentPallet;
        /// <summary>
        /// Box whose stamps are being scanned. It is null until a box scan is accepted, and
        /// OnStampScanned refuses stamps while it is null.
        /// </summary>
        private AggrBox m_currentBox;
        
        private bool m_palletNotFound;
        private bool m_palletCheckSkipped;
        private AggrTask m_Waybill;
        /// <summary>
        /// Stage that box completion returns to. The CurrentStage setter fills it, and it replaces
        /// a box-selected value with a pallet stage.
        /// </summary>
        private CheckStages PreviousStage = CheckStages._00_Start;
        private CheckStages m_CurrentStage = CheckStages._00_Start;

        /// <summary>
        /// Offset in pixels at which ListItemPaint draws a tag's text; the 16 and 24 used for
        /// sizing in AddListItem leave room for it.
        /// </summary>
        private const int LISTITEM_PADDING = 8;
        /// <summary>
        /// Created on first use in AddListItem and only used there to measure the "×" glyph.
        /// </summary>
        private Font CloseButtonFont;
        /// <summary>
        /// Last scan text box that received focus; ScannerData uses it to choose the handler for
        /// serial scanner input.
        /// </summary>
        private TextBox ActiveTextbox;

        /// <summary>
        /// The waybill must be set before RefreshDbData runs, since every query is keyed by its
        /// TaskId.
        /// </summary>
        public frmVerifyWaybill(AggrTask waybill)
        {
            InitializeComponent();
            m_Waybill = waybill;
            RefreshDbData();
            // Scanner input is optional; without a listener only keyboard entry works. The handler
            // is removed again in frmVerifyWaybill_FormClosed.
            if (Config.ScannerListener != null)
            {
                Config.ScannerListener.DataReceived += Scanner_DataReceived;
            }
        }

        /// <summary>
        /// Reloads only the collections whose flag bits are set in objTypes. Only check items are
        /// turned into a List here, because AddListItem and RemoveCheckItem add to it and remove
        /// from it.
        /// </summary>
        private void RefreshDbData(DbObjectType objTypes = DbObjectType.All)
        {
            if((objTypes & DbObjectType.Boxes) == DbObjectType.Boxes)
            {
                m_boxes = DbManager.SelectAggrBoxes(m_Waybill.TaskId);
            }
            if ((objTypes & DbObjectType.Stamps) == DbObjectType.Stamps)
            {
                m_stamps = DbManager.SelectAggrStamps(m_Waybill.TaskId, null);
            }
            if ((objTypes & DbObjectType.Pallets) == DbObjectType.Pallets)
            {
                m_pallets = DbManager.SelectWaybillPallets(m_Waybill.TaskId);
            }
            if ((objTypes & DbObjectType.CheckItems) == DbObjectType.CheckItems)
            {
                m_CheckItems = DbManager.SelectAggrCheckItems(m_Waybill.TaskId).ToList();
            }
        }

        private void FillCheckItemsData(bool forceRefresh = false)
        {
            // The non-short-circuit | still gives the intended result, since both sides are plain
            // booleans: the query runs when nothing is loaded yet or when a reload is asked for.
            if(m_CheckItems == null | forceRefresh)
            {
                RefreshDbData(DbObjectType.CheckItems);
            }
            // If loading produced nothing, the lists stay empty and no tags are built.
            if(m_CheckItems == null)
            {
                return;
            }
            FlowLayoutPanel targetPanel = null;
            foreach(AggrCheckItem checkitem in m_CheckItems)
            {
                // Each saved check item goes to the pallet list or the box list by its type.
                // Passing skipSave = true stops AddListItem from inserting the item into the
                // database again.
                targetPanel = AggrCheckItem.ObjTypes.Pallet == checkitem.ObjType ? flowLayoutForPalletsList : flowLayoutForBoxesList;
                AddListItem(targetPanel, checkitem.ObjId, true);
            }
        }

        /// <summary>
        /// Fills the header labels from the waybill and picks the first stage. When the waybill has
        /// no named pallets, pallet checking is switched off from the start.
        /// </summary>
        private void frmVerifyWaybill_Load(object sender, EventArgs e)
        {
            FillCheckItemsData();
            // Null and empty pallet barcodes are left out, so boxes without a pallet do not count
            // as a pallet.
            int cntPallets = m_pallets.Where(pallet => !String.IsNullOrEmpty(pallet)).Count();
            // Builds "№ <number> от <dd.MM.yyyy г.>". A missing number or a DateTime.MinValue date
            // is replaced with fixed Russian placeholders.
            lblWaybillDateNumber.Text = "№ " + (string.IsNullOrEmpty(m_Waybill.Number) ? "б/н" : m_Waybill.Number) +
                                        " " + (m_Waybill.Date.Equals(DateTime.MinValue) ? "без даты" : "от " + m_Waybill.Date.ToString("dd.MM.yyyy г."));
            lblWaybillShipperInfo.Text = !string.IsNullOrEmpty(m_Waybill.Shipper) ? m_Waybill.Shipper + 
                                                                                     (!string.IsNullOrEmpty(m_Waybill.ShipperRegId) ? " (Рег. ИД: " + m_Waybill.ShipperRegId + ")" : string.Empty)
                                                                                  : "н/д";
            lblWaybilStatisticsInfo.Text = string.Format(SolbeTor.Properties.Globalizer._SUBST_frmVerifyWaybill_Pallet_CNT_boxes_CNT_stamps_CNT, cntPallets, m_boxes.Count(), m_stamps.Count());
            // The stage field is set directly here because SetLayout runs at the end of the method
            // anyway.
            if(cntPallets > 0)
            {
                m_CurrentStage = CheckStages._00_Start;
            }
            else
            {
                // Setting Checked raises chkSkipPallet_CheckedChanged, which moves to
                // _02c_PalletCheckSkipped and lays out the form before the SetLayout below runs
                // again.
                chkSkipPallet.Checked = true;
            }
            SetLayout();
        }

        /// <summary>
        /// Every assignment re-lays out the form, even when the value does not change.
        /// </summary>
        private CheckStages CurrentStage
        {
            get
            {
                return m_CurrentStage;
            }
            set
            {
                // When the stage being left is _03_BoxSelected, the remembered stage becomes _02c
                // or _01 depending on the skip checkbox. Example: pallet accepted (_02a), then box
                // scanned (_03, remembered _02a), then one stamp that does not finish the box (_03
                // again, remembered now _01). Finishing the box then returns to pallet scanning,
                // not to _02a.
                PreviousStage = m_CurrentStage;
                if(CheckStages._03_BoxSelected == PreviousStage)
                {
                    if(chkSkipPallet.Checked)
                    {
                        PreviousStage = CheckStages._02c_PalletCheckSkipped;
                    }
                    else
                    {
                        PreviousStage = CheckStages._01_ScanPallet;
                    }
                }
                // The new value is stored before SetLayout runs, because SetLayout switches on
                // CurrentStage.
                m_CurrentStage = value;
                SetLayout();
            }
        }

        #region Обработка интерфейса page's controls

        /// <summary>
        /// Re-fits the stacked scan panels to the new width of the left pane.
        /// </summary>
        private void outerSplitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AdjustPanelWidths();
        }

        /// <summary>
        /// The base handler runs first so the window has already changed size when the panels are
        /// re-fitted.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if(m.Msg == 0x0112)             // WM_SYSCOMMAND
            {
                // Only two specific system command values trigger the re-fit; other system
                // commands pass through untouched.
                if(m.WParam == new IntPtr(0xF030) || m.WParam == new IntPtr(0xF120))
                {
                    AdjustPanelWidths();
                }
            }
        }

        /// <summary>
        /// Each Panel in flowContainer is stretched to the container's client width, so the stacked
        /// stage panels fill the column.
        /// </summary>
        private void AdjustPanelWidths()
        {
            foreach (var ctrl in flowContainer.Controls.OfType<Panel>())
            {
                ctrl.Width = flowContainer.ClientRectangle.Width;
            }
        }

        /// <summary>
        /// Only a carriage return submits; other keys are typed into the box as usual. A
        /// keyboard-wedge scanner that ends with Enter goes through this path too.
        /// </summary>
        private void txtPalletBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('\r' == e.KeyChar)
            {
                OnPalletScanned(txtPalletBarcode.Text);
            }
        }
        private void txtBoxBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('\r' == e.KeyChar)
            {
                OnBoxScanned(txtBoxBarcode.Text);
            }
        }
        private void txtStampBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('\r' == e.KeyChar)
            {
                OnStampScanned(txtStampBarcode.Text);
            }
        }

        private void btnPalletBarcodeOK_Click(object sender, EventArgs e)
        {
            OnPalletScanned(txtPalletBarcode.Text);
        }
        private void btnBoxBarcodeOK_Click(object sender, EventArgs e)
        {
            OnBoxScanned(txtBoxBarcode.Text);
        }
        private void btnStampBarcodeOK_Click(object sender, EventArgs e)
        {
            OnStampScanned(txtStampBarcode.Text);
        }

        /// <summary>
        /// Accepts a pallet from the waybill directly; an unknown pallet is accepted only if its
        /// barcode has a pallet format and the operator confirms it. The text box is cleared first,
        /// so a rejected scan leaves it empty.
        /// </summary>
        private void OnPalletScanned(string barcode)
        {
            txtPalletBarcode.Text = string.Empty;
            m_currentPallet = barcode;
            // Comparison is exact and null entries are skipped; the first match only shows that
            // the barcode is listed.
            var pallet = m_pallets.Where(p => p != null && p.Equals(barcode)).FirstOrDefault();
            if (pallet != null)
            {
                CurrentStage = CheckStages._02a_ExistingPalletSelected;
            }
            else
            {
                // An unknown barcode counts as a pallet when it has 18 characters, or 26
                // characters with '2' or '4' at index 12. For example, a 26-character code with
                // '3' at index 12 fails here but passes the box check in OnBoxScanned.
                if (barcode.Length == 18 || ((barcode.Length == 26) && (('2' == barcode[12]) || ('4' == barcode[12]))))
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Scanned_barcode_absent_in_waybill_yesno,
                                                                                 SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Pallet_barcode_not_found,
                                                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        CurrentStage = CheckStages._02b_NonExistingPalletSelected;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Pallet_barcode_invalid_format, SolbeTor.Properties.Globalizer._INVALID_BARCODE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached on an invalid format or a "No" answer: the pallet selection is dropped
                // and focus stays on pallet entry.
                m_currentPallet = null;
                txtPalletBarcode.Focus();
            }
        }

        /// <summary>
        /// Selects a box from the waybill, or adds an unknown box after confirmation, then moves to
        /// stamp scanning. A box that is already fully checked is refused.
        /// </summary>
        private void OnBoxScanned(string barcode)
        {
            txtBoxBarcode.Text = string.Empty;
            // Exact barcode match against loaded boxes; null when the box is not in the waybill.
            m_currentBox = m_boxes.Where(b => b.Barcode.Equals(barcode)).FirstOrDefault();
            if (m_currentBox != null)
            {
                // Both the plain and the new-item fully checked states refuse the box. The popup
                // delay and the sleep keep the message visible before focus returns.
                if (AggrTask.CheckState._02_FullyChecked == m_currentBox.CheckState ||
                    AggrTask.CheckState._10_NewItemFullyChecked == m_currentBox.CheckState)
                {
                    Popup.Delay = 1000;
                    Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Box_already_fully_verified, Color.Navy, this);
                    Thread.Sleep(500);
                    m_currentBox = null;
                    txtBoxBarcode.Focus();
                    return;
                }
                // When a pallet is being checked and the box is recorded on a different pallet,
                // both pallets become mandatory tags and the box is reassigned to the scanned
                // pallet. With pallet checking skipped, the box keeps its recorded pallet.
                if (CheckStages._02c_PalletCheckSkipped != CurrentStage && m_currentBox.PalletBarcode != m_currentPallet )
                {
                    AddListItem(flowLayoutForPalletsList, m_currentPallet, false);
                    AddListItem(flowLayoutForPalletsList, m_currentBox.PalletBarcode, false);
                    // The box is changed in memory before the save, so on failure the form closes
                    // with the object already changed.
                    m_currentBox.PalletBarcode = m_currentPallet;
                    if(!DbManager.UpdateAggrBox(m_currentBox))
                    {
                        MessageBox.Show(SolbeTor.Properties.Globalizer._ERROR_SAVING_DATA_WILL_CLOSE_NOW, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                }
                CurrentStage = CheckStages._03_BoxSelected;
            }
            else
            {
                // An unknown barcode counts as a box when it has 18 characters, or 26 characters
                // with '1' or '3' at index 12.
                if (barcode.Length == 18 || ((barcode.Length == 26) && (('1' == barcode[12]) || ('3' == barcode[12]))))
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Scanned_barcode_absent_in_waybill_yesno,
                                                                                             SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Box_barcode_not_found,
                                                                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // A confirmed unknown box is created on the current pallet (null when
                        // skipped) with the _04_NewItemUnchecked state, and becomes a mandatory
                        // tag in the box list.
                        m_currentBox = new AggrBox(m_Waybill.TaskId, barcode, null, m_currentPallet, SolbeTor.Properties.Globalizer._NA) { CheckState = AggrTask.CheckState._04_NewItemUnchecked };
                        DbManager.InsertAggrBox(m_currentBox);
                        AddListItem(flowLayoutForBoxesList, m_currentBox.Barcode, false);
                        CurrentStage = CheckStages._03_BoxSelected;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Box_barcode_invalid_format, SolbeTor.Properties.Globalizer._INVALID_BARCODE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                m_currentBox = null;
                txtBoxBarcode.Focus();
            }
        }

        /// <summary>
        /// Ends the current pallet and returns to pallet scanning. If the pallet still has
        /// unchecked boxes, a mandatory pallet blocks this and an optional one needs confirmation.
        /// </summary>
        private void btnEndPalletVerification_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(m_currentPallet))
            {
                return;
            }
            // Counts boxes on this pallet in _00_Unchecked or _04_NewItemUnchecked. Partially
            // checked boxes do not count as outstanding here.
            int cnt = m_boxes.Where(box => m_currentPallet.Equals(box.PalletBarcode) &&
                                           (box.CheckState == AggrTask.CheckState._04_NewItemUnchecked || box.CheckState == AggrTask.CheckState._00_Unchecked)).Count();
            if(cnt > 0)
            {
                AggrCheckItem item = new AggrCheckItem() { ObjId = m_currentPallet, ObjType = AggrCheckItem.ObjTypes.Pallet, TaskId = m_Waybill.TaskId };
                // A mandatory pallet can only be released by removing its tag with the "×" button,
                // as the message says.
                if(IsMandatoryItem(item))
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Pallet_must_be_fully_verified + SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_If_you_sure_click_x_on_pallet_barcode,
                                    SolbeTor.Properties.Globalizer.COMMON_Check_is_mandatory, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Pallet_still_has_boxes,
                                                                          SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Pallet_not_fully_verified,
                                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            // Uses the setter, so the stage left behind is remembered before pallet scanning is
            // shown again.
            CurrentStage = CheckStages._01_ScanPallet;
        }

        /// <summary>
        /// Rebuilds the current box's stamp list and both counters. The "checked" counter counts
        /// only _02_FullyChecked, so stamps in _10_NewItemFullyChecked show in the total but not in
        /// the checked count.
        /// </summary>
        private void RefreshCurrentBoxStamps()
        {
            m_CurrentBoxStamps = m_currentBox == null ? (new List<AggrStamp>()) : m_stamps.Where(st => st.BoxBarcode.Equals(m_currentBox.Barcode));
            lblCheckedStampsCount.Text = m_CurrentBoxStamps.Where(st => st.CheckState == AggrTask.CheckState._02_FullyChecked).Count().ToString();
            lblTotalStampsInBoxCount.Text = m_CurrentBoxStamps.Count().ToString();
        }

        /// <summary>
        /// Handles one stamp scan in three cases: the stamp belongs to the current box, it is
        /// listed under another box, or it is not in the waybill. It then offers to finish the box
        /// once no stamp in it is left unchecked.
        /// </summary>
        private void OnStampScanned(string barcode)
        {
            // Without a selected box the scan is refused and the form goes back to the remembered
            // stage.
            if(m_currentBox == null)
            {
                Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Box_was_not_selected,
                                     Color.Maroon, this).WaitOne();
                CurrentStage = PreviousStage;
                return;
            }
            txtStampBarcode.Text = string.Empty;
            // A stamp is accepted when it matches either of the two configured regular
            // expressions; otherwise it is refused before any lookup.
            if (!Regex.IsMatch(barcode, Config.PDFPattern) && !Regex.IsMatch(barcode, Config.NewStampPattern))
            {
                Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Stamp_barcode_invalid_format, 
                                     Color.Maroon, this).WaitOne();
                txtStampBarcode.Focus();
                return;
            }
            // A match in the current box is either already checked (only reported) or is marked
            // _02_FullyChecked and saved.
            AggrStamp stamp = m_CurrentBoxStamps.Where(st => st.Code.Equals(barcode)).FirstOrDefault();
            bool success = true;
            if (stamp != null)
            {
                if (AggrTask.CheckState._02_FullyChecked == stamp.CheckState ||
                    AggrTask.CheckState._10_NewItemFullyChecked == stamp.CheckState)                  // если текущий статус - уже считанный и проверенный, сообщаем.
                {
                    Popup.Delay = 500;
                    Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Stamp_already_been_scanned, 
                                         Color.Navy, this).WaitOne();
                }
                else
                {
                    stamp.CheckState = AggrTask.CheckState._02_FullyChecked;
                    success = DbManager.UpdateAggrStamp(stamp);
                    if (!success)
                    {
                        MessageBox.Show(SolbeTor.Properties.Globalizer._ERROR_SAVING_DATA_WILL_CLOSE_NOW, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                    Popup.Delay = 500;
                    Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Stamp_saved, 
                                         Color.DarkGreen, this).WaitOne();
                }
            }
            else
            {
                // When the stamp is not in the current box, the whole waybill is searched by code.
                stamp = m_stamps.Where(st => st.Code.Equals(barcode)).FirstOrDefault();     // проверяем среди образов
                if (stamp != null)                                                  // если такой код есть в образах...
                {
                    // A stamp already confirmed in another box is moved only if the user says yes.
                    // Answering no leaves it where it is, and the check goes on.
                    if (AggrTask.CheckState._02_FullyChecked == stamp.CheckState || 
                        AggrTask.CheckState._10_NewItemFullyChecked == stamp.CheckState)
                    {
                        string msg = SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Stamp_present_in_another_box_move_here + SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_YES_to_move_stamp_here + SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_NO_to_leave_stamp_in_old_box;
                        if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(msg, SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Conflict, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            success = stamp.MoveToBox(m_currentBox);
                            if (!success)
                            {
                                stamp.CheckState = AggrTask.CheckState._00_Unchecked;
                                DbManager.UpdateAggrStamp(stamp);
                                MessageBox.Show(SolbeTor.Properties.Globalizer.COMMON_Error_saving_to_db, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Close();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // An unchecked stamp from another box is moved without asking: both boxes
                        // become mandatory tags, and the stamp is marked checked before MoveToBox
                        // so the move carries the new state.
                        AddListItem(flowLayoutForBoxesList, m_currentBox.Barcode, false);
                        AddListItem(flowLayoutForBoxesList, stamp.BoxBarcode, false);
                        Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Stamp_in_another_box,
                                             Color.Maroon, this).WaitOne();
                        stamp.CheckState = AggrTask.CheckState._02_FullyChecked;
                        success = stamp.MoveToBox(m_currentBox);
                        if (!success)
                        {
                            // If the move fails, the stamp is reset to unchecked and saved that
                            // way before the form closes.
                            stamp.CheckState = AggrTask.CheckState._00_Unchecked;
                            DbManager.UpdateAggrStamp(stamp);
                            MessageBox.Show(SolbeTor.Properties.Globalizer.COMMON_Error_saving_to_db, SolbeTor.Properties.Globalizer._SERVER_RESPONSE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                            return;
                        }
                    }
                }
                else
                {
                    Popup.DisplayMessage(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Waybill_not_having_this_stamp,
                                         Color.Maroon, this).WaitOne();
                    // A stamp that is not in the waybill is inserted into the current box as
                    // _10_NewItemFullyChecked, and the box is flagged as mandatory.
                    success = DbManager.InsertAggrStamp(new AggrStamp(m_Waybill.TaskId, barcode, null, m_currentBox.Barcode) { CheckState = AggrTask.CheckState._10_NewItemFullyChecked });
                    AddListItem(flowLayoutForBoxesList, m_currentBox.Barcode, false);
                }
                if (!success)
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer._ERROR_SAVING_DATA_WILL_CLOSE_NOW, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
            }
            // Counters are rebuilt before counting, so the stamp just handled is taken into
            // account.
            RefreshCurrentBoxStamps();
            Popup.Instance.Hide();
            // Only _00_Unchecked stamps count as outstanding; the prompt to finish the box comes
            // up when this is zero.
            int cntStampsUnverified = m_CurrentBoxStamps.Where(st => st.CheckState == AggrTask.CheckState._00_Unchecked).Count();
            if (cntStampsUnverified == 0 &&
                System.Windows.Forms.DialogResult.Yes == MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_No_more_unverified_stamps_finish_prompt + SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_YES_to_next_box_NO_continue_scanning, 
                                                                         SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Stamps_verified, 
                                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                // Waybill boxes become _02_FullyChecked and new boxes become
                // _10_NewItemFullyChecked; a box already in a fully checked state keeps it.
                if (AggrTask.CheckState._00_Unchecked == m_currentBox.CheckState || AggrTask.CheckState._01_PartiallyChecked == m_currentBox.CheckState)
                {
                    m_currentBox.CheckState = AggrTask.CheckState._02_FullyChecked;
                }
                else if (AggrTask.CheckState._04_NewItemUnchecked == m_currentBox.CheckState || AggrTask.CheckState._08_NewItemPartiallyChecked == m_currentBox.CheckState)
                {
                    m_currentBox.CheckState = AggrTask.CheckState._10_NewItemFullyChecked;
                }
                success = DbManager.UpdateAggrBox(m_currentBox);
                if (!success)
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer._ERROR_SAVING_DATA_WILL_CLOSE_NOW, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                // A fully checked box no longer needs a mandatory tag, so its tag and record are
                // removed.
                var item = new AggrCheckItem() { ObjId = m_currentBox.Barcode, ObjType = AggrCheckItem.ObjTypes.Box, TaskId = m_Waybill.TaskId };
                RemoveCheckItem(item);
                // PreviousStage holds whatever the setter last stored, so this can be the pallet
                // stage seen before the box or a pallet stage chosen by the skip checkbox.
                CurrentStage = PreviousStage;            // после закрытия MsgBox'а переходим в режим выбора режима сканирования (палета или коробка)
            }
            else
            {
                // Stays on stamp scanning; the setter call also refreshes the layout and counters.
                CurrentStage = CheckStages._03_BoxSelected;
            }

        }

        /// <summary>
        /// Closes the current box as fully or partially checked and returns to the remembered
        /// stage. Without a selected box the click does nothing.
        /// </summary>
        private void btnEndBoxVerification_Click(object sender, EventArgs e)
        {
            if(m_currentBox == null)
            {
                return;
            }
            RefreshCurrentBoxStamps();
            int cntStampsUnverified = m_CurrentBoxStamps.Where(st => st.CheckState == AggrTask.CheckState._00_Unchecked).Count();
            // Unchecked stamps remain: a mandatory box is blocked, and otherwise the operator must
            // confirm marking it as partially checked.
            if (cntStampsUnverified > 0)
            {
                AggrCheckItem item = new AggrCheckItem() { ObjId = m_currentBox.Barcode, ObjType = AggrCheckItem.ObjTypes.Box, TaskId = m_Waybill.TaskId };
                if(IsMandatoryItem(item))
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Box_must_be_fully_verified + SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_If_you_sure_click_x_on_box_barcode,
                                    SolbeTor.Properties.Globalizer.COMMON_Check_is_mandatory, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var msg = string.Format(SolbeTor.Properties.Globalizer._SUBST_frmVerifyWaybill_Box_has_unverified_CNT_stamps, cntStampsUnverified) +
                          SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Box_will_be_marked_partially_verified_you_sure;
                if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(msg, SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Finish_box_verification, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                // A waybill box becomes _01_PartiallyChecked and a new box
                // _08_NewItemPartiallyChecked. Its mandatory tag stays in this case.
                if (AggrTask.CheckState._00_Unchecked == m_currentBox.CheckState || AggrTask.CheckState._01_PartiallyChecked == m_currentBox.CheckState)
                {
                    m_currentBox.CheckState = AggrTask.CheckState._01_PartiallyChecked;
                }
                else if (AggrTask.CheckState._04_NewItemUnchecked == m_currentBox.CheckState || AggrTask.CheckState._08_NewItemPartiallyChecked == m_currentBox.CheckState)
                {
                    m_currentBox.CheckState = AggrTask.CheckState._08_NewItemPartiallyChecked;
                }
            }
            else
            {
                // No unchecked stamps: the box is promoted to a fully checked state exactly as in
                // OnStampScanned, and its mandatory tag is removed.
                if (AggrTask.CheckState._00_Unchecked == m_currentBox.CheckState || AggrTask.CheckState._01_PartiallyChecked == m_currentBox.CheckState)
                {
                    m_currentBox.CheckState = AggrTask.CheckState._02_FullyChecked;
                }
                else if (AggrTask.CheckState._04_NewItemUnchecked == m_currentBox.CheckState || AggrTask.CheckState._08_NewItemPartiallyChecked == m_currentBox.CheckState)
                {
                    m_currentBox.CheckState = AggrTask.CheckState._10_NewItemFullyChecked;
                }
                var item = new AggrCheckItem() { ObjId = m_currentBox.Barcode, ObjType = AggrCheckItem.ObjTypes.Box, TaskId = m_Waybill.TaskId };
                RemoveCheckItem(item);
            }
            // Both outcomes are saved here; a failed save closes the form.
            if(!DbManager.UpdateAggrBox(m_currentBox))
            {
                MessageBox.Show(SolbeTor.Properties.Globalizer._ERROR_SAVING_DATA_WILL_CLOSE_NOW, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            CurrentStage = PreviousStage;           // после закрытия MsgBox'а переходим в режим выбора режима сканирования (палета или коробка)
        }

        /// <summary>
        /// Checking moves to the skipped stage; unchecking goes back to pallet scanning.
        /// </summary>
        private void chkSkipPallet_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when frmVerifyWaybill_Load sets Checked from code.
            CurrentStage = chkSkipPallet.Checked ? CheckStages._02c_PalletCheckSkipped : CheckStages._01_ScanPallet;
        }
        #endregion

        /// <summary>
        /// Hides every stage panel, shows the ones for CurrentStage and puts focus on that stage's
        /// text box. It then refreshes statistics and repaints both tag lists so the current pallet
        /// and box are highlighted.
        /// </summary>
        private void SetLayout()
        {
            foreach(var pnl in flowContainer.Controls.OfType<Panel>())
            {
                pnl.Visible = false;
            }
            switch (CurrentStage)
            {
                case CheckStages._02a_ExistingPalletSelected:
                    btnEndPalletCheck.Visible = true;
                    lblScannedPallet.Text = m_currentPallet;
                    lblPalletIsMissingInWBWarning.Visible = false;
                    pnlPalletScanned.Visible = true;
                    pnlScanBox.Visible = true;
                    txtBoxBarcode.Focus();
                    break;
                case CheckStages._02b_NonExistingPalletSelected:
                    btnEndPalletCheck.Visible = true;
                    lblScannedPallet.Text = m_currentPallet;
                    lblPalletIsMissingInWBWarning.Visible = true;
                    pnlPalletScanned.Visible = true;
                    pnlScanBox.Visible = true;
                    txtBoxBarcode.Focus();
                    break;
                // The pallet-scan panel, which holds the skip checkbox, is hidden. The pallet line
                // shows a fixed "not verified" text instead of a barcode, and the current pallet
                // is cleared so later boxes are not tied to a pallet.
                case CheckStages._02c_PalletCheckSkipped:
                    pnlScanPallet.Visible = false;
                    pnlPalletScanned.Visible = true;
                    btnEndPalletCheck.Visible = false;
                    m_currentPallet = null;
                    lblPalletIsMissingInWBWarning.Visible = false;
                    pnlScanBox.Visible = true;
                    txtBoxBarcode.Focus();
                    lblScannedPallet.Text = SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Pallet_contents_are_not_verified;
                    break;
                // The pallet line stays visible while stamps are scanned; it still shows the text
                // set in the earlier pallet stage.
                case CheckStages._03_BoxSelected:
                    pnlPalletScanned.Visible = true;
                    pnlBoxScanned.Visible = true;
                    lblScannedBox.Text = m_currentBox?.Barcode;
                    RefreshCurrentBoxStamps();
                    pnlScanStamp.Visible = true;
                    txtStampBarcode.Focus();
                    break;
                // _00_Start, _01_ScanPallet and any other value show only pallet entry.
                case CheckStages._00_Start:
                default:
                    pnlScanPallet.Visible = true;
                    txtPalletBarcode.Focus();
                    break;
            }
            UpdateCheckStatistics();
            flowLayoutForBoxesList.Invalidate(true);
            flowLayoutForPalletsList.Invalidate(true);
        }

        private void UpdateCheckStatistics()        // получаем количество в каком статусе находятся различные объекты
        {
            // Every box that has left _00_Unchecked is counted, including new _04_NewItemUnchecked
            // boxes.
            lblStatsBoxesTotalCount.Text = m_boxes.Where(b => AggrTask.CheckState._00_Unchecked != b.CheckState).Count().ToString();
            lblStatsBoxesPartiallyCount.Text = m_boxes.Where(b => AggrTask.CheckState._08_NewItemPartiallyChecked == b.CheckState || 
                                                                  AggrTask.CheckState._01_PartiallyChecked == b.CheckState).Count().ToString();
            lblStatsBoxesFullyCount.Text = m_boxes.Where(b => AggrTask.CheckState._10_NewItemFullyChecked == b.CheckState || 
                                                              AggrTask.CheckState._02_FullyChecked == b.CheckState).Count().ToString();
            // Only _02_FullyChecked stamps are counted, so stamps added as new items in
            // _10_NewItemFullyChecked are not included.
            lblStatsTotalStampsCount.Text = m_stamps.Where(s => s.CheckState == AggrTask.CheckState._02_FullyChecked).Count().ToString();
        }

        /// <summary>
        /// Adds a tag with the barcode text and a "×" close label to a list, at most once per text.
        /// Unless skipSave is set, it first saves a mandatory check item and records it in
        /// m_CheckItems.
        /// </summary>
        private void AddListItem(FlowLayoutPanel target, string text, bool skipSave = false)
        {
            // Duplicates are detected by the panel Tag, which holds the barcode text.
            Panel existingPanel = target.Controls.OfType<Panel>().Where(p => p.Tag != null && p.Tag.ToString().Equals(text)).FirstOrDefault();
            if(existingPanel != null)
            {
                return;
            }
            // The item type comes from which list is the target.
            if (!skipSave)
            {
                var newitem = new AggrCheckItem() { TaskId = m_Waybill.TaskId, ObjId = text, ObjType = target == flowLayoutForPalletsList ? AggrCheckItem.ObjTypes.Pallet : AggrCheckItem.ObjTypes.Box };
                bool dbResult = DbManager.InsertAggrCheckItem(newitem);

                // The new item is added to m_CheckItems only when no item with the same Id is
                // there yet.
                if (m_CheckItems.Where(item => item.Id == newitem.Id).Count() == 0)
                {
                    m_CheckItems.Add(newitem);
                }
                // A failed insert leaves no visible tag, but m_CheckItems is already updated by
                // the step above.
                if (!dbResult)
                {
                    return;
                }
            }
            if(CloseButtonFont == null)
            {
                CloseButtonFont = new Font(target.Font.FontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            // A Graphics object for the list control is used only to measure text, and it is
            // disposed before the controls are built.
            var grph = Graphics.FromHwnd(target.Handle);
            var textSize = grph.MeasureString(text, target.Font);
            var closeButtonSize = grph.MeasureString("×", CloseButtonFont);
            grph.Dispose();
            Padding noPadding = new Padding(0);
            // Width is left offset 8 + text + gap 8 + "×" + right offset 8. For example, text 100
            // px and "×" 10 px give a 134 px panel with "×" at x = 116; height is the text height
            // plus 8 above and below.
            Panel retVal = new Panel { Tag = text, Width = (int)(textSize.Width + 24 + closeButtonSize.Width), Height = (int)(textSize.Height + 16), BorderStyle = BorderStyle.FixedSingle, Padding = noPadding };
            Label lblCtrl = new Label() { Margin = noPadding, Padding = noPadding, Font = new Font(target.Font.FontFamily, 12, FontStyle.Bold), Text = "×", AutoSize = true, Left = (int)(textSize.Width + 16) };
            // Centers the close label vertically in the tag panel.
            lblCtrl.Top = (int)(retVal.Height / 2.0 - lblCtrl.Height / 2.0);
            retVal.Controls.Add(lblCtrl);
            // The tag draws its own text in ListItemPaint; only the close label is a child
            // control.
            retVal.Paint += ListItemPaint;
            lblCtrl.Click += ListItemCloseButton_Click;
            target.Controls.Add(retVal);
        }

        /// <summary>
        /// Removes a tag the user dismisses, as RemoveCheckItem does.
        /// </summary>
        private void ListItemCloseButton_Click(object sender, EventArgs e)
        {
            string msgText = SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_You_sure_to_delete_from_mandatory_list;
            if(System.Windows.Forms.DialogResult.Yes == MessageBox.Show(msgText,
                                                                        SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Object_removal,
                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                // Walks from the clicked label to its tag panel and then to the list that holds
                // it, which gives the item type and barcode.
                Label lbl = (Label)sender;
                Panel pnl = (Panel)lbl.Parent;
                FlowLayoutPanel listContainer = (FlowLayoutPanel)pnl.Parent;
                AggrCheckItem checkitem = new AggrCheckItem() { TaskId = m_Waybill.TaskId, ObjType = listContainer == flowLayoutForPalletsList ? AggrCheckItem.ObjTypes.Pallet : AggrCheckItem.ObjTypes.Box, ObjId = pnl.Tag?.ToString() };
                RemoveCheckItem(checkitem);
            }
        }

        /// <summary>
        /// Checks whether an item with the same Id is in m_CheckItems.
        /// </summary>
        private bool IsMandatoryItem(AggrCheckItem item)
        {
            return m_CheckItems.Where(i => i.Id == item.Id).Count() != 0;           // item.Id - соответствует набору типа + барк, и однозначно хранится в локальной БД
        }

        /// <summary>
        /// Removes a tag from its list together with its saved check item, then enables the finish
        /// button only when both lists have no tags. When no matching tag is found, nothing is
        /// removed and only the button state is recomputed.
        /// </summary>
        private void RemoveCheckItem(AggrCheckItem item)
        {
            FlowLayoutPanel target = AggrCheckItem.ObjTypes.Pallet == item.ObjType ? flowLayoutForPalletsList : flowLayoutForBoxesList;
            // The tag is found by its barcode; the close label is found by its "×" text.
            Panel checkitem = target.Controls.OfType<Panel>().Where(pnl => pnl.Tag != null && pnl.Tag.ToString().Equals(item.ObjId)).FirstOrDefault();
            Label closeButton = checkitem?.Controls.OfType<Label>().Where(lbl => lbl.Text.Equals("×")).FirstOrDefault();
            if(checkitem != null && closeButton != null)
            {
                target.Controls.Remove(checkitem);
                // Handlers are detached before the panel and label are disposed.
                checkitem.Paint -= ListItemPaint;
                closeButton.Click -= ListItemCloseButton_Click;
                checkitem.Dispose();
                closeButton.Dispose();
                bool dbResult = DbManager.RemoveAggrCheckItems(item);
                // On a delete error the method returns early, so m_CheckItems keeps the item and
                // the finish button is not updated.
                if (!dbResult)
                {
                    MessageBox.Show(SolbeTor.Properties.Globalizer.COMMON_Error_deleting_from_db, SolbeTor.Properties.Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var listItem = m_CheckItems.Where(listitem => listitem.Id == item.Id).FirstOrDefault();
                if(listItem != null)
                {
                    m_CheckItems.Remove(listItem);
                }
            }
            // The finish button follows the number of visible tags, while btnFinishVerification
            // also checks m_CheckItems.
            int checkItemCount = flowLayoutForPalletsList.Controls.OfType<Panel>().Count() + flowLayoutForBoxesList.Controls.OfType<Panel>().Count();
            btnFinishVerification.Enabled = (checkItemCount == 0);      // активировать кнопку по завершению проверки, когда список пустой
        }

        /// <summary>
        /// Draws the tag's barcode at LISTITEM_PADDING. The current pallet or box is drawn in
        /// maroon, and SetLayout repaints both lists after every stage change.
        /// </summary>
        private void ListItemPaint(object sender, PaintEventArgs e)
        {
            Panel pnl = (Panel)sender;
            string barcode = pnl.Tag?.ToString();
            if (barcode == null)
            {
                return;
            }
            Brush brsh = barcode.Equals(m_currentPallet) || barcode.Equals(m_currentBox?.Barcode) ? Brushes.Maroon : SystemBrushes.WindowText;
            e.Graphics.DrawString(barcode, pnl.Font, brsh, LISTITEM_PADDING, LISTITEM_PADDING);
        }

        /// <summary>
        /// Set to true only after results are sent, so the window that opened this form can tell
        /// whether to reload its list.
        /// </summary>
        public bool NeedsRefresh
        {
            get; protected set;
        }


        /// <summary>
        /// Sending is refused while m_CheckItems is not empty; otherwise, after confirmation, the
        /// task result is sent through DbManager and the form closes.
        /// </summary>
        private void btnFinishVerification_Click(object sender, EventArgs e)
        {
            string msgText = SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Waybill_has_mandatory_pallets_or_boxes + SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_If_you_sure_remove_them_from_list;
            if(m_CheckItems.Count() != 0)
            {
                MessageBox.Show(msgText, SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Verification_not_yet_complete, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            msgText = SolbeTor.Properties.Globalizer.ID_frmVerifyWaybill_Data_about_to_be_sent_no_way_back_continue;
            if(System.Windows.Forms.DialogResult.Yes == MessageBox.Show(msgText, SolbeTor.Properties.Globalizer.COMMON_Sending_data, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                DbManager.SendCheckJobResult(m_Waybill.TaskId);
                NeedsRefresh = true;            // попросить открывающую форму обновить основной список
                Close();
            }
        }

        /// <summary>
        /// Detaches the scanner handler added in the constructor, so scans are no longer delivered
        /// to the closed form.
        /// </summary>
        private void frmVerifyWaybill_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(Config.ScannerListener != null)
            {
                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
            }
        }

        #region Scanner Interaction
        /// <summary>
        /// Matches ScannerData so the scanner text can be marshalled with Invoke.
        /// </summary>
        delegate void ScannerCallback(string text);

        /// <summary>
        /// Raised by the listener and handed to the UI thread with Invoke, which waits for
        /// ScannerData to finish. Sending is paused first, and ScannerData resumes it once the scan
        /// has been handled.
        /// </summary>
        private void Scanner_DataReceived(RS232Listener sender, RS232EventArgs args)
        {
            sender.SuspendSendingData();
            Invoke(new ScannerCallback(ScannerData), args.Data);
        }

        /// <summary>
        /// Sends the scan to the pallet, box or stamp handler according to which text box last had
        /// focus.
        /// </summary>
        private void ScannerData(string data)
        {
            if (ActiveTextbox == txtPalletBarcode)
            {
                OnPalletScanned(data);
            }
            else if (ActiveTextbox == txtBoxBarcode)
            {
                OnBoxScanned(data);
            }
            else if (ActiveTextbox == txtStampBarcode)
            {
                OnStampScanned(data);
            }
            // A scan that no text box takes is dropped; sending resumes either way.
            if (Config.ScannerListener != null)
            {
                Config.ScannerListener.ResumeSendingData();
            }
        }

        /// <summary>
        /// Shared by all three scan text boxes: remembers the focused one, so scanner input follows
        /// the focus that SetLayout gives.
        /// </summary>
        private void textbox_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = (TextBox)sender;
        }

        /// <summary>
        /// Scanner data is accepted once the form is on screen.
        /// </summary>
        private void frmVerifyWaybill_Shown(object sender, EventArgs e)
        {
            if (Config.ScannerListener != null)
            {
                Config.ScannerListener.ResumeSendingData();
            }
        }
        #endregion
    }
}
