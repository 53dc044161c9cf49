/*
 * Lets an operator add closed boxes to a pallet, and keeps the on-screen count and box or product
 * list in step with it. The constructor restores the saved tab and capacity limit from Config and
 * subscribes to the shared scanner listener. Shown resumes that listener and FormClosed
 * unsubscribes from it. Every scan passes through OnBoxScanned, which checks the box, adds it to
 * Pallet and calls UpdateInfo(true). UpdateInfo recounts the boxes, may offer to close the pallet
 * once the limit is reached, and rebinds only the visible grid. Clearing, deleting a box or
 * switching tabs also ends in UpdateInfo.
 */
using SolbeTor.Models;
using SolbeTor.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolbeTor
{
    /// <summary>
    /// Loads closed boxes onto one pallet. Barcodes come from the text box or from the shared
    /// serial scanner, and both paths end in OnBoxScanned.
    /// </summary>
    public class frmAgregatePallet : Form
    {
        /// <summary>
        /// Lets Invoke carry the scanned text across to the form's thread as a typed callback.
        /// </summary>
        private delegate void ScannerCallback(string text);
        private IContainer components;
        private TextBox txtPalletBarcode;
        private Label lblSelectedBox;
        private Label lblAgregateTitle;
        private Label lblFilled;
        private Label lblFilledInfo;
        private Button btnScan;
        private TextBox txtBox;
        private Label lblScanBox;
        private Label lblScanError;
        private TabControl tabCtlPalletView;
        private TabPage tabViewBoxes;
        private TabPage tabViewProducts;
        private Button btnClear;
        private Button btnClosePallet;
        private DataGridView gvBoxes;
        private DataGridView gvProducts;
        private DataGridViewTextBoxColumn colprod_Name;
        private DataGridViewTextBoxColumn colprod_Qty;
        private ContextMenuStrip contextMenuBoxes;
        private ToolStripMenuItem mnuDeleteBox;
        private CheckBox chkLimitCapacity;
        private NumericUpDown numBoxCount;
        private Label lblBoxesSuffix;
        private DataGridViewTextBoxColumn colbx_ID;
        private DataGridViewTextBoxColumn colbx_Cons;
        private DataGridViewTextBoxColumn colbx_Prodname;
        private DataGridViewTextBoxColumn colbx_PackDate;
        private DataGridViewTextBoxColumn colbx_Qty;

        /// <summary>
        /// Set once in the constructor and checked for null in Load. Every add, clear, close and
        /// count goes through this object.
        /// </summary>
        public PalletInfo Pallet { get; set; }

        public frmAgregatePallet(PalletInfo pallet)
        {
            InitializeComponent();
            // Pallet must be assigned before the tab index is set. Changing SelectedIndex raises
            // SelectedIndexChanged, which calls UpdateInfo, and that reads Pallet.
            Pallet = pallet;
            // The saved tab index may not fit the tabs that exist. For example, a stored 2 with
            // only 2 tabs falls back to 0.
            var viewIndex = Config.PalletViewIndex;
            if (viewIndex > tabCtlPalletView.TabCount - 1)
                viewIndex = 0;
            // When the index is already 0, no change event fires, so the grid is first filled by
            // UpdateInfo in Load.
            tabCtlPalletView.SelectedIndex = viewIndex;
            gvBoxes.AutoGenerateColumns = false;
            gvProducts.AutoGenerateColumns = false;
            // NumericUpDown rejects values outside its range, which InitializeComponent sets to a
            // maximum of 300. This replaces the designer's 133 with the stored limit.
            numBoxCount.Value = Config.PalletCapLimit;

            // Paired with the removal in FormClosed, so the shared listener holds this form only
            // while it is open.
            if (Config.ScannerListener != null)
                Config.ScannerListener.DataReceived += Scanner_DataReceived;
        }

        private void Scanner_DataReceived(RS232Listener sender, RS232EventArgs args)
        {
            // Suspend the scanner before marshalling so no further scan arrives while this one is
            // being handled. ScannerData resumes it.
            Config.ScannerListener.SuspendSendingData();
            // Invoke runs ScannerData on the form's thread and blocks until it finishes, so scans
            // are handled one at a time.
            this.Invoke(new ScannerCallback(ScannerData), args.Data);
        }

        private void ScannerData(string data)
        {
            // Resume only after the box is processed and the grids are refreshed, even when that
            // throws.
            try { OnBoxScanned(data); }
            finally { Config.ScannerListener.ResumeSendingData(); }
        }

        private void frmAgregatePallet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detach from the shared listener so it stops calling into a closed form.
            if (Config.ScannerListener != null)
                Config.ScannerListener.DataReceived -= Scanner_DataReceived;
        }

        private void frmAgregatePallet_Load(object sender, EventArgs e)
        {
            // Without a pallet nothing on this form can work, so it closes straight away.
            if (Pallet == null)
            {
                MessageBox.Show(Globalizer.ID_frmAgregatePallet_Could_not_get_pallet_info, Globalizer._SERVER_RESPONSE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            txtPalletBarcode.Text = Pallet.Barcode;
            // Called without boxAdded, so opening a pallet that is already at the limit does not
            // raise the close prompt.
            UpdateInfo();
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter submits, so a scanner that types into the box and ends with Enter behaves
            // like a button press.
            if (Keys.Enter == e.KeyCode)
            {
                OnBoxScanned();
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            OnBoxScanned();
        }

        /// <summary>
        /// Saving the index here is what lets the constructor reopen this form on the same tab next
        /// time.
        /// </summary>
        private void tabCtlPalletView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the selected tab's grid is filled, so switching tabs must rebuild the view.
            Config.PalletViewIndex = tabCtlPalletView.SelectedIndex;
            UpdateInfo();
        }

        private void btnClosePallet_Click(object sender, EventArgs e)
        {
            // Any answer but Yes leaves the pallet open and puts the cursor back in the scan box.
            if (DialogResult.Yes != MessageBox.Show(Globalizer.ID_frmAgregatePallet_You_sure_to_finish_agregating_pallet, Globalizer.ID_frmAgregatePallet_Pallet_closure, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                txtBox.Focus();
                return;
            }
            ClosePallet();
        }

        /// <summary>
        /// Shared by the Close button and the capacity prompt. The form closes whether or not
        /// Pallet.Close succeeds, and the success message appears only when it returns true.
        /// </summary>
        private void ClosePallet()
        {
            if (Pallet.Close())
            { MessageBox.Show(Globalizer._PALLET_CLOSED, Globalizer._AGREGATION, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }            
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != MessageBox.Show(Globalizer.ID_frmAgregatePallet_Are_you_sure_to_clean_pallet, Globalizer._PALLET_CLEANUP, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                txtBox.Focus();
                return;
            }

            // The following UpdateInfo sets the count to the new total and disables Clear and
            // Close once the pallet is empty.
            DbManager.ClearPallet(Pallet);
            UpdateInfo();
            MessageBox.Show(Globalizer.ID_frmAgregatePallet_Pallet_has_been_cleaned, Globalizer._PALLET_CLEANUP, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Hides the result of the last scan, which no longer matches the pallet's contents.
            lblScanError.Visible = false;
        }

        protected void OnBoxScanned(string barcode = null)
        {
            // This is the default message. If no box matches the barcode it stays "not recognized"
            // and is shown as an error.
            lblScanError.Text = Globalizer._BARCODE_NOT_RECOGNIZED;
            lblScanError.Visible = false;
            bool isError = false;

            // A null barcode means the scan came from the text box rather than the serial scanner.
            if (barcode == null)
                barcode = txtBox.Text;

            // The lookup runs on whatever text was entered. No check is made for blank input
            // first.
            var box = DbManager.SelectBox(barcode);
            // The input is cleared whatever the result, so the next scan starts empty.
            txtBox.Text = string.Empty;
            if (box != null)
            {
                // A box that already has a pallet id is rejected, even if it is this pallet.
                if (!box.PalletId.HasValue)
                {
                    // A pack date marks the box as closed. Open boxes are refused.
                    if (box.PackDate.HasValue)
                    {
                        isError = false;
                        // The box is added before UpdateInfo(true), so the new count includes it
                        // and can reach the capacity limit.
                        Pallet.AddBox(box);
                        lblScanError.Text = Globalizer.ID_frmAgregatePallet_Box_added;
                        UpdateInfo(true);
                    }
                    else
                    {
                        lblScanError.Text = Globalizer.ID_frmAgregatePallet_This_box_is_not_closed;
                        isError = true;
                    }
                }
                else
                {
                    lblScanError.Text = Globalizer.ID_frmAgregatePallet_This_box_is_already_on_pallet;
                    isError = true;
                }
            }
            else
            {
                // The text is still the default set at the top, so an unknown barcode shows as not
                // recognized, in red.
                isError = true;
            }

            // The label is hidden when there is no message text. Red marks an error and green
            // marks success.
            lblScanError.Visible = lblScanError.Text.Length > 0;
            lblScanError.ForeColor = isError ? Color.FromArgb(192, 0, 0) : Color.FromArgb(0, 192, 0);
            txtBox.Focus();
        }

        /// <summary>
        /// boxAdded is true only from a successful scan, and that is the only way the capacity
        /// prompt can appear.
        /// </summary>
        protected void UpdateInfo(bool boxAdded = false)
        {
            var boxes = Pallet.GetBoxes();
            int boxcount = boxes.Count();
            // The prompt fires only when a box was just added and the count equals the limit
            // exactly. With a limit of 133 it appears as the 133rd box is added, and not again
            // for later boxes or other refreshes.
            if (boxAdded && chkLimitCapacity.Checked && numBoxCount.Value == boxcount)
            {
                // Yes closes the pallet and the form, then returns before labels and grids are
                // touched. No falls through to an ordinary refresh.
                if (DialogResult.Yes == MessageBox.Show(string.Format(Globalizer._SUBST_PALLET_FILLED_WITH_COUNT_BOXES_CLOSE_PALLET_PROMPT, boxcount), Globalizer._PALLET_FILLED, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    ClosePallet();
                    return;
                }
            }
            lblFilled.Text = boxcount.ToString();
            // An empty pallet can be neither cleared nor closed.
            btnClear.Enabled = boxcount > 0;
            btnClosePallet.Enabled = boxcount > 0;

            // Boxes are read again because the pallet may have changed while the prompt was open.
            boxes = Pallet.GetBoxes();
            // The tab that is not shown keeps its old data. Selecting it raises
            // SelectedIndexChanged, which rebuilds it.
            if (tabViewBoxes == tabCtlPalletView.SelectedTab)
            {
                // The property names must match the grid columns' DataPropertyName values: Id,
                // ConsignmentId, ProductName, PackDate and StampCount.
                var virtBoxes = boxes.Select(b => new { b.Id, b.ConsignmentId, b.ProductName, b.PackDate, StampCount = b.GetStamps().Count() }).ToList().ToBindingList();
                gvBoxes.DataSource = virtBoxes;
            }
            else if (tabViewProducts == tabCtlPalletView.SelectedTab)
            {
                // Per-product totals add up stamps, not boxes. Two boxes of one product with 10
                // and 12 stamps show 22.
                var virtBoxes = boxes.GroupBy(box => box.ProductName, box => box.GetStamps().Count(),
                    (key, values) => new { ProductName = key, Count = values.Sum() }).ToList().ToBindingList();
                // ProductName and Count match the DataPropertyName values of the two product
                // columns.
                gvProducts.DataSource = virtBoxes;
            }
            txtBox.Focus();
        }

        private void mnuDeleteBox_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. With no row selected the menu item does
            // nothing.
            if (gvBoxes.SelectedRows.Count > 0)
            {
                object dataItem = gvBoxes.SelectedRows[0].DataBoundItem;
                // The row is an anonymous type, so its Id is read through dynamic and the box is
                // fetched fresh by that id.
                BoxInfo box = BoxInfo.Select(((dynamic)dataItem).Id);
                // If no box is found for the id, nothing happens and no message is shown.
                if (box != null && DialogResult.Yes == MessageBox.Show(string.Format(Globalizer._SUBST_frmAgregatePallet_You_sure_delete_BOX_BARCODE_ID_BOX_ID_from_pallet, box.Barcode, box.Id), Globalizer.ID_frmAgregatePallet_Box_deletion, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Clearing the pallet id takes the box off the pallet, and saving it makes the
                    // change stick before the grid is rebuilt.
                    box.PalletId = null;
                    box.Update(false);
                    UpdateInfo();
                }
            }
        }

        private void chkLimitCapacity_CheckedChanged(object sender, EventArgs e)
        {
            // Only the spinner's enabled state changes. UpdateInfo reads the checkbox directly, so
            // the limit applies only while the box is checked.
            numBoxCount.Enabled = ((CheckBox)sender).Checked;
        }

        private void frmAgregatePallet_Shown(object sender, EventArgs e)
        {
            // Scanner data starts flowing only once the form is visible.
            if (Config.ScannerListener != null)
                Config.ScannerListener.ResumeSendingData();
        }

        private void lblBoxesSuffix_Click(object sender, EventArgs e)
        {

        }

        private void numBoxCount_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// contextMenuBoxes was created with components, so disposing components also disposes the
        /// menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, loads text and layout from the form's resources, and wires every
        /// event handler used above. Each grid column's DataPropertyName must match a property of
        /// the anonymous rows built in UpdateInfo, or that column stays blank. The box count
        /// spinner is limited to 300 and defaults to 133 until the constructor replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAgregatePallet));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.txtPalletBarcode = new TextBox();
            this.lblSelectedBox = new Label();
            this.lblAgregateTitle = new Label();
            this.lblFilled = new Label();
            this.lblFilledInfo = new Label();
            this.btnScan = new Button();
            this.txtBox = new TextBox();
            this.lblScanBox = new Label();
            this.lblScanError = new Label();
            this.tabCtlPalletView = new TabControl();
            this.tabViewBoxes = new TabPage();
            this.gvBoxes = new DataGridView();
            this.contextMenuBoxes = new ContextMenuStrip(this.components);
            this.mnuDeleteBox = new ToolStripMenuItem();
            this.tabViewProducts = new TabPage();
            this.gvProducts = new DataGridView();
            this.colprod_Name = new DataGridViewTextBoxColumn();
            this.colprod_Qty = new DataGridViewTextBoxColumn();
            this.btnClear = new Button();
            this.btnClosePallet = new Button();
            this.chkLimitCapacity = new CheckBox();
            this.numBoxCount = new NumericUpDown();
            this.lblBoxesSuffix = new Label();
            this.colbx_ID = new DataGridViewTextBoxColumn();
            this.colbx_Cons = new DataGridViewTextBoxColumn();
            this.colbx_Prodname = new DataGridViewTextBoxColumn();
            this.colbx_PackDate = new DataGridViewTextBoxColumn();
            this.colbx_Qty = new DataGridViewTextBoxColumn();
            this.tabCtlPalletView.SuspendLayout();
            this.tabViewBoxes.SuspendLayout();
            ((ISupportInitialize)this.gvBoxes).BeginInit();
            this.contextMenuBoxes.SuspendLayout();
            this.tabViewProducts.SuspendLayout();
            ((ISupportInitialize)this.gvProducts).BeginInit();
            ((ISupportInitialize)this.numBoxCount).BeginInit();
            this.SuspendLayout();
            // 
            // txtPalletBarcode
            // 
            resources.ApplyResources(this.txtPalletBarcode, "txtPalletBarcode");
            this.txtPalletBarcode.BorderStyle = BorderStyle.None;
            this.txtPalletBarcode.Name = "txtPalletBarcode";
            this.txtPalletBarcode.ReadOnly = true;
            this.txtPalletBarcode.TabStop = false;
            // 
            // lblSelectedBox
            // 
            resources.ApplyResources(this.lblSelectedBox, "lblSelectedBox");
            this.lblSelectedBox.Name = "lblSelectedBox";
            // 
            // lblAgregateTitle
            // 
            resources.ApplyResources(this.lblAgregateTitle, "lblAgregateTitle");
            this.lblAgregateTitle.Name = "lblAgregateTitle";
            // 
            // lblFilled
            // 
            resources.ApplyResources(this.lblFilled, "lblFilled");
            this.lblFilled.Name = "lblFilled";
            // 
            // lblFilledInfo
            // 
            resources.ApplyResources(this.lblFilledInfo, "lblFilledInfo");
            this.lblFilledInfo.Name = "lblFilledInfo";
            // 
            // btnScan
            // 
            resources.ApplyResources(this.btnScan, "btnScan");
            this.btnScan.Name = "btnScan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            // 
            // txtBox
            // 
            resources.ApplyResources(this.txtBox, "txtBox");
            this.txtBox.Name = "txtBox";
            this.txtBox.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
            // 
            // lblScanBox
            // 
            resources.ApplyResources(this.lblScanBox, "lblScanBox");
            this.lblScanBox.Name = "lblScanBox";
            // 
            // lblScanError
            // 
            resources.ApplyResources(this.lblScanError, "lblScanError");
            this.lblScanError.ForeColor = Color.Maroon;
            this.lblScanError.Name = "lblScanError";
            // 
            // tabCtlPalletView
            // 
            resources.ApplyResources(this.tabCtlPalletView, "tabCtlPalletView");
            this.tabCtlPalletView.Controls.Add(this.tabViewBoxes);
            this.tabCtlPalletView.Controls.Add(this.tabViewProducts);
            this.tabCtlPalletView.Name = "tabCtlPalletView";
            this.tabCtlPalletView.SelectedIndex = 0;
            this.tabCtlPalletView.SelectedIndexChanged += new EventHandler(this.tabCtlPalletView_SelectedIndexChanged);
            // 
            // tabViewBoxes
            // 
            resources.ApplyResources(this.tabViewBoxes, "tabViewBoxes");
            this.tabViewBoxes.Controls.Add(this.gvBoxes);
            this.tabViewBoxes.Name = "tabViewBoxes";
            this.tabViewBoxes.UseVisualStyleBackColor = true;
            // 
            // gvBoxes
            // 
            resources.ApplyResources(this.gvBoxes, "gvBoxes");
            this.gvBoxes.AllowUserToAddRows = false;
            this.gvBoxes.AllowUserToDeleteRows = false;
            this.gvBoxes.AllowUserToResizeRows = false;
            this.gvBoxes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvBoxes.Columns.AddRange(new DataGridViewColumn[] {
                this.colbx_ID,
                this.colbx_Cons,
                this.colbx_Prodname,
                this.colbx_PackDate,
                this.colbx_Qty});
            this.gvBoxes.ContextMenuStrip = this.contextMenuBoxes;
            this.gvBoxes.Name = "gvBoxes";
            this.gvBoxes.RowHeadersVisible = false;
            this.gvBoxes.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvBoxes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // contextMenuBoxes
            // 
            resources.ApplyResources(this.contextMenuBoxes, "contextMenuBoxes");
            this.contextMenuBoxes.Items.AddRange(new ToolStripItem[] {
                this.mnuDeleteBox});
            this.contextMenuBoxes.Name = "contextMenuBoxes";
            // 
            // mnuDeleteBox
            // 
            resources.ApplyResources(this.mnuDeleteBox, "mnuDeleteBox");
            this.mnuDeleteBox.Name = "mnuDeleteBox";
            this.mnuDeleteBox.Click += new EventHandler(this.mnuDeleteBox_Click);
            // 
            // tabViewProducts
            // 
            resources.ApplyResources(this.tabViewProducts, "tabViewProducts");
            this.tabViewProducts.Controls.Add(this.gvProducts);
            this.tabViewProducts.Name = "tabViewProducts";
            this.tabViewProducts.UseVisualStyleBackColor = true;
            // 
            // gvProducts
            // 
            resources.ApplyResources(this.gvProducts, "gvProducts");
            this.gvProducts.AllowUserToAddRows = false;
            this.gvProducts.AllowUserToDeleteRows = false;
            this.gvProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProducts.Columns.AddRange(new DataGridViewColumn[] {
                this.colprod_Name,
                this.colprod_Qty});
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.RowHeadersVisible = false;
            this.gvProducts.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // colprod_Name
            // 
            this.colprod_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colprod_Name.DataPropertyName = "ProductName";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colprod_Name.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.colprod_Name, "colprod_Name");
            this.colprod_Name.Name = "colprod_Name";
            this.colprod_Name.ReadOnly = true;
            // 
            // colprod_Qty
            // 
            this.colprod_Qty.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colprod_Qty.DataPropertyName = "Count";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Padding = new Padding(0, 0, 3, 0);
            this.colprod_Qty.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.colprod_Qty, "colprod_Qty");
            this.colprod_Qty.Name = "colprod_Qty";
            this.colprod_Qty.ReadOnly = true;
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnClosePallet
            // 
            resources.ApplyResources(this.btnClosePallet, "btnClosePallet");
            this.btnClosePallet.Name = "btnClosePallet";
            this.btnClosePallet.UseVisualStyleBackColor = true;
            this.btnClosePallet.Click += new EventHandler(this.btnClosePallet_Click);
            // 
            // chkLimitCapacity
            // 
            resources.ApplyResources(this.chkLimitCapacity, "chkLimitCapacity");
            this.chkLimitCapacity.Name = "chkLimitCapacity";
            this.chkLimitCapacity.UseVisualStyleBackColor = true;
            this.chkLimitCapacity.CheckedChanged += new EventHandler(this.chkLimitCapacity_CheckedChanged);
            // 
            // numBoxCount
            // 
            resources.ApplyResources(this.numBoxCount, "numBoxCount");
            this.numBoxCount.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numBoxCount.Name = "numBoxCount";
            this.numBoxCount.Value = new decimal(new int[] { 133, 0, 0, 0 });
            this.numBoxCount.ValueChanged += new EventHandler(this.numBoxCount_ValueChanged);
            // 
            // lblBoxesSuffix
            // 
            resources.ApplyResources(this.lblBoxesSuffix, "lblBoxesSuffix");
            this.lblBoxesSuffix.Name = "lblBoxesSuffix";
            this.lblBoxesSuffix.Click += new EventHandler(this.lblBoxesSuffix_Click);
            // 
            // colbx_ID
            // 
            this.colbx_ID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colbx_ID.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Padding = new Padding(0, 0, 3, 0);
            this.colbx_ID.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.colbx_ID, "colbx_ID");
            this.colbx_ID.Name = "colbx_ID";
            this.colbx_ID.ReadOnly = true;
            // 
            // colbx_Cons
            // 
            this.colbx_Cons.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colbx_Cons.DataPropertyName = "ConsignmentId";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colbx_Cons.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.colbx_Cons, "colbx_Cons");
            this.colbx_Cons.Name = "colbx_Cons";
            this.colbx_Cons.ReadOnly = true;
            // 
            // colbx_Prodname
            // 
            this.colbx_Prodname.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colbx_Prodname.DataPropertyName = "ProductName";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colbx_Prodname.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.colbx_Prodname, "colbx_Prodname");
            this.colbx_Prodname.Name = "colbx_Prodname";
            this.colbx_Prodname.ReadOnly = true;
            // 
            // colbx_PackDate
            // 
            this.colbx_PackDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colbx_PackDate.DataPropertyName = "PackDate";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd.MM.yyyy HH:mm:ss";
            this.colbx_PackDate.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.colbx_PackDate, "colbx_PackDate");
            this.colbx_PackDate.Name = "colbx_PackDate";
            this.colbx_PackDate.ReadOnly = true;
            // 
            // colbx_Qty
            // 
            this.colbx_Qty.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colbx_Qty.DataPropertyName = "StampCount";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Padding = new Padding(0, 0, 3, 0);
            this.colbx_Qty.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.colbx_Qty, "colbx_Qty");
            this.colbx_Qty.Name = "colbx_Qty";
            this.colbx_Qty.ReadOnly = true;
            // 
            // frmAgregatePallet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblBoxesSuffix);
            this.Controls.Add(this.numBoxCount);
            this.Controls.Add(this.chkLimitCapacity);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClosePallet);
            this.Controls.Add(this.tabCtlPalletView);
            this.Controls.Add(this.lblScanError);
            this.Controls.Add(this.lblFilled);
            this.Controls.Add(this.lblFilledInfo);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.lblScanBox);
            this.Controls.Add(this.txtPalletBarcode);
            this.Controls.Add(this.lblSelectedBox);
            this.Controls.Add(this.lblAgregateTitle);
            this.Name = "frmAgregatePallet";
            this.FormClosed += new FormClosedEventHandler(this.frmAgregatePallet_FormClosed);
            this.Load += new EventHandler(this.frmAgregatePallet_Load);
            this.Shown += new EventHandler(this.frmAgregatePallet_Shown);
            this.tabCtlPalletView.ResumeLayout(false);
            this.tabViewBoxes.ResumeLayout(false);
            ((ISupportInitialize)this.gvBoxes).EndInit();
            this.contextMenuBoxes.ResumeLayout(false);
            this.tabViewProducts.ResumeLayout(false);
            ((ISupportInitialize)this.gvProducts).EndInit();
            ((ISupportInitialize)this.numBoxCount).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
