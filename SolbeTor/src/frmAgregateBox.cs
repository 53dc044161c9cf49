/*
 * Lets an operator fill one box with scanned stamps, optionally placing the box on a pallet. The
 * constructor loads the box's consignment, its product, the consignment's stamps that have no box
 * yet (AllStamps) and the stamps already in the box (BoxStamps). Scans come from the serial
 * scanner listener, through Invoke onto the UI thread, or from the text box, and all go through
 * OnStampScanned. That method checks each scan and hands it to AddStamp or AddStamps, which save
 * it with this box's Id and refresh the on-screen list. Reaching capacity, or pressing the close
 * button, runs CloseBox, which saves the box and closes the form. The pallet limit is kept in
 * Config.PalletCapLimit, which the checkbox and spinner read and write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SolbeTor.Models;

namespace SolbeTor
{
    public partial class frmAgregateBox : Form
    {
        /// <summary>
        /// The box being filled; its Id is written into every added stamp and its Capacity decides
        /// when the box closes.
        /// </summary>
        public BoxInfo Box { get; set; }
        public PalletInfo Pallet { get; set; }
        public ProductInfo Product { get; set; }
        public ConsignmentInfo Consignment { get; set; }
        /// <summary>
        /// Consignment stamps that had no BoxId at load, minus those added since; null when the
        /// consignment was not found.
        /// </summary>
        private List<StampInfo> AllStamps { get; set; }
        /// <summary>
        /// Stamps currently in the box; null when the consignment was not found, in which case Load
        /// closes the form.
        /// </summary>
        private List<StampInfo> BoxStamps { get; set; }
        /// <summary>
        /// Scanner data is dropped until Shown sets this to true, so scans cannot arrive before
        /// Load has filled the form.
        /// </summary>
        private bool ready = false;
        /// <summary>
        /// The stamp being handled by the current scan; reset to null after a successful add.
        /// </summary>
        private StampInfo ObjStamp;
        delegate void ScannerCallback(string text);

        /// <summary>
        /// If the consignment is missing, AllStamps and BoxStamps stay null and Load shows an error
        /// and closes the form before they are used.
        /// </summary>
        public frmAgregateBox(BoxInfo box, PalletInfo pallet = null)
        {
            InitializeComponent();
            Box = box;
            Pallet = pallet;
            Consignment = DbManager.GetConsignment(box.ConsignmentId);
            Product = DbManager.GetProduct(Box.EAN);
            if (Consignment != null)
            {
                // Only stamps without a BoxId are kept, so stamps already boxed elsewhere are
                // never offered as siblings.
                AllStamps = DbManager.GetStamps(Consignment).Where(b => !b.BoxId.HasValue).ToList();
                BoxStamps = Box.GetStamps().ToList();
            }
            if (Config.ScannerListener != null)
            {
                // FormClosed removes this handler, so the shared listener stops calling into this
                // form after it closes.
                Config.ScannerListener.DataReceived += Scanner_DataReceived;
            }

            // A stored limit of 0 means no pallet limit. Value is set before Checked, so the
            // CheckedChanged handler writes the same value back to Config; a stored value outside
            // the spinner's range (Maximum 300) makes the Value setter throw.
            if (Config.PalletCapLimit == 0)
            {
                chkLimitCapacity.Checked = false;
            }
            else
            {
                numBoxCount.Value = Config.PalletCapLimit;
                chkLimitCapacity.Checked = true;
            }
        }

        /// <summary>
        /// Raised on the listener's thread; Invoke runs ScannerData on the UI thread and waits for
        /// it to finish.
        /// </summary>
        private void Scanner_DataReceived(RS232Listener sender, RS232EventArgs args)
        {
            if (!ready) return;
            this.Invoke(new ScannerCallback(ScannerData), args.Data);
        }

        private void ScannerData(string data)
        {
            OnStampScanned(data);
        }

        private void frmAgregateBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Config.ScannerListener != null)
            {
                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
            }
        }

        /// <summary>
        /// Any missing consignment or product ends the form here with an error message; otherwise
        /// the labels and the stamp list are filled.
        /// </summary>
        private void AgregateBox_Load(object sender, EventArgs e)
        {
            pnlPallet.Visible = Pallet != null;
            txtBoxBarcode.Text = Box.Barcode;
            if (Consignment == null)
            {
                MessageBox.Show(string.Format(Properties.Globalizer._SUBST_frmAgregateBox_Missing_Cons_Reference, Box.ConsignmentId), Properties.Globalizer._ERROR,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            else if (Product == null)
            {
                MessageBox.Show(string.Format(Properties.Globalizer._SUBST_frmAgregateBox_Missing_EAN_Reference, Box.EAN), Properties.Globalizer._ERROR,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            else
            {
                lblConsignment.Text = $"{Properties.Globalizer._ID} {Consignment.Id} {(Consignment.UserTag != null ? "(" + Consignment.UserTag + ")" : string.Empty)}";
                lblProd.Text = Product.Name + " (" + Product.EAN + ")";
                // Each range is shown as "First – Last", joined by commas.
                lblStampRange.Text = string.Join(", ", Consignment.Ranges.Select(range => $"{range.First} – {range.Last}"));
                if (Pallet != null)
                {
                    lblPallet.Text = Pallet.Barcode;
                }
                // Whether AllStamps has items also decides, in OnStampScanned, whether stamps are
                // looked up in the database and whether groups are used.
                if (AllStamps != null && AllStamps.Count > 0)
                {
                    lblStampLoadedInfo.Text = string.Format(Properties.Globalizer._SUBST_frmAgregateBox_Loaded_COUNT_stamps, AllStamps.Count());
                    lblStampLoadedInfo.ForeColor = Color.DarkGreen;
                }
                else
                {
                    lblStampLoadedInfo.Text = Properties.Globalizer._STAMPS_NOT_LOADED;
                    lblStampLoadedInfo.ForeColor = Color.DarkRed;
                }
                UpdateScannedStamps();
            }
        }

        private void frmAgregateBox_Shown(object sender, EventArgs e)
        {
            ready = true;
            txtStamp.Focus();
            if (Config.ScannerListener != null)
            {
                // Scanner data is requested only now, after ready is set.
                Config.ScannerListener.ResumeSendingData();
            }
        }

        private void txtStamp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnStampScanned();
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            OnStampScanned();
        }

        /// <summary>
        /// A scan is checked in this order: database uniqueness, old formats (rejected), the
        /// new-format pattern, serial number parsing, consignment range, then adding. The status
        /// label is used for both errors (red) and success (green).
        /// </summary>
        protected void OnStampScanned(string stamp = null)
        {
            lblScanError.Text = string.Empty;
            lblScanError.Visible = false;
            // Text from the scanner is used as received; only typed text is trimmed.
            if(stamp == null) stamp = this.txtStamp.Text.Trim();
            txtStamp.Text = string.Empty;
            txtStamp.Focus();

            var error = false;
            // Uniqueness is checked first, so a stamp for which StampUnique returns false gets the
            // duplicate message whatever its format.
            if (DbManager.StampUnique(stamp))
            {
                // Old formats are tested before NewStampPattern, so text that matches both is
                // rejected as unsupported.
                if (Regex.IsMatch(stamp, Config.PDFPattern) || Regex.IsMatch(stamp, Config.DataMatrixPattern))
                {
                    MessageBox.Show(Properties.Globalizer._OLD_STAMPS_NOT_SUPPORTED, Properties.Globalizer._ERROR, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    lblScanError.Text = Properties.Globalizer._STAMP_NOT_SUPPORTED;
                    error = true;
                }
                else if (Regex.IsMatch(stamp, Config.NewStampPattern))
                {
                    var serNum = StampInfo.GetSerialNumber(stamp);
                    // A result of -1 is treated as an unreadable serial number.
                    if (serNum == -1)
                    {
                        ObjStamp = null;
                        lblScanError.Text = Properties.Globalizer._COULD_NOT_DETERMINE_STAMP_SER_NUMBER;
                        error = true;
                    }
                    else
                    {
                        // If the consignment's stamps were loaded, the stamp is fetched from the
                        // database by serial number. Otherwise, or when it is not there, a new
                        // version-2 record is built from the scanned text, and it has no VBoxId
                        // or BoxId.
                        ObjStamp = null;
                        if(AllStamps != null && AllStamps.Count > 0)
                        {
                            ObjStamp = DbManager.GetStamp(serNum);
                        }
                        if (ObjStamp == null)
                        {
                            ObjStamp = new StampInfo { NewStamp = stamp, SerNum = serNum, Version = 2 };
                        }

                        if (Consignment.IsStampWithinRanges(ObjStamp.SerNum))
                        {
                            // Groups are used only when the consignment's stamps were loaded and
                            // Config.UseStampGroups is on; otherwise each scan adds one stamp.
                            if (AllStamps != null && AllStamps.Count > 0 && Config.UseStampGroups)
                            {
                                // A scanned stamp without a VBoxId has no siblings and is added
                                // alone.
                                var siblings = AllStamps.Where(s => ObjStamp.VBoxId.HasValue && ObjStamp.VBoxId == s.VBoxId).ToArray();
                                if (siblings != null && siblings.Any())
                                {
                                    // Siblings come from AllStamps, which holds only stamps that
                                    // had no box at load and have not been added since.
                                    var cnt = AddStamps(siblings);
                                    lblScanError.Text = string.Format(Properties.Globalizer._ALL_STAMPS_ADDED, cnt);
                                }
                                else
                                {
                                    // AddStamp returns false only when the stamp already has a
                                    // BoxId; it then sets the error text itself.
                                    error = !AddStamp(ObjStamp);
                                    if (!error) lblScanError.Text = Properties.Globalizer._NO_SIBLINGS;
                                }
                            }
                            else
                            {
                                error = !AddStamp(ObjStamp);
                                if (!error) lblScanError.Text = Properties.Globalizer._STAMP_ADDED;
                            }
                        }
                        else
                        {
                            lblScanError.Text = Properties.Globalizer._STAMP_NOT_IN_RANGE;
                            error = true;
                        }
                    }
                }
                else
                {
                    lblScanError.Text = Properties.Globalizer._BARCODE_NOT_RECOGNIZED;
                    error = true;
                }
            }
            else
            {
                lblScanError.Text = Properties.Globalizer.ID_frmAgregateBox_DOUBLE_Barcode_Already_in_DB;
                error = true;
            }
            if (error)
            {
                lblScanError.ForeColor = Color.FromArgb(192, 0, 0);
            }
            else
            {
                lblScanError.ForeColor = Color.FromArgb(0, 192, 0);
            }
            // The label is hidden when no text was set.
            lblScanError.Visible = lblScanError.Text.Length > 0;
        }

        /// <summary>
        /// Returns the number of stamps actually added.
        /// </summary>
        protected int AddStamps(IEnumerable<StampInfo> stamps)
        {
            // An empty group, or a group whose first stamp has no VBoxId, changes nothing and
            // returns 0. Only as many stamps as the box still holds are added; the rest of the
            // group can be scanned one by one later.
            if (!stamps.Any()) return 0;
            var vboxid = stamps.First().VBoxId;
            if (!vboxid.HasValue) return 0;
            stamps = stamps.Take(Box.Capacity - BoxStamps.Count).ToArray();

            foreach (var stamp in stamps)
            {
                stamp.BoxId = Box.Id;
                stamp.State = DbManager.DbSyncState.LocalOnly;
                stamp.Update();
                BoxStamps.Add(stamp);
            }
            // The whole group leaves AllStamps, including stamps cut off by Take, so a later scan
            // of a left-over stamp finds no siblings and is added alone through AddStamp.
            AllStamps.RemoveAll(s => s.VBoxId == vboxid);
            ObjStamp = null;
            UpdateScannedStamps();
            // The box closes when the count reaches capacity. For example, with capacity 10 and
            // 8 stamps already in the box, 2 stamps of a group of 3 are added and the box closes.
            if (BoxStamps.Count == Box.Capacity)
            {
                CloseBox(Properties.Globalizer.ID_frmAgregateBox_Box_closed);
            }
            // stamps now holds only the taken items, so this counts what was added, not the group
            // size.
            return stamps.Count();
        }

        /// <summary>
        /// Adds one stamp and returns true, or returns false when the stamp already belongs to a
        /// box.
        /// </summary>
        protected bool AddStamp(StampInfo stamp)
        {
            // A stamp that already belongs to a box is rejected, and the status text says it was
            // already scanned. False tells the caller to keep that text as an error.
            if (stamp.BoxId.HasValue)
            {
                lblScanError.Text = Properties.Globalizer.ID_frmAgregateBox_Stamp_already_been_scanned;
                lblScanError.Visible = true;
                return false;
            }
            else
            {
                stamp.BoxId = Box.Id;
                stamp.State = DbManager.DbSyncState.LocalOnly;
                stamp.Update();
                // List.Remove leaves the list unchanged when it holds no matching element, as with
                // a newly built stamp.
                AllStamps.Remove(stamp);
                BoxStamps.Add(stamp);
                ObjStamp = null;
                UpdateScannedStamps();
            }
            // Reaching capacity closes the box, and CloseBox also closes the form.
            if (BoxStamps.Count == Box.Capacity)
            {
                CloseBox(Properties.Globalizer.ID_frmAgregateBox_Box_closed);
            }
            return true;
        }

        /// <summary>
        /// Refreshes the counter and the stamp list. Panels are only added here for serial numbers
        /// not yet shown; single panels are removed in StampDelete_Clicked, and all of them when
        /// the box becomes empty.
        /// </summary>
        protected void UpdateScannedStamps()
        {
            // A capacity below 10 gets the larger font, e.g. "3/8" at 200 points against "12/20"
            // at 120 points.
            if (Box.Capacity < 10)
            {
                lblFilled.Font = new Font(Font.FontFamily, 200f, FontStyle.Bold);
            }
            else
            {
                lblFilled.Font = new Font(Font.FontFamily, 120f, FontStyle.Bold);
            }
            lblFilled.Text = $"{BoxStamps.Count}/{Box.Capacity}";
            var newStamps = BoxStamps.Select(s => s.SerNum).ToArray();
            // This query is deferred, so each Contains call below also sees panels added earlier
            // in the loop, and a serial number listed twice gets one panel.
            var inTheList = flowScannedStamps.Controls.OfType<Panel>().Select(pnl => (long)pnl.Tag);
            var fontBold = new Font(Font.FontFamily, 9.75f, FontStyle.Bold);
            btnClear.Enabled = BoxStamps.Count > 0;
            btnCloseBox.Enabled = BoxStamps.Count > 0;
            var infoLabel = flowScannedStamps.Controls.OfType<Label>().FirstOrDefault();
            // An empty box shows only the "no stamps" label, reused when one is already present.
            if (BoxStamps.Count == 0)
            {
                if (flowScannedStamps.Controls.Count > 0) flowScannedStamps.Controls.Clear();
                if (infoLabel == null)
                {
                    infoLabel = new Label { Text = Properties.Globalizer._BOX_HAS_NO_STAMPS, AutoSize = true };
                }
                flowScannedStamps.Controls.Add(infoLabel);
                lblScanError.Visible = false;
                return;
            }
            else if (infoLabel != null)
            {
                flowScannedStamps.Controls.Remove(infoLabel);
            }

            foreach (var stampnum in newStamps)
            {
                if (!inTheList.Contains(stampnum))
                {
                    var container = new Panel { Width = 120, Height = 30, Tag = stampnum };
                    // Top centres the text in the 30-pixel panel: 15 minus half the font height.
                    var stampLabel = new Label { AutoSize = true, Text = $"{stampnum}", Left = 10, Font = fontBold, Top = 15 - fontBold.Height / 2 };
                    // The serial number in Tag is read back by StampDelete_Clicked to find the
                    // stamp.
                    var deleteLabel = new Label { Tag = stampnum, Text = "×", Font = fontBold, Left = 105, Top = stampLabel.Top };
                    container.Controls.Add(stampLabel);
                    container.Controls.Add(deleteLabel);
                    flowScannedStamps.Controls.Add(container);
                    deleteLabel.MouseEnter += StampDelete_MouseEnter;
                    deleteLabel.MouseLeave += StampDelete_MouseLeave;
                    deleteLabel.Click += StampDelete_Clicked;
                }
            }
        }

        private void StampDelete_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.FromArgb(192, 0, 0);
        }
        private void StampDelete_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = SystemColors.ControlText;
        }
        /// <summary>
        /// After a Yes answer, the stamp's BoxId is cleared and saved, and its panel is removed.
        /// The stamp is not put back into AllStamps; a rescan fetches it from the database by
        /// serial number when stamps were loaded.
        /// </summary>
        private void StampDelete_Clicked(object sender, EventArgs e)
        {
            var deleteLabel = (Label)sender;
            if (MessageBox.Show(
                string.Format(Properties.Globalizer._SUBST_frmAgregateBox_Stamp_delete_sernum_prompt, deleteLabel.Tag),
                Properties.Globalizer.ID_frmAgregateBox_Stamp_deletion,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            var sn = (long)deleteLabel.Tag;
            var current = BoxStamps.Find(s => s.SerNum == sn);
            if (current != null)
            {
                current.BoxId = null;
                current.Update();
                BoxStamps.Remove(current);
            }
            deleteLabel.MouseEnter -= StampDelete_MouseEnter;
            deleteLabel.MouseLeave -= StampDelete_MouseLeave;
            deleteLabel.Click -= StampDelete_Clicked;
            // The parent is the container panel holding both labels.
            flowScannedStamps.Controls.Remove(deleteLabel.Parent);
            if (flowScannedStamps.Controls.Count == 0)
            {
                var infoLabel = new Label { Text = Properties.Globalizer._BOX_HAS_NO_STAMPS, AutoSize = true };
                flowScannedStamps.Controls.Add(infoLabel);
            }
            lblScanError.Visible = false;
            deleteLabel.Dispose();
            // With BoxStamps now empty, UpdateScannedStamps finds the info label added above and
            // shows it again.
            UpdateScannedStamps();
        }

        /// <summary>
        /// Compares the stored stamps from Box.GetStamps with capacity, not BoxStamps; a box that
        /// is not full closes only after the user confirms.
        /// </summary>
        private void btnCloseBox_Click(object sender, EventArgs e)
        {
            
            if (Box.GetStamps().Count() != Box.Capacity)
            {
                if (DialogResult.Yes == MessageBox.Show(Properties.Globalizer.ID_frmAgregateBox_Box_not_full_yet_you_sure,
                        Properties.Globalizer._AGREGATION,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    CloseBox(Properties.Globalizer.ID_frmAgregateBox_Box_closed_unfilled);
                }
            }
            else
            {
                CloseBox(Properties.Globalizer.ID_frmAgregateBox_Box_closed);
            }
        }

        /// <summary>
        /// Set by CloseBox before the form closes, for whoever opened the form to read.
        /// </summary>
        public string CloseMessage { get; set; }
        /// <summary>
        /// Stamps the pack date, marks the box for sync, links it to the pallet if one is set, may
        /// offer to close the pallet, then saves the box and closes the form.
        /// </summary>
        protected void CloseBox(string message = null)
        {
           
            CloseMessage = message;
            Box.PackDate = DateTime.Now;
            Box.State = DbManager.DbSyncState.LocalOnly;
            if (Pallet != null)
            {
                Box.PalletId = Pallet.Id;
                // Box.Update below saves this box's PalletId, so the pallet's stored boxes are
                // counted with this box added. The pallet prompt appears only when the limit is
                // on and this count equals the spinner value.
                var boxCount = Pallet.GetBoxes().Count() + 1;
                // With the spinner at 10 and 9 boxes stored on the pallet, boxCount is 10 and the
                // prompt appears; because the test is for equality, a pallet that already holds
                // more boxes gets no prompt.
                if(chkLimitCapacity.Checked && boxCount == numBoxCount.Value &&
                    DialogResult.Yes ==
                    MessageBox.Show(string.Format(Properties.Globalizer._SUBST_PALLET_FILLED_WITH_COUNT_BOXES_CLOSE_PALLET_PROMPT, boxCount),
                    Properties.Globalizer._PALLET_FILLED,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question))
                {
                    if (Pallet.Close())
                    {
                        MessageBox.Show(Properties.Globalizer._PALLET_CLOSED, Properties.Globalizer._AGREGATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The form closes below, after the box is saved, whether or not the pallet closed.
                }
            }
            Box.Update(force: true);
            Close();
        }

        /// <summary>
        /// Once Pallet is null, CloseBox no longer sets PalletId, so the box is saved without a
        /// pallet.
        /// </summary>
        private void btnCancelPallet_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != MessageBox.Show(Properties.Globalizer.ID_frmAgregateBox_Cancel_box_placement_on_pallet_prompt,
                Properties.Globalizer._AGREGATION,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            Pallet = null;
            pnlPallet.Visible = false;
        }

        /// <summary>
        /// Clears BoxId on every box stamp and saves each one; the stamps are not returned to
        /// AllStamps.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if(DialogResult.Yes != MessageBox.Show(Properties.Globalizer.ID_frmAgregateBox_All_stamps_will_be_cleared_you_sure,
                Properties.Globalizer._AGREGATION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            foreach (var stamp in BoxStamps)
            {
                stamp.BoxId = null;
                stamp.Update();
            }
            BoxStamps.Clear();
            UpdateScannedStamps();
        }

        /// <summary>
        /// Unchecking stores 0, which the constructor reads as no limit on the next form.
        /// </summary>
        private void chkLimitCapacity_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            numBoxCount.Enabled = chk.Checked;
            if (chk.Checked)
            {
                Config.PalletCapLimit = Convert.ToInt32(numBoxCount.Value);
            }
            else
            {
                Config.PalletCapLimit = 0;
            }
        }

        /// <summary>
        /// The spinner value is saved only while the limit is on; otherwise it is saved when the
        /// box is checked.
        /// </summary>
        private void numBoxCount_ValueChanged(object sender, EventArgs e)
        {
            if (chkLimitCapacity.Checked)
            {
                Config.PalletCapLimit = Convert.ToInt32(numBoxCount.Value);
            }
        }
    }
}
