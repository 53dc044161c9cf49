/*
 * Runs the main window: an owner-drawn menu list on the left picks which of seven docked panels
 * fills the content area, and each switch refills that panel from DbManager and attaches or
 * detaches the serial scanner handler. Long server jobs (sync, downloads, sending) run on
 * Task.Factory threads and report back only through DbManager.DbChanged, whose handler marshals
 * the matching refill onto the UI thread with Invoke. On the aggregation panel, barcodes typed or
 * scanned are routed by length and a marker character to box or pallet handling; this form is
 * hidden while a child form works and ChildForm_Closed brings it back. Shared state includes
 * EnteredTextBox, which decides where scanner input goes, and the selected pallet that is handed
 * to the box form. The settings panel copies Config into its controls, enables Apply when any
 * control differs from Config, and writes everything back on Apply.
 */
using SolbeTor.Models;
using SolbeTor.Models.KT;
using SolbeTor.Properties;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace SolbeTor
{
	internal partial class frmMain : Form
	{
        /// <summary>
        /// Space added above and below each menu item. Both lstMenu_MeasureItem and
        /// lstMenu_DrawItem use it, so changing it moves the drawing and the item height together.
        /// </summary>
        private const int MENU_PADDING = 10;
        /// <summary>
        /// Vertical gap between a menu item's icon and its text, counted in both the measured
        /// height and the drawn text position.
        /// </summary>
        private const int MENU_TEXT_IMAGE_SPACE = 6;

        /// <summary>
        /// Maps each menu value to its panel. SwitchMenu makes only the panel mapped to the chosen
        /// value visible, so a value with no entry here leaves every panel hidden.
        /// </summary>
        private Dictionary<UI.CustomMenuItem.MenuItems, Panel> _UIMapping;

        /// <summary>
        /// Consignment chosen in the first step of the Stamps panel. It is set only by the
        /// parameterless ShowLoadStamps, and SetupControlsForStamps resets it to null.
        /// </summary>
        private ConsignmentInfo _selectedConsignmentForLoadingStamps;

        /// <summary>
        /// Child forms are kept in fields so that ChildForm_Closed can tell by reference which of
        /// them closed and refresh the matching panel.
        /// </summary>
        private frmAgregateBox m_frm_AgregateBox;
        private frmAgregatePallet m_frm_AgregatePallet;
        private frmVerifyWaybill m_frm_VerifyWaybill;
        /// <summary>
        /// Target for scanner input. SetupControlsForScan sets it to txtScan, txt_Enter sets it to
        /// whichever text box gains focus, and SwitchMenu clears it. When it is neither txtScan nor
        /// txtSelectedPallet, ScannerData drops the data and does not resume the listener.
        /// </summary>
        private TextBox EnteredTextBox;
        /// <summary>
        /// Open pallet picked on the aggregation panel. It is handed to every new frmAgregateBox,
        /// and it is null when no pallet has been picked or after btnUnsetPallet clears it.
        /// </summary>
        private PalletInfo _selectedPalletForAgregation;

        protected bool m_settings_changed = false;

        /// <summary>
        /// InitializeComponent has to run first because InitializeCustomComponent binds data to
        /// designer controls and fills lstMenu. The window title is the localized caption followed
        /// by the product version.
        /// </summary>
        internal frmMain() {
            InitializeComponent();
            InitializeCustomComponent();
            this.Text = Globalizer.ID_frmMain_Offline_Client_EGAIS_SERVICE_version + Application.ProductVersion;
        }

        /// <summary>
        /// The splash screen owned by Program stays up until this form is first shown.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e) {
            Program.SplashForm.Close();
        }

        /// <summary>
        /// Hooks the logger and database events to this form, sets up the grids and the panels, and
        /// builds the menu. Building the menu selects an item, and that selection opens and fills
        /// its panel during construction.
        /// </summary>
        internal void InitializeCustomComponent() {
            // Messages and errors share one handler, which tells them apart by whether the event
            // carries an exception.
            Logger.MessageLogged += new Logger.LoggerEventHandler(Logger_Message);
            Logger.ErrorLogged += new Logger.LoggerEventHandler(Logger_Message);
            DbManager.DbChanged += new DbManager.DbChangedEventHandler(DbManager_DbChanged);

            // Turning off auto-generation keeps only the designer columns, and each of those
            // columns is bound through its DataPropertyName.
            dgvConsignments.AutoGenerateColumns = false;
            dgvProducts.AutoGenerateColumns = false;

            _UIMapping = new Dictionary<UI.CustomMenuItem.MenuItems, Panel> {
                { UI.CustomMenuItem.MenuItems.Aggregation,  pnlAggregation },
                { UI.CustomMenuItem.MenuItems.Verification, pnlVerification },
                { UI.CustomMenuItem.MenuItems.Barcodes,     pnlBarcodes },
                { UI.CustomMenuItem.MenuItems.Consignments, pnlConsignments },
                { UI.CustomMenuItem.MenuItems.Products,     pnlProducts },
                { UI.CustomMenuItem.MenuItems.Settings,     pnlSettings },
                { UI.CustomMenuItem.MenuItems.Stamps,       pnlStamps },
            };

            // All panels sit in the same content panel and fill it, so only their Visible flags
            // decide which one is shown.
            foreach (var panel in _UIMapping.Values) {
                panel.Dock = DockStyle.Fill;
            }
            // The language list is bound through a BindingSource: the dictionary Value is what the
            // user sees, and the Key comes back through SelectedValue, which btnApply_Click and
            // Settings_Changed compare with Config.Language.
            cmbLanguage.DisplayMember = "Value";
            cmbLanguage.ValueMember = "Key";
            cmbLanguage.DataSource = new BindingSource(Config._LANGUAGES, null);

            // idx counts list positions while the menu items are added.
            int idx = 0;
            // The last opened menu item is restored only when the stored number is a defined enum
            // value. For example, a stored value that matches no member falls back to Stamps.
            int stored = Config.LastMenuItem;
            UI.CustomMenuItem.MenuItems selectedItem = UI.CustomMenuItem.MenuItems.Stamps;
            if (Enum.IsDefined(typeof(UI.CustomMenuItem.MenuItems), stored))
                selectedItem = (UI.CustomMenuItem.MenuItems)stored;
            // Adds one item per enum value in the order Enum.GetValues returns them. Setting
            // SelectedIndex inside the loop raises SelectedIndexChanged, which runs SwitchMenu and
            // writes Config.LastMenuItem back.
            foreach (UI.CustomMenuItem.MenuItems tag in Enum.GetValues(typeof(UI.CustomMenuItem.MenuItems))) {
                string text = UI.CustomMenuItem.GetText(tag);
                lstMenu.Items.Add(new UI.CustomMenuItem() {
                    DisplayName = text,
                    Icon = UI.CustomMenuItem.GetIcon(tag),
                    Value = tag
                });
                // The item is selected as soon as it is added, so the list index equals the number
                // of items added before it.
                if (selectedItem == tag) {
                    lstMenu.SelectedIndex = idx;
                }
                idx++;
            }
            // Sets the selection again from the checked item after the loop; the item values are
            // the list indexes.
            lstMenu.SelectedIndex = (int)selectedItem;
        }

        /// <summary>
        /// DbChanged can be raised from the worker threads that the sync and download buttons
        /// start, so every refill goes through Invoke, which blocks the raising thread until the UI
        /// work finishes. Refills happen whichever panel is showing, and collection names not
        /// listed here are ignored.
        /// </summary>
        private void DbManager_DbChanged(DbChangedEventArgs col) {
            switch (col.CollectionName) {
                case DbManager.COLLECTIONNAMES.Consignments:
                    // Consignment changes rebuild the consignment grid and the state of the
                    // mixed-content button.
                    this.Invoke(new Action(FillConsignments));
                    return;

                case DbManager.COLLECTIONNAMES.Products:
                    this.Invoke(new Action(FillProducts));
                    return;

                // Box and pallet changes refresh the open-box and open-pallet counts and reset the
                // scan controls with KeepMessage false. That reset also points EnteredTextBox at
                // txtScan and moves focus to it, whatever panel is visible.
                case DbManager.COLLECTIONNAMES.Boxes:
                case DbManager.COLLECTIONNAMES.Pallets:
                    this.Invoke(new Action(FillBarcodesInfo));
                    this.Invoke(new Action<bool>(SetupControlsForScan), false);
                    return;

                // Stamp changes also rebuild the consignment grid rather than a stamp view.
                case DbManager.COLLECTIONNAMES.Stamps:
                    this.Invoke(new Action(FillConsignments));
                    return;

                // The waybill grid is refilled without forcing a server refresh, because the
                // parameterless FillAggrTasks overload is the one chosen for Action.
                case DbManager.COLLECTIONNAMES.AggrWaybills:
                    this.Invoke(new Action(FillAggrTasks));
                    return;
            }
        }

        /// <summary>
        /// Re-invokes itself on the UI thread when it is called from another thread, then writes
        /// the message to the status bar label. The text is dark red when the event carries an
        /// exception and the normal control colour otherwise.
        /// </summary>
        private void Logger_Message(LoggerEventArgs e) {
            if (this.InvokeRequired) {
                Invoke(new Action<LoggerEventArgs>(Logger_Message), e);
                return;
            }
            logLabel.ForeColor = (null == e.Exception) ? SystemColors.ControlText : Color.DarkRed;
            logLabel.Text = e.Message;
        }

        /// <summary>
        /// Draws one menu item: the icon is centred horizontally and placed MENU_PADDING below the
        /// item top, and the text sits below it, centred on a single line. For example, with bounds
        /// 120 wide and a 32×32 icon, the icon is drawn at x = 60 − 16 = 44 and y = top + 10, and
        /// the text starts at top + 10 + 32 + 6 = top + 48.
        /// </summary>
        private void lstMenu_DrawItem(object sender, DrawItemEventArgs e) {
            e.DrawBackground();

            Brush brush;
            var listBox = (ListBox)sender;

            // Определяем цвет фона и цвет текста элемента списка
            if (e.State.HasFlag(DrawItemState.Selected)) {
                // A selected item is drawn with the highlight text brush so that it stays readable
                // on the highlight background painted by DrawBackground.
                brush = SystemBrushes.HighlightText;
            } else {
                brush = SystemBrushes.MenuText;
            }

            // Устанавливаем прямоугольник, в котором будем отображать элемент списка
            var rect = e.Bounds;
            int currTop = rect.Top + MENU_PADDING;
            var item = (UI.CustomMenuItem)listBox.Items[e.Index];

            // Получаем рисунок
            var img = item.Icon;

            // Рассчитываем координаты рисунка
            if (img != null) {
                // Half-widths are computed in double and truncated only when the point is built,
                // so odd widths lose at most one pixel.
                double startX = rect.Width / 2.0 - img.Width / 2.0;
                e.Graphics.DrawImage(img, new Point((int)startX, currTop));
                currTop += (img.Height + MENU_TEXT_IMAGE_SPACE);
            }
            // Выводим текст
            if (!string.IsNullOrEmpty(item.DisplayName)) {
                // The StringFormat is disposed after each draw. NoWrap keeps a long caption on the
                // single text line that MeasureItem reserves.
                using (var sf = new StringFormat {
                    Alignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoWrap
                }) {
                    // The text rectangle starts at x = 0 and spans the list's client width, so it
                    // is centred across the whole list rather than within e.Bounds.
                    e.Graphics.DrawString(item.DisplayName, listBox.Font, brush, new Rectangle(0, currTop, listBox.ClientSize.Width, listBox.Font.Height), sf);
                }
            }
        }

        /// <summary>
        /// Gives each item its own height, which OwnerDrawVariable requires: the font height plus
        /// twice MENU_PADDING, plus the icon height and MENU_TEXT_IMAGE_SPACE when the item has an
        /// icon. For example, a 13-pixel font and a 32-pixel icon give 13 + 20 + 32 + 6 = 71.
        /// </summary>
        private void lstMenu_MeasureItem(object sender, MeasureItemEventArgs e) {
            var listBox = (ListBox)sender;
            // An index of −1 has no item to measure, so the default size is kept.
            if (-1 == e.Index) return;

            // Определяем ширину элементов
            e.ItemWidth = lstMenu.ClientRectangle.Width;
            // Определяем высоту элементов
            Image img = ((UI.CustomMenuItem)listBox.Items[e.Index]).Icon;
            e.ItemHeight = lstMenu.Font.Height + MENU_PADDING * 2;
            // Если есть Image, то нужно добавить высоту еще и Image
            if (null != img) {
                e.ItemHeight += img.Height + MENU_TEXT_IMAGE_SPACE;
            }
        }

        /// <summary>
        /// Items are centred on the list's current width, so they are repainted while the splitter
        /// moves.
        /// </summary>
        private void splitterMain_SplitterMoving(object sender, SplitterCancelEventArgs e) {
            // Нужно перерисовать элементы списка
            lstMenu.Invalidate();
        }

        /// <summary>
        /// Repaints once more after the move ends so that the final width is used.
        /// </summary>
        private void splitterMain_SplitterMoved(object sender, SplitterEventArgs e) {
            // Нужно перерисовать элементы списка
            lstMenu.Invalidate();
        }

        /// <summary>
        /// Looks up the item at the new index and hands it to the SwitchMenu overload that does the
        /// actual panel switch.
        /// </summary>
        private void lstMenu_SelectedIndexChanged(object sender, EventArgs e) {
            var lb = (ListBox)sender;
            var selectedItem = (UI.CustomMenuItem)lb.Items[lb.SelectedIndex];
            SwitchMenu(selectedItem);
        }

        /// <summary>
        /// Asks for confirmation before closing, and answering anything but Yes cancels the close.
        /// The question is skipped when Config.RestartNeeded is set, which btnApply_Click does
        /// right before it closes the form after a language change.
        /// </summary>
        private void frmMain_FormClosing(Object sender, FormClosingEventArgs e) {
            if (!Config.RestartNeeded) {
                DialogResult result = MessageBox.Show(
                    Globalizer.ID_frmMain_Sure_to_exit_program,
                    Globalizer.ID_frmMain_Exit,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                e.Cancel = !(result == DialogResult.Yes);
            }
        }

        /// <summary>
        /// Settings are saved only after the close has actually gone ahead.
        /// </summary>
        private void frmMain_FormClosed(Object sender, FormClosedEventArgs e) {
            Config.Save();
        }

        /// <summary>
        /// Selects the list item whose Value matches. The SelectedIndexChanged that follows runs
        /// the other overload, so a switch by value goes through the same path as a click. No match
        /// leaves the selection unchanged.
        /// </summary>
        private void SwitchMenu(UI.CustomMenuItem.MenuItems item) {
            for (int i = 0; i < lstMenu.Items.Count; i++) {
                if (((UI.CustomMenuItem)lstMenu.Items[i]).Value == item) {
                    lstMenu.SelectedIndex = i;
                    return;
                }
            }
            // no match found
        }

        /// <summary>
        /// Stores the choice, shows only the mapped panel, and runs the panel's setup. The scanner
        /// handler is removed and the listener suspended first, and only the Aggregation case adds
        /// the handler back. Removing before adding keeps a single subscription even when the same
        /// item is chosen twice.
        /// </summary>
        private void SwitchMenu(UI.CustomMenuItem cmi) {
            Config.LastMenuItem = (int)cmi.Value;
            foreach (var tag in _UIMapping.Keys) {
                _UIMapping[tag].Visible = (tag == cmi.Value);
            }

            if (Config.ScannerListener != null) {
                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
                Config.ScannerListener.SuspendSendingData();
            }
            // Scanner data is ignored until the new panel sets a target text box.
            EnteredTextBox = null;

            switch (cmi.Value) {
                case UI.CustomMenuItem.MenuItems.Consignments:
                    FillConsignments();
                    return;

                case UI.CustomMenuItem.MenuItems.Products:
                    FillProducts();
                    return;

                case UI.CustomMenuItem.MenuItems.Stamps:
                    SetupControlsForStamps();
                    return;

                case UI.CustomMenuItem.MenuItems.Barcodes:
                    FillBarcodesInfo();
                    return;

                case UI.CustomMenuItem.MenuItems.Aggregation:
                    // The handler is attached and the listener resumed before SetupControlsForScan
                    // points EnteredTextBox at txtScan.
                    if (Config.ScannerListener != null) {
                        Config.ScannerListener.DataReceived += Scanner_DataReceived;
                        Config.ScannerListener.ResumeSendingData();
                    }
                    SetupControlsForScan();
                    return;

                case UI.CustomMenuItem.MenuItems.Verification:
                    SetupControlsForChecks();
                    return;

                case UI.CustomMenuItem.MenuItems.Settings:
                    SetupControlsForSettings();
                    return;
            }
        }

        /// <summary>
        /// Popup.Delay is shared, so each call sets it again before showing the green message over
        /// this form. The default delay is 1000.
        /// </summary>
        private void ShowPopup(String message, Int32 delay = 1000) {
            Popup.Delay = delay;
            Popup.DisplayMessage(message, Color.FromArgb(0, 92, 0), this);
        }

        #region Обработка сканирования штрихкодов

        /// <summary>
        /// Called on the listener's thread. Suspending first means a second barcode is not
        /// delivered while the first is handled, and Invoke runs ScannerData on the UI thread and
        /// waits for it to finish.
        /// </summary>
        private void Scanner_DataReceived(RS232Listener listener, RS232EventArgs args) {
            listener.SuspendSendingData();
            this.Invoke(new ScannerCallback(ScannerData), args.Data);
        }

        /// <summary>
        /// Sends the scanned text to the aggregation scan or to the pallet selection, depending on
        /// which text box last gained focus, and resumes the listener after handling it. With any
        /// other target the listener stays suspended.
        /// </summary>
        private void ScannerData(String datareceived) {
            if (EnteredTextBox == txtScan) {
                OnScan(datareceived);
                Config.ScannerListener.ResumeSendingData();
            } else if (EnteredTextBox == txtSelectedPallet) {
                PalletScanned(datareceived);
                Config.ScannerListener.ResumeSendingData();
            }
        }

        /// <summary>
        /// Delegate type that Scanner_DataReceived uses to marshal the barcode text through Invoke.
        /// </summary>
        private delegate void ScannerCallback(String text);

        #endregion

        #region Консигнации

        /// <summary>
        /// Mixed-content consignments are kept out of the grid. The button that loads their boxes
        /// is enabled only when at least one exists in the database.
        /// </summary>
        private void FillConsignments() {
            this.Cursor = Cursors.WaitCursor;

            // The result is enumerated twice below, once for the grid and once for the button
            // state.
            var cons = DbManager.GetConsignments();
            var boundList = new BindingList<ConsignmentInfo>(cons.Where(cons_ => !cons_.IsMixedContent).ToList());
            dgvConsignments.DataSource = boundList;

            btnConsignments_LoadMixedContentBoxes.Enabled = cons.Where(cons_ => cons_.IsMixedContent).Count() > 0;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The log window is shown before the sync starts on a pool thread. The grid is updated
        /// later through DbChanged, not by this method.
        /// </summary>
        private void btnSyncConsignments_Click(Object sender, EventArgs e) {
            frmLoggerView.Instance.Show();
            Task.Factory.StartNew(() => { DbManager.SyncConsignments(); });
        }

        /// <summary>
        /// The box download button is disabled unless exactly one row is selected. For that row,
        /// the stamp and box counts are read from the local database. With zero or several rows
        /// selected, the two count labels keep their previous text.
        /// </summary>
        private void dgvConsignments_SelectionChanged(Object sender, EventArgs e) {
            btnConsignments_SyncBoxes.Enabled = false;
            if (dgvConsignments.SelectedRows.Count == 1) {
                ConsignmentInfo cons = (ConsignmentInfo)dgvConsignments.SelectedRows[0].DataBoundItem;
                btnConsignments_SyncBoxes.Enabled = cons != null;

                IEnumerable<StampInfo> stamps = DbManager.GetStamps(cons);
                IEnumerable<BoxInfo> boxes = DbManager.GetBoxes(cons);

                // A null or empty stamp result shows the "not loaded" text instead of a count.
                if (stamps != null && stamps.Count() > 0) {
                    lblConsignments_Stamps_Count.Text = string.Format(Globalizer._SUBST_frmMain_Loaded_stamps_count_COUNT, stamps.Count());
                } else {
                    lblConsignments_Stamps_Count.Text = Globalizer._STAMPS_NOT_LOADED;
                }

                if (boxes != null && boxes.Count() > 0) {
                    lblConsignments_Boxes_Count.Text = string.Format(Globalizer._SUBST_frmMain_Open_boxes_count_COUNT, boxes.Count());
                } else {
                    lblConsignments_Boxes_Count.Text = Globalizer.ID_frmMain_No_open_boxes_in_database;
                }
            }
        }

        /// <summary>
        /// Downloads the boxes of the selected consignment by its Id on a pool thread. The count
        /// labels change only when DbChanged later rebuilds the grid and fires a new selection.
        /// </summary>
        private void btnConsignments_SyncBoxes_Click(Object sender, EventArgs e) {
            frmLoggerView.Instance.Show();
            ConsignmentInfo cons = (ConsignmentInfo)dgvConsignments.SelectedRows[0].DataBoundItem;
            if (cons != null) {
                Task.Factory.StartNew(() => { DbManager.DownloadBoxes(cons.Id); });
            }
        }

        /// <summary>
        /// Only the first mixed-content consignment found is used. When none exists, a warning is
        /// shown and nothing is downloaded.
        /// </summary>
        private void btnConsignments_LoadMixedContentBoxes_Click(Object sender, EventArgs e) {
            frmLoggerView.Instance.Show();
            ConsignmentInfo mixed_content_consignment = DbManager.GetConsignments().Where(c => c.IsMixedContent).FirstOrDefault();
            if (mixed_content_consignment == null) {
                MessageBox.Show(Globalizer.ID_frmMainConsignmen_NoMixedContent, Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Task.Factory.StartNew(() => DbManager.DownloadBoxes(mixed_content_consignment.Id));
        }

        #endregion

        #region Виды продукции

        /// <summary>
        /// The product whose EAN equals ConsignmentInfo.MixedContentEAN is left out of the grid, in
        /// the same way mixed-content consignments are left out of the consignment grid.
        /// </summary>
        private void FillProducts() {
            this.Cursor = Cursors.WaitCursor;

            var products = DbManager.GetProducts();

            var boundList = new BindingList<ProductInfo>(products.Where(p => p.EAN != ConsignmentInfo.MixedContentEAN).ToList());
            dgvProducts.DataSource = boundList;

            this.Cursor = Cursors.Default;
        }

        private void btnSyncronizeProducts_Click(Object sender, EventArgs e) {
            frmLoggerView.Instance.Show();
            Task.Factory.StartNew(() => { DbManager.SyncProducts(); });
        }

        /// <summary>
        /// A right-click selects the row under the pointer and opens the product context menu at
        /// that spot. A right-click outside the rows clears the selection and shows no menu.
        /// </summary>
        private void dgvProducts_MouseDown(Object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                DataGridView.HitTestInfo hit = dgvProducts.HitTest(e.X, e.Y);
                dgvProducts.ClearSelection();
                if (hit.RowIndex >= 0) {
                    dgvProducts.Rows[hit.RowIndex].Selected = true;
                    contextMenuProd.Show(dgvProducts, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Opens the new-product form modally and disposes it after it closes. Any new product
        /// reaches the grid only through DbChanged.
        /// </summary>
        private void CreateProduct() {
            frmNewProduct form = new frmNewProduct();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// When no product is given and the local product table is empty, a warning is shown and
        /// the Products panel is opened instead of the consignment form. A non-null product skips
        /// this check.
        /// </summary>
        private void CreateConsignment(ProductInfo product = null) {
            if (product == null && DbManager.GetProducts().Count() == 0) {
                MessageBox.Show(Globalizer.ID_frmMain_No_records_in_local_base, Globalizer.ID_frmMain_Products_list_empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SwitchMenu(UI.CustomMenuItem.MenuItems.Products);
                return;
            }
            frmCreateConsignment form = new frmCreateConsignment(product);
            form.ShowDialog();
            form.Dispose();
        }

        private void contextMenuProdCreateProduct_Click(Object sender, EventArgs e) {
            CreateProduct();
        }

        /// <summary>
        /// Passes the product bound to the selected row, or null, to CreateConsignment.
        /// </summary>
        private void contextMenuProdCreateConsignment_Click(Object sender, EventArgs e) {
            object product = dgvProducts.SelectedRows[0].DataBoundItem;
            ProductInfo prod = null;
            if (dgvProducts.SelectedRows.Count != 0) {
                if (product != null) {
                    prod = (ProductInfo)product;
                }
            }
            CreateConsignment(prod);
        }

        private void btnNewProduct_Click(Object sender, EventArgs e) {
            CreateProduct();
        }

        /// <summary>
        /// Opens the consignment form without a preselected product, even when a row is selected.
        /// </summary>
        private void btnNewConsignmentFromProduct_Click(Object sender, EventArgs e) {
            CreateConsignment(null);
        }

        /// <summary>
        /// The button follows the grid's single-row selection; MultiSelect is off, so the count is
        /// 0 or 1.
        /// </summary>
        private void dgvProducts_SelectionChanged(Object sender, EventArgs e) {
            btnNewConsignmentFromProduct.Enabled = dgvProducts.SelectedRows.Count == 1;
        }

        #endregion

        #region Марки

        /// <summary>
        /// Starts the stamps panel over: the choice is cleared and all three step panels are
        /// hidden, then one is shown at (15, 46). With no consignments, the create prompt is shown.
        /// Otherwise, the selection step is shown with a combo listing only consignments whose Used
        /// is below Quantity. That list can be empty even when consignments exist, and then the
        /// selection step just keeps focus on the combo.
        /// </summary>
        private void SetupControlsForStamps() {
            _selectedConsignmentForLoadingStamps = null;
            pnlLoadStampsStep.Visible = false;
            pnlNoConsignments.Visible = false;
            pnlSelectConsignmentStep.Visible = false;
            if (DbManager.GetConsignments().Count() == 0) {
                pnlNoConsignments.Location = new Point(15, 46);
                pnlNoConsignments.Visible = true;
                pnlSelectConsignmentStep.Visible = false;
                pnlLoadStampsStep.Visible = false;
            } else {
                pnlSelectConsignmentStep.Visible = true;
                pnlSelectConsignmentStep.Location = new Point(15, 46);
                pnlLoadStampsStep.Visible = false;
                BindingList<ConsignmentInfo> boundList = new BindingList<ConsignmentInfo>(
                    DbManager.GetConsignments().Where(
                    cons => (cons.Used < cons.Quantity)).ToList());
                cmbSelectConsignment.ValueMember = "Id";
                cmbSelectConsignment.DisplayMember = "ToString";
                cmbSelectConsignment.DataSource = boundList;
            }
        }

        /// <summary>
        /// Default button is No (Button2), so a reflexive Enter does not start a replacing load. A
        /// selected row is still required afterwards.
        /// </summary>
        private void btnCons_LoadStamps_Click(Object sender, EventArgs e) {
            if (MessageBox.Show(Globalizer.ID_frmMain_WARNING_All_loaded_stamps_will_be_deleted, Globalizer._WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
                return;
            }
            if (dgvConsignments.SelectedRows.Count == 0) {
                return;
            }
            ConsignmentInfo cons = (ConsignmentInfo)dgvConsignments.SelectedRows[0].DataBoundItem;
            if (cons != null) {
                ShowLoadStamps(cons);
            }
        }

        /// <summary>
        /// Same confirmation as the file load, but the stamps for the selected consignment come
        /// from the server on a pool thread.
        /// </summary>
        private void btnCons_LoadStampsFromServer_Click(Object sender, EventArgs e) {
            if (MessageBox.Show(Globalizer.ID_frmMain_WARNING_All_loaded_stamps_will_be_replaced, Globalizer._WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
                return;
            }
            if (dgvConsignments.SelectedRows.Count == 0) {
                return;
            }
            ConsignmentInfo cons = (ConsignmentInfo)dgvConsignments.SelectedRows[0].DataBoundItem;
            frmLoggerView.Instance.Show();
            Task.Factory.StartNew(() => DbManager.DownloadStamps(cons));
        }

        /// <summary>
        /// Uses the consignment chosen in the first step. The load step is made visible only after
        /// ShowLoadStamps() has stored a non-null choice.
        /// </summary>
        private void btnLoadStamps_Click(Object sender, EventArgs e) {
            ShowLoadStamps(_selectedConsignmentForLoadingStamps);
        }

        /// <summary>
        /// Picks a stamp file, lets frmLoadStamps read it for the consignment's Id, and on OK
        /// uploads form.LoadedStamps for the product found by the consignment's EAN. The upload
        /// runs synchronously on the UI thread. Any positive count of uploaded stamps counts as
        /// success, and zero counts as failure. Cancelling either dialog returns without uploading.
        /// </summary>
        private void ShowLoadStamps(ConsignmentInfo selectedConsignment) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = Globalizer.COMMON_Stamp_list_load;
            dialog.Multiselect = false;
            dialog.InitialDirectory = Config.LastOpenedFolder;
            dialog.Filter = Globalizer.COMMON_TXT_FILE_FILTER;
            dialog.ShowReadOnly = false;
            using (dialog) {
                DialogResult result = dialog.ShowDialog();
                if (DialogResult.OK != result) {
                    return;
                }
                FileInfo fileInfo = new FileInfo(dialog.FileName);
                // The folder of the chosen file becomes the starting folder for the next open
                // dialog.
                Config.LastOpenedFolder = fileInfo.Directory.FullName;
                frmLoadStamps form = new frmLoadStamps(dialog.FileName, selectedConsignment.Id);
                using (form) {
                    result = form.ShowDialog();
                    if (DialogResult.OK == result) {
                        frmLoggerView.Instance.Show();
                        // The product is looked up by the consignment's EAN and passed to the
                        // upload as it is.
                        ProductInfo product = DbManager.GetProduct(selectedConsignment.EAN);
                        int stampsuploaded = StampLoader.UploadStamps(selectedConsignment.Id, product, form.LoadedStamps);
                        if (stampsuploaded > 0) {
                            MessageBox.Show(Globalizer.ID_frmMain_Stamps_were_uploaded_to_server, Globalizer._LOAD_STAMP_LIST, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        } else {
                            MessageBox.Show(Globalizer.ID_frmMain_Stamps_were_not_uploaded, Globalizer._LOAD_STAMP_LIST, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bound to the create buttons on the stamps panel and on the consignments panel; it opens
        /// the consignment form without a preselected product.
        /// </summary>
        private void btnCreateConsignmentFromStamps_Click(Object sender, EventArgs e) {
            CreateConsignment(null);
        }

        /// <summary>
        /// Moves from the selection step to the load step. Without a selected combo item, focus
        /// goes back to the combo and the step does not change.
        /// </summary>
        private void ShowLoadStamps() {
            _selectedConsignmentForLoadingStamps = null;
            if (cmbSelectConsignment.SelectedItem != null) {
                _selectedConsignmentForLoadingStamps = (ConsignmentInfo)cmbSelectConsignment.SelectedItem;
                lblSelectedConsignment.Text = _selectedConsignmentForLoadingStamps.ToString();
            } else {
                cmbSelectConsignment.Focus();
                return;
            }
            pnlNoConsignments.Visible = false;
            pnlSelectConsignmentStep.Visible = false;
            pnlLoadStampsStep.Visible = true;
        }

        private void btnSelectConsignment_Click(Object sender, EventArgs e) {
            ShowLoadStamps();
        }

        /// <summary>
        /// Enter in the combo works like the select button.
        /// </summary>
        private void cmbSelectConsignment_KeyDown(Object sender, KeyEventArgs e) {
            if (Keys.Enter == e.KeyCode) {
                ShowLoadStamps();
            }
        }

        /// <summary>
        /// Returns to the selection step, which also clears the stored choice.
        /// </summary>
        private void btnChangeSelectedConsignment_Click(Object sender, EventArgs e) {
            SetupControlsForStamps();
        }

        #endregion

        #region Штрихкоды

        /// <summary>
        /// Counts open boxes (no PackDate) and open pallets (not Closed) in the local database and
        /// builds the label text with plural endings chosen from the count's last two digits (c1)
        /// and last digit (c2).
        /// </summary>
        private void FillBarcodesInfo() {
            // вывести список коробок и количество открытых коробок в локальной базе
            IEnumerable<BoxInfo> openBoxes = DbManager.GetBoxes().Where(box => !box.PackDate.HasValue);
            if (openBoxes == null || openBoxes.Count() == 0) {
                lblBoxLoadResult.Text = Globalizer.ID_frmMain_No_open_boxes_in_local_db;
            } else {
                // For example, 23 gives c1 = 23 and c2 = 3, which takes the first ending rule. 21
                // gives c2 = 1, which takes the singular-style rule. 11 and 112 (c1 = 12) keep the
                // default endings.
                int c1 = openBoxes.Count() % 100;
                int c2 = c1 % 10;
                string wordEnding1 = Globalizer._Boxes_plural_ending_1;
                string wordEnding2 = Globalizer._OpenedBoxes_plural_adj_ending_2;
                if ((c1 > 20) || (c1 < 5)) {
                    if ((c2 > 0) && (c2 < 5)) {
                        wordEnding1 = Globalizer._Boxes_plural_ending_2;
                    }
                }
                // The teens are excluded here by c1 != 11, while 12 to 14 are excluded by the c1 >
                // 20 || c1 < 5 test above.
                if ((c1 != 11) && (c2 == 1)) {
                    wordEnding1 = "";
                    wordEnding2 = Globalizer._OpenedBoxes_plural_adj_ending_1;
                }
                lblBoxLoadResult.Text = String.Format(Globalizer._SUBST_ID_frmMain_Local_db_has_COUNT_open_ENDADJ_box_ENDING, openBoxes.Count(), wordEnding2, wordEnding1);
            }

            // вывести список паллетов и количество открытых паллетов в локальной базе
            IEnumerable<PalletInfo> openPallets = DbManager.GetPallets().Where(pallet => !pallet.Closed);
            // Pallets go through the same digit tests but use their own set of ending strings.
            if (openPallets == null || openPallets.Count() == 0) {
                lblPalletLoadResult.Text = Globalizer.ID_frmMain_No_open_pallets_in_local_db;
            } else {
                int c1 = openPallets.Count() % 100;
                int c2 = c1 % 10;
                string wordEnding1 = "";
                string wordEnding2 = Globalizer._OpenedBoxes_plural_adj_ending_2;
                if ((c1 > 20) || (c1 < 5)) {
                    if ((c2 > 0) && (c2 < 5)) {
                        wordEnding1 = Globalizer._Pallet_plural_ending_1;
                    }
                }
                if ((c1 != 11) && (c2 == 1)) {
                    wordEnding1 = Globalizer._Boxes_plural_ending_2;
                    wordEnding2 = Globalizer._OpenedPallet_pluarl_ending_1;
                }
                lblPalletLoadResult.Text = String.Format(Globalizer._SUBST_ID_frmMain_Local_db_has_COUNT_open_ENDADJ_pallet_ENDING, openPallets.Count(), wordEnding2, wordEnding1);
            }
        }

        /// <summary>
        /// Downloads all boxes on a pool thread. The label is refreshed through DbChanged when the
        /// collection changes.
        /// </summary>
        private void btnLoadBoxes_Click(Object sender, EventArgs e) {
            frmLoggerView.Instance.Show();
            Task.Factory.StartNew(() => { DbManager.DownloadBoxes(); });
        }

        /// <summary>
        /// Same as the box download, but for pallets.
        /// </summary>
        private void btnLoadPallets_Click(Object sender, EventArgs e) {
            frmLoggerView.Instance.Show();
            Task.Factory.StartNew(() => { DbManager.DownloadPallets(); });
        }
        #endregion

        #region Агрегация

        /// <summary>
        /// Points scanner input at txtScan, refreshes the pallet panels, and moves focus to the
        /// scan box. The error label is reset unless KeepMessage is true. The send group is enabled
        /// only when there are closed local-only pallets or packed local-only boxes, and their two
        /// counts go into the label.
        /// </summary>
        private void SetupControlsForScan(bool KeepMessage = false) {
            EnteredTextBox = txtScan;
            ToggleSelectedPalletPanels();
            // Focus is set after ToggleSelectedPalletPanels, which may focus the pallet box, so
            // that the scan box ends up focused.
            txtScan.Focus();
            if (!KeepMessage) {
                lblScanError.Text = Globalizer._BARCODE_NOT_RECOGNIZED;
                lblScanError.Visible = false;
            }
            // "Ready to send" means LocalOnly and closed for pallets, and LocalOnly with a
            // PackDate for boxes.
            IEnumerable<PalletInfo> localPallets = DbManager.GetPallets().Where(p => p.State == DbManager.DbSyncState.LocalOnly && p.Closed);
            IEnumerable<BoxInfo> localBoxes = DbManager.GetBoxes().Where(b => b.State == DbManager.DbSyncState.LocalOnly && b.PackDate.HasValue);
            if (localPallets.Count() == 0 && localBoxes.Count() == 0) {
                lblDataToSend.Text = Globalizer.ID_frmMain_No_data_to_send;
                grpSendToServer.Enabled = false;
            } else {
                lblDataToSend.Text = string.Format(Globalizer._SUBST_ID_frmMain_PALLETS_COUNT_and_BOXES_COUNT_ready_to_send, localPallets.Count(), localBoxes.Count());
                grpSendToServer.Enabled = true;
            }
        }

        /// <summary>
        /// Routes one barcode. A null argument means it came from the text box, which is trimmed.
        /// Scanner input is used as it arrives. The text box is cleared in every case. A box is 26
        /// characters with '1' or '3' at index 12. A pallet is 18 characters, or 26 characters with
        /// '2' or '4' at index 12. Anything else shows the default "not recognized" error.
        /// </summary>
        private void OnScan(string barcode = null) {
            lblScanError.Text = Globalizer._BARCODE_NOT_RECOGNIZED;
            lblScanError.Visible = false;
            bool lblErrorVisible = false;
            // деагрегация
            bool isDeaggregation = chkDeagregate.Checked;

            if (barcode == null) {
                barcode = txtScan.Text.Trim();
            }
            txtScan.Text = String.Empty;

            // штрихкод коробки
            if ((barcode.Length == 26) &&
                ((barcode[12] == '1') ||    // обычная коробка
                 (barcode[12] == '3'))      // виртуальная коробка
                ) {
                // An unknown box usually means it has not been downloaded, and the error text says
                // so.
                BoxInfo box = DbManager.GetBox(barcode);
                if (box == null) {
                    lblScanError.Text = Globalizer.ID_frmMain_Box_not_found_probably_not_downloaded;
                    lblErrorVisible = true;
                } else {
                    // A closed box is cleared only in deaggregation mode and only while it is not
                    // yet Synched with the server. A synched box gets a warning instead. Clearing
                    // needs a Yes.
                    if (box.PackDate.HasValue) { // коробка уже закрыта
                        if (isDeaggregation) {
                            if (box.State == DbManager.DbSyncState.Synched) {
                                MessageBox.Show(Globalizer.ID_frmMain_Box_already_Sent_to_server_need_to_deagregate_on_server, Globalizer._Clearing_not_possible, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            } else {
                                if (DialogResult.Yes == MessageBox.Show(Globalizer.ID_frmMain_Box_will_be_cleared_and_stamps_deleted_you_sure, Globalizer.ID_frmMain_Clearing_box, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                                    DbManager.ClearBox(box);
                                    MessageBox.Show(string.Format(Globalizer._SUBST_ID_frmMain_Box_BARCODE_cleared_and_unpacked, box.Barcode), Globalizer._DEAGREGATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            lblErrorVisible = false;
                        } else {
                            lblScanError.Text = Globalizer.ID_frmMain_Box_already_closed;
                            lblErrorVisible = true;
                        }
                    } else {
                        // An open box cannot be deaggregated; in aggregation mode it opens the box
                        // form.
                        if (isDeaggregation) {
                            lblScanError.Text = Globalizer.ID_frmMain_Box_not_closed;
                            lblErrorVisible = true;
                        } else {
                            lblErrorVisible = false;
                            // The box form receives the selected pallet, or null, whatever the
                            // state of chkAddToPallet.
                            m_frm_AgregateBox = new frmAgregateBox(box, _selectedPalletForAgregation);

                            // Скрыть эту форму
                            if (Config.ScannerListener != null) {
                                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
                                Config.ScannerListener.SuspendSendingData();
                            }
                            // The close handler is attached before this form hides, so closing the
                            // child always brings this form back.
                            m_frm_AgregateBox.FormClosed += ChildForm_Closed;
                            Hide();
                            m_frm_AgregateBox.Show();
                        }
                    }
                }
            } else if (
                (barcode.Length == 18) ||   // штрихкод паллеты, или, если начиная со старого штрихкода - 
                (
                    (barcode.Length == 26) &&
                    ((barcode[12] == '2') ||    // обычный паллет
                    (barcode[12] == '4'))       // виртуальный паллет
                )) {
                // штрихкод паллеты
                PalletInfo pallet = DbManager.GetPallet(barcode);
                // Pallet handling follows the same pattern as boxes: unknown, closed, or open,
                // with deaggregation allowed only for closed pallets that are not Synched.
                if (pallet == null) {
                    lblScanError.Text = Globalizer.ID_frmMain_Pallet_not_found_probably_not_downloaded;
                    lblErrorVisible = true;
                } else {
                    if (pallet.Closed) {
                        if (isDeaggregation) {
                            if (pallet.State == DbManager.DbSyncState.Synched) {
                                MessageBox.Show(Globalizer.ID_frmMain_Pallet_already_sent_to_server_need_to_deagregate_on_server, Globalizer._Clearing_not_possible, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                lblErrorVisible = false;
                            } else {
                                if (DialogResult.Yes == MessageBox.Show(Globalizer.ID_frmMain_Pallet_will_be_cleared_you_sure, Globalizer._PALLET_CLEANUP, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                                    DbManager.ClearPallet(pallet);
                                    MessageBox.Show(string.Format(Globalizer._SUBST_ID_frmMain_Pallet_BARCODE_has_been_cleared, pallet.Barcode), Globalizer._DEAGREGATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                lblErrorVisible = false;
                            }
                        } else {
                            lblScanError.Text = Globalizer._This_pallet_already_closed;
                            lblErrorVisible = true;
                        }
                    } else {
                        if (isDeaggregation) {
                            lblScanError.Text = Globalizer.ID_frmMain_Pallet_is_still_opened;
                            lblErrorVisible = true;
                        } else {
                            lblErrorVisible = false;
                            // Скрыть эту форму 
                            if (Config.ScannerListener != null) {
                                Config.ScannerListener.SuspendSendingData();
                                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
                            }
                            m_frm_AgregatePallet = new frmAgregatePallet(pallet);
                            m_frm_AgregatePallet.FormClosed += ChildForm_Closed;
                            Hide();
                            m_frm_AgregatePallet.Show();
                        }
                    }
                }
            } else {
                lblErrorVisible = true;
            }

            // KeepMessage true keeps the error text set above, and the visibility chosen here is
            // applied afterwards. This also runs when a child form was just opened and this form
            // is hidden.
            SetupControlsForScan(true);
            lblScanError.Visible = lblErrorVisible;
            txtScan.Focus();
        }

        /// <summary>
        /// Shows this form again and removes the close handler from the child. The panel is
        /// refreshed according to which child closed. Every child detached the scanner handler
        /// before opening, so adding it back here leaves a single subscription. This includes the
        /// waybill form opened from the Verification panel.
        /// </summary>
        private void ChildForm_Closed(Object sender, EventArgs e) {
            Form frm = (Form)sender;
            // Вновь показать эту форму
            Show();
            // Удалить регистрацию
            frm.FormClosed -= ChildForm_Closed;

            if (frm == m_frm_AgregateBox) {
                // The box form can leave a message for the user, which is shown as a popup.
                if (m_frm_AgregateBox.CloseMessage != null) {
                    ShowPopup(m_frm_AgregateBox.CloseMessage);
                }
                SetupControlsForScan(false);
            } else if (frm == m_frm_AgregatePallet) {
                SetupControlsForScan(false);
            } else if (frm == m_frm_VerifyWaybill) {
                // обновим список справок по окончании обработки накладной
                if (m_frm_VerifyWaybill.NeedsRefresh) {
                    // A forced refresh asks for confirmation first when the "refresh everything"
                    // box is checked.
                    FillAggrTasks(true);
                }
            }

            if (Config.ScannerListener != null) {
                Config.ScannerListener.DataReceived += Scanner_DataReceived;
                Config.ScannerListener.ResumeSendingData();
            }
        }

        /// <summary>
        /// Both the button and Enter pass no barcode, so OnScan reads and trims txtScan.
        /// </summary>
        private void btnScanMain_Click(Object sender, EventArgs e) {
            OnScan();
        }

        private void txtScan_KeyDown(Object sender, KeyEventArgs e) {
            if (Keys.Enter == e.KeyCode) {
                OnScan();
            }
        }

        /// <summary>
        /// Shared by txtScan and txtSelectedPallet; whichever gains focus becomes the scanner
        /// target.
        /// </summary>
        private void txt_Enter(Object sender, EventArgs e) {
            EnteredTextBox = (TextBox)sender;
        }

        /// <summary>
        /// Checking deaggregation unchecks add-to-pallet. Checking add-to-pallet does not uncheck
        /// deaggregation.
        /// </summary>
        private void chkDeagregate_CheckedChanged(Object sender, EventArgs e) {
            lblAgregationTitle.Text = ((CheckBox)sender).Checked ? Globalizer._DEAGREGATION : Globalizer._AGREGATION;
            if (chkAddToPallet.Checked && chkDeagregate.Checked) {
                chkAddToPallet.Checked = false;
            }
        }

        /// <summary>
        /// The pallet panels are refreshed only when the group is enabled.
        /// </summary>
        private void chkAddToPallet_CheckedChanged(Object sender, EventArgs e) {
            grpPutBoxesOnPallet.Enabled = chkAddToPallet.Checked;
            if (grpPutBoxesOnPallet.Enabled) {
                ToggleSelectedPalletPanels();
            }
        }

        /// <summary>
        /// With no pallet chosen, shows the input panel, empty and focused. Otherwise shows the
        /// pallet's barcode and the number of local boxes whose PalletId equals the pallet's Id.
        /// </summary>
        private void ToggleSelectedPalletPanels() {
            if (_selectedPalletForAgregation == null) {
                lblPalletScanError.Visible = false;
                pnlPalletNotSelected.Visible = true;
                pnlPalletSelected.Visible = false;
                pnlPalletNotSelected.Dock = DockStyle.Fill;
                txtSelectedPallet.Text = String.Empty;
                txtSelectedPallet.Focus();
            } else {
                pnlPalletNotSelected.Visible = false;
                pnlPalletSelected.Visible = true;
                lblSelectedPalletBarcode.Text = _selectedPalletForAgregation.Barcode;
                lblPalletPlaces.Text = DbManager.GetBoxes().Where(box => box.PalletId == _selectedPalletForAgregation.Id).Count().ToString();
                pnlPalletSelected.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Clearing the pallet returns to the input panel. Boxes already placed on the pallet are
        /// not touched.
        /// </summary>
        private void btnUnsetPallet_Click(Object sender, EventArgs e) {
            _selectedPalletForAgregation = null;
            ToggleSelectedPalletPanels();
        }

        /// <summary>
        /// Enter and the button both pass the raw text, which is not trimmed here.
        /// </summary>
        private void txtSelectedPallet_KeyDown(Object sender, KeyEventArgs e) {
            if (Keys.Enter == e.KeyCode) {
                PalletScanned(txtSelectedPallet.Text);
            }
        }

        private void btnSelectPallet_Click(Object sender, EventArgs e) {
            PalletScanned(txtSelectedPallet.Text);
        }

        /// <summary>
        /// A pallet is selected only if it exists locally and is still open. Otherwise the error
        /// label shows "not found" or "already closed", and the previous selection is kept.
        /// </summary>
        private void PalletScanned(String barcode) {
            lblPalletScanError.Text = Globalizer._Pallet_not_found;
            bool lblErrorVisible = false;
            PalletInfo pallet = DbManager.GetPallet(barcode);
            if (pallet == null) {
                lblErrorVisible = true;
            } else {
                if (pallet.Closed) {
                    lblPalletScanError.Text = Globalizer._This_pallet_already_closed;
                    lblErrorVisible = true;
                } else {
                    _selectedPalletForAgregation = pallet;
                    ToggleSelectedPalletPanels();
                }
            }
            lblPalletScanError.Visible = lblErrorVisible;
        }

        /// <summary>
        /// Asks for confirmation, then checks the aggregated data for overfilled boxes. When any
        /// are found, frmBoxCapNotify lists them and only OK continues. The send itself runs on a
        /// pool thread.
        /// </summary>
        private void btnSendData_Click(Object sender, EventArgs e) {
            if (MessageBox.Show(
                Globalizer.ID_frmMain_Data_is_about_to_be_sent_to_Server
                + Globalizer.ID_frmMain_IMPORTANT_this_data_has_priority
                + Globalizer.ID_frmMain_IMPORTANT_this_data_has_priority_2
                + Globalizer.ID_frmMain_Send_data_prompt,
                Globalizer.COMMON_Sending_data,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning
                ) != DialogResult.Yes) {
                return;
            }

            List<BoxInfo> overfilled_boxes;
            int overfillCount = DbManager.CheckAggregateResult(out overfilled_boxes);
            if (overfillCount != 0) {
                using (var notify = new frmBoxCapNotify(overfilled_boxes)) {
                    DialogResult notify_result = notify.ShowDialog();
                    if (DialogResult.OK != notify_result)
                        return;
                }
            }

            frmLoggerView.Instance.Show();
            // The checkbox value is read when the button is clicked, not on the worker thread.
            bool deleteAfterSend = chkDeleteAfterSend.Checked;
            Task.Factory.StartNew(() => { DbManager.SendAgregateResult(deleteAfterSend); });
        }

        #endregion

        #region Проверки

        /// <summary>
        /// The Verification panel shows stored waybills without a forced server refresh.
        /// </summary>
        private void SetupControlsForChecks() {
            FillAggrTasks();
        }

        /// <summary>
        /// This parameterless overload is the one that new Action(FillAggrTasks) in
        /// DbManager_DbChanged binds to.
        /// </summary>
        private void FillAggrTasks() {
            FillAggrTasks(false);
        }

        /// <summary>
        /// A forced refresh with "refresh everything" checked asks for confirmation, and a No
        /// leaves the grid unchanged. The tasks are fetched synchronously on the UI thread, and the
        /// log window is shown only for forced refreshes.
        /// </summary>
        private void FillAggrTasks(bool forceRefresh = false) {
            dgvWaybills.AutoGenerateColumns = false;

            if (forceRefresh && chkAggrRefreshEverything.Checked) {
                if (DialogResult.Yes != MessageBox.Show(Globalizer.ID_frmMain_All_waybills_check_data_will_be_deleted_you_sure, Globalizer._ATTENTION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            if (forceRefresh) {
                frmLoggerView.Instance.Show();
            }

            var aggr_tasks = DbManager.GetAggrTasks(forceRefresh, chkAggrRefreshEverything.Checked);

            var boundList = new BindingList<AggrTask>(aggr_tasks.ToList());
            dgvWaybills.DataSource = boundList;

            this.Cursor = Cursors.Default;
        }

        private void btnRefreshWaybills_Click(Object sender, EventArgs e) {
            RefreshWaybills();   
        }

        /// <summary>
        /// Forces a server refresh of the waybill list. The "refresh everything" choice is read
        /// inside FillAggrTasks.
        /// </summary>
        private void RefreshWaybills() {
            this.Cursor = Cursors.WaitCursor;
            FillAggrTasks(true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A double-click anywhere in the grid opens the selected row.
        /// </summary>
        private void dgvWaybills_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e) {
            DisplayAggrCheckForm();
        }

        /// <summary>
        /// Enter arrives in KeyPress as a carriage return.
        /// </summary>
        private void dgvWaybills_KeyPress(Object sender, KeyPressEventArgs e) {
            if ('\r' == e.KeyChar) {
                DisplayAggrCheckForm();
            }
        }

        /// <summary>
        /// Opens the check form for the selected task without making it modal: this form hides and
        /// the scanner is detached until ChildForm_Closed runs.
        /// </summary>
        private void DisplayAggrCheckForm() {
            if (dgvWaybills.SelectedRows.Count == 0) {
                return;
            }
            AggrTask task = (AggrTask)dgvWaybills.SelectedRows[0].DataBoundItem;
            if (task == null) {
                return;
            }
            // A task whose waybill is not downloaded yet has it fetched synchronously before the
            // form opens. DoEvents lets the log window paint first, and a null result stops the
            // form from opening.
            if (task.State == AggrTask.WorkState.NotLoaded) { 
                // автоматически грузим, если накладная ещё не загружена
                this.Cursor = Cursors.WaitCursor;
                frmLoggerView.Instance.Show();
                Application.DoEvents();
                AggrTask dres = DbManager.DownloadWaybill(task);
                this.Cursor = Cursors.Default;
                if (dres == null) {
                    MessageBox.Show(Globalizer.ID_frmMain_Failed_to_download_waybill_data_from_server, Globalizer._SERVER_RESPONSE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The form gets the task from the grid row, not the object DownloadWaybill returned.
            m_frm_VerifyWaybill = new frmVerifyWaybill(task);

            Hide();
            if (Config.ScannerListener != null) {
                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
                Config.ScannerListener.SuspendSendingData();
            }
            m_frm_VerifyWaybill.FormClosed += ChildForm_Closed;
            m_frm_VerifyWaybill.Show();
        }
    

        #endregion

        #region Настройки

        /// <summary>
        /// Copies Config into the settings controls. Each assignment can raise Settings_Changed or
        /// a CheckedChanged handler that enables Apply, so m_settings_changed and btnApply are
        /// reset only after all controls are filled. The COM port list is rebuilt each time the
        /// panel opens.
        /// </summary>
        private void SetupControlsForSettings() {
            grpServerSettings.Enabled = Config.UseDefaultServer;

            //------------ Server connection settings
            chkUseDefaultServer.Checked = Config.UseDefaultServer;
            // The server group is editable only when the default server is not used.
            grpServerSettings.Enabled = !Config.UseDefaultServer;
            chkRequireContinuousStampRange.Checked = Config.CheckStampContinuity;

            txtServerAddress.Text = Config.Server;
            // Port 80 is shown as an empty box.
            txtPort.Text = (80 == Config.Port) ? string.Empty : Config.Port.ToString();

            // password settings
            chkShowPassword.Checked = false;
            // When credentials are not remembered, both fields are emptied and the group is
            // disabled.
            chkRememberCredentials.Checked = Config.RememberPassword;
            grpCredentials.Enabled = Config.RememberPassword;
            if (Config.RememberPassword) {
                txtLogin.Text = Config.Username ?? string.Empty;
                txtPassword.Text = Config.Password ?? string.Empty;
            } else {
                txtLogin.Text = string.Empty;
                txtPassword.Text = string.Empty;
            }

            //------------------ proxy settings
            chkUseProxy.Checked = Config.UseProxy;
            // Proxy fields are filled only when a proxy is in use; otherwise they keep their
            // current text. A proxy port of 0 is shown as empty.
            if (Config.UseProxy) {
                txtProxyServer.Text = Config.ProxyAddress ?? string.Empty;
                txtProxyPort.Text = (0 == Config.ProxyPort) ? string.Empty : Config.ProxyPort.ToString();
                txtProxyLogin.Text = Config.ProxyLogin ?? string.Empty;
                txtProxyPassword.Text = Config.ProxyPass ?? string.Empty;
            }

            //------------------ pallet capacity settings
            numPalletCapDefault.Value = Config.PalletCapLimit == 0 ? 133 : Math.Max(numPalletCapDefault.Minimum, Config.PalletCapLimit);

            chkUseVirtualBoxesOnScan.Checked = Config.UseStampGroups;

            //------------------ language
            cmbLanguage.SelectedItem = Config._LANGUAGES.Where(itm => itm.Key.Equals(Config.Language)).FirstOrDefault();
            m_settings_changed = false;
            btnApply.Enabled = false;

            ScanComPorts();
        }

        /// <summary>
        /// Sets Apply from this checkbox alone, replacing whatever Settings_Changed last decided.
        /// </summary>
        private void chkUseDefaults_CheckedChanged(object sender, EventArgs e) {
            grpServerSettings.Enabled = !((CheckBox)sender).Checked;
            btnApply.Enabled = !(Config.UseDefaultServer == chkUseDefaultServer.Checked);
        }

        private void chkShowPassword_CheckedChanged(object sender, EventArgs e) {
            // '\0' shows the password as plain text, and '●' masks it again.
            txtPassword.PasswordChar = ((CheckBox)sender).Checked ? '\0' : '●';
        }

        /// <summary>
        /// Enables the proxy group to follow the checkbox. Apply is set from this checkbox alone.
        /// </summary>
        private void chkUseProxy_CheckedChanged(object sender, EventArgs e) {
            grpProxy.Enabled = ((CheckBox)sender).Checked;
            btnApply.Enabled = !(Config.UseProxy == chkUseProxy.Checked);
        }

        private void chkShowProxyPassword_CheckedChanged(object sender, EventArgs e) {
            txtProxyPassword.PasswordChar = ((CheckBox)sender).Checked ? '\0' : '●';
        }

        /// <summary>
        /// Enables the credentials group to follow the checkbox. Apply is set from this checkbox
        /// alone.
        /// </summary>
        private void chkRememberCredentials_CheckedChanged(object sender, EventArgs e) {
            grpCredentials.Enabled = ((CheckBox)sender).Checked;
            btnApply.Enabled = !(Config.RememberPassword == chkRememberCredentials.Checked);
        }

        /// <summary>
        /// Defaults are saved right away, then the controls are refilled from Config.
        /// </summary>
        private void btnRestoreDefaults_Click(Object sender, EventArgs e) {
            if (DialogResult.Yes ==
                MessageBox.Show(
                    Globalizer.ID_frmMain_Sure_to_reset_to_defaults,
                    Globalizer._RESET_TO_DEFAULTS,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    )
                ) {
                Config.LoadDefaults();
                Config.Save();
                SetupControlsForSettings();
            }
        }

        /// <summary>
        /// Writes the controls into Config and saves. The server address and port are written only
        /// for a custom server; a port that is empty or not an integer becomes 0. Login and
        /// password are written only when remembering, so otherwise the stored values stay. The
        /// proxy counts as in use only with a non-empty address, though its fields are always
        /// saved; for example, a proxy port of "abc" is saved as 0.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            // load new server settings
            Config.UseDefaultServer = chkUseDefaultServer.Checked;
            if (!Config.UseDefaultServer) {
                Config.Server = txtServerAddress.Text;
                int port;
                Config.Port = int.TryParse(txtPort.Text, out port) ? port : 0;
            }
            
            Config.RememberPassword = chkRememberCredentials.Checked;
            if (Config.RememberPassword) {
                Config.Username = txtLogin.Text;
                Config.Password = txtPassword.Text;
            }

            Config.CheckStampContinuity = chkRequireContinuousStampRange.Checked;

            //---------- applying proxy settings
            Config.UseProxy = chkUseProxy.Checked && (txtProxyServer.Text != string.Empty);
            Config.ProxyAddress = txtProxyServer.Text;
            Config.ProxyLogin = txtProxyLogin.Text;
            Config.ProxyPass = txtProxyPassword.Text;
            int prx;
            Config.ProxyPort = int.TryParse(txtProxyPort.Text, out prx) ? prx : 0;

            // Язык интерфейса
            String prev_language = Config.Language;
            // SelectedValue is the dictionary Key of the chosen language.
            Config.Language = (String)cmbLanguage.SelectedValue;
            
            //---------- applying pallet capacity settings
            Config.PalletCapLimit = Convert.ToInt32(numPalletCapDefault.Value);

            Config.UseStampGroups = chkUseVirtualBoxesOnScan.Checked;

            Config.Save();

            // The language takes effect only after a restart. Answering Yes closes the form
            // without the exit prompt; nothing more is shown on the closing form.
            if (prev_language != Config.Language) {
                DialogResult res = MessageBox.Show(Globalizer.ID_frmMain_Restart_is_needed_prompt, Globalizer.EGAIS_SERVICE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (DialogResult.Yes == res) {
                    Config.RestartNeeded = true;
                    Close();
                    return;
                }
            }
            MessageBox.Show(Globalizer.ID_frmMain_Settings_saved, Globalizer.EGAIS_SERVICE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            SetupControlsForSettings();
        }

        /// <summary>
        /// Pink marks a control whose text failed validation, and the window colour marks a valid
        /// one.
        /// </summary>
        private void SetCtlBackColor(Control ctl, bool valid) {
            if (!valid)
                ctl.BackColor = Color.LightPink;
            else
                ctl.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Shared by the server and proxy port boxes. An empty box is allowed. Any other text that
        /// int.TryParse rejects cancels leaving the box and turns it pink; for example, "80a" is
        /// rejected, while the size of the number is not checked.
        /// </summary>
        private void txtPort_Validating(object sender, CancelEventArgs e) {
            var control = (TextBox)sender;
            e.Cancel = (control.Text.Trim() != string.Empty) && !int.TryParse(control.Text, out _);
            SetCtlBackColor(control, !e.Cancel);
        }

        /// <summary>
        /// Enables Apply when any control differs from the value in Config. Only the proxy port is
        /// compared separately below, because a stored 0 is shown as an empty box.
        /// </summary>
        private void Settings_Changed(object sender, EventArgs e) {
            btnApply.Enabled = 
                                // address
                (Config.Server != txtServerAddress.Text) ||
                (Config.Port.ToString() != txtPort.Text) ||
                (Config.UseDefaultServer != chkUseDefaultServer.Checked) ||
                                // credentials
                (Config.RememberPassword != chkRememberCredentials.Checked) ||
                (Config.Username != txtLogin.Text) ||
                (Config.Password != txtPassword.Text) ||
                                // proxy
                (Config.UseProxy != chkUseProxy.Checked) ||
                (Config.ProxyAddress != txtProxyServer.Text) ||
                (Config.ProxyLogin != txtProxyLogin.Text) ||
                (Config.ProxyPass != txtProxyPassword.Text) ||
                                // misc
                (Config.CheckStampContinuity != chkRequireContinuousStampRange.Checked) ||
                (Config.PalletCapLimit != Convert.ToInt32(numPalletCapDefault.Value)) ||
                (Config.Language != (String)cmbLanguage.SelectedValue) ||
                (Config.UseStampGroups != chkUseVirtualBoxesOnScan.Checked)
                ;
            // For example, a stored proxy port of 0 with an empty box means no change, and 0 with
            // "3128" means a change.
            if (!btnApply.Enabled) {
                    // proxy
                btnApply.Enabled = (0 == Config.ProxyPort && txtProxyPort.Text != string.Empty) ||
                    (0 != Config.ProxyPort && txtProxyPort.Text != Config.ProxyPort.ToString());
            }
        }
        #endregion

        #region Обслуживание базы данных

        /// <summary>
        /// Shrinking runs synchronously with the whole form disabled. The finally block re-enables
        /// the form and restores the cursor on success and on error, and the number of freed bytes
        /// is shown.
        /// </summary>
        private void btnShrinkDb_Click(object sender, EventArgs e) {
            if (DialogResult.Yes != MessageBox.Show(Globalizer.ID_frmMain_Packing_will_take_some_time_sure, Globalizer.ID_frmMain_Pack_database, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;
            try {
                long released = DbManager.Shrink();
                this.Cursor = Cursors.Default;

                MessageBox.Show(
                    string.Format(Globalizer._SUBST_frmMain_Packing_freed_RESULT_bytes, released),
                    Globalizer.ID_frmMain_Pack_database,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
            } catch (Exception ex) {
                this.Cursor = Cursors.Default;
                MessageBox.Show(
                    string.Format(Globalizer._SUBST_frmMain_Packing_db_with_error_EX, ex.Message),
                    Globalizer._SERVER_RESPONSE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            } finally {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Dumps the database to the chosen file. A failure is written to the log with the file
        /// name and reported in a message box.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e) {
            using (var dialog = new SaveFileDialog {
                Filter = Globalizer.DB_EXPORT_TXT_FILES + "|*.txt|" + Globalizer.DB_EXPORT_ALL_FILES + "|*.*",
                DefaultExt = "txt"
            }) {
                DialogResult res = dialog.ShowDialog();
                
                if (DialogResult.OK == res) {
                    try {
                        DbManager.DumpDB(dialog.FileName);
                        MessageBox.Show(Globalizer.DB_EXPORT_SUCCESS, Globalizer.DB_EXPORT, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } catch (Exception ex) {
                        Logger.LogError("DbManager.DumpDB(" + dialog.FileName + ")", "Error exporting db", ex);
                        MessageBox.Show(Globalizer.DB_EXPORT_ERROR, Globalizer.DB_EXPORT, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, everything is cleaned synchronously on the UI thread and the number
        /// of freed bytes is reported.
        /// </summary>
        private void btnCleanDb_Click(object sender, EventArgs e) {
            if (DialogResult.Yes !=
                MessageBox.Show(
                    Globalizer.ID_frmMain_You_delete_all_info_warning_you_sure,
                    Globalizer.ID_frmMain_Clear_db,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning
                    )) {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            
            long released = DbManager.CleanEverything();

            this.Cursor = Cursors.Default;

            MessageBox.Show(
                string.Format(Globalizer._SUBST_frmMain_Cleared_db_released_RESULT_bytes, released),
                Globalizer.ID_frmMain_Clear_db,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1);
        }

        #endregion

        #region Сканер

        /// <summary>
        /// Rebuilds the port list with a wait cursor.
        /// </summary>
        private void btnRescanCOMPorts_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            ScanComPorts();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds one radio button per port from Config.EnumerateComPorts. The caption is the
        /// entry's "Caption" value, or the port name when the entry is null. Buttons in one panel
        /// are mutually exclusive, and the one matching Config.ScannerPort starts checked.
        /// </summary>
        private void ScanComPorts() {
            flowSettingsComPorts.Controls.Clear();
            var ports = Config.EnumerateComPorts();
            foreach (var port in ports.Keys) {
                var rb = new RadioButton {
                    Name = "opt" + port,
                    Text = string.Format("{0}", ports[port] == null ? port : ports[port]["Caption"]),
                    Tag = port,
                    Checked = false,
                    AutoSize = true
                };
                if (Config.ScannerPort != null && Config.ScannerPort == port) {
                    rb.Checked = true;
                }
                flowSettingsComPorts.Controls.Add(rb);
            }
        }

        /// <summary>
        /// Takes the first checked radio button's Tag as the port and switches the scanner to it,
        /// then reports the listener's error message or a success message. With no port checked,
        /// nothing happens.
        /// </summary>
        private void btnReconnectScanner_Click(object sender, EventArgs e) {
            var rb = flowSettingsComPorts.Controls.OfType<RadioButton>().Where(rb_ => rb_.Checked).FirstOrDefault();
            if (rb != null && rb.Tag != null) {
                string selectedPort = rb.Tag.ToString();

                Config.SetScannerMode(selectedPort);
                if (Config.ScannerListener.ErrorState) {
                    MessageBox.Show(Config.ScannerListener.ErrorMessage, Globalizer._ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    MessageBox.Show(string.Format(Globalizer._SUBST_ID_frmMain_COM_port_PORT_set_up, selectedPort), Globalizer.ID_frmMain_Set_up_COM_port, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion
    }
}
