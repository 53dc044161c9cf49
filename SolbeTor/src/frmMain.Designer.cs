namespace SolbeTor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolbeTor.frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripMain = new System.Windows.Forms.ToolStripContainer();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.pnlStamps = new System.Windows.Forms.Panel();
            this.pnlLoadStampsStep = new System.Windows.Forms.Panel();
            this.btnChangeSelectedConsignment = new System.Windows.Forms.Button();
            this.lblSelectedConsignment = new System.Windows.Forms.Label();
            this.lblSelectedConsignmentLabel = new System.Windows.Forms.Label();
            this.lblStampsExplanation = new System.Windows.Forms.Label();
            this.lblStampsAnnotation = new System.Windows.Forms.Label();
            this.btnLoadStamps = new System.Windows.Forms.Button();
            this.pnlSelectConsignmentStep = new System.Windows.Forms.Panel();
            this.btnSelectConsignment = new System.Windows.Forms.Button();
            this.btnCreateConsignmentsFromStamp2 = new System.Windows.Forms.Button();
            this.lblSelectConsignment = new System.Windows.Forms.Label();
            this.cmbSelectConsignment = new System.Windows.Forms.ComboBox();
            this.pnlNoConsignments = new System.Windows.Forms.Panel();
            this.btnCreateConsignmentFromStamps = new System.Windows.Forms.Button();
            this.lblNoConsignments = new System.Windows.Forms.Label();
            this.lblStampsTitle = new System.Windows.Forms.Label();
            this.pnlProducts = new System.Windows.Forms.Panel();
            this.btnNewConsignmentFromProduct = new System.Windows.Forms.Button();
            this.btnNewProduct = new System.Windows.Forms.Button();
            this.btnSyncronizeProducts = new System.Windows.Forms.Button();
            this.dgvProducts = new System.Windows.Forms.DataGridView();
            this.colProductsEAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductsEGAIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProductsAnnotation = new System.Windows.Forms.Label();
            this.lblProductsTitle = new System.Windows.Forms.Label();
            this.pnlConsignments = new System.Windows.Forms.Panel();
            this.btnNewConsignment = new System.Windows.Forms.Button();
            this.grpBoxes = new System.Windows.Forms.GroupBox();
            this.lblLoadMixedContentBoxes = new System.Windows.Forms.Label();
            this.btnConsignments_LoadMixedContentBoxes = new System.Windows.Forms.Button();
            this.lblLoadBoxesFromServer = new System.Windows.Forms.Label();
            this.btnConsignments_SyncBoxes = new System.Windows.Forms.Button();
            this.lblConsignments_Boxes_Count = new System.Windows.Forms.Label();
            this.grpStamps = new System.Windows.Forms.GroupBox();
            this.lblLoadStampsFromServerInformation = new System.Windows.Forms.Label();
            this.btnCons_LoadStampsFromServer = new System.Windows.Forms.Button();
            this.lblLoadStampsInformation = new System.Windows.Forms.Label();
            this.btnCons_LoadStamps = new System.Windows.Forms.Button();
            this.lblConsignments_Stamps_Count = new System.Windows.Forms.Label();
            this.btnSyncConsignments = new System.Windows.Forms.Button();
            this.dgvConsignments = new System.Windows.Forms.DataGridView();
            this.colConsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsUsertag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRangeCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblConsignmentAnnotation = new System.Windows.Forms.Label();
            this.lblConsignmentsTitle = new System.Windows.Forms.Label();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.btnRestoreDefaults = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabLanguage = new System.Windows.Forms.TabPage();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.lblRestartIsNecessaryInfo = new System.Windows.Forms.Label();
            this.lblSelectLangTitle = new System.Windows.Forms.Label();
            this.tabConnectionSettings = new System.Windows.Forms.TabPage();
            this.grpCredentials = new System.Windows.Forms.GroupBox();
            this.chkShowPassword = new System.Windows.Forms.CheckBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.chkRememberCredentials = new System.Windows.Forms.CheckBox();
            this.grpServerSettings = new System.Windows.Forms.GroupBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblServerAddress = new System.Windows.Forms.Label();
            this.txtServerAddress = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.chkUseDefaultServer = new System.Windows.Forms.CheckBox();
            this.tabProxySettings = new System.Windows.Forms.TabPage();
            this.grpProxy = new System.Windows.Forms.GroupBox();
            this.chkShowProxyPassword = new System.Windows.Forms.CheckBox();
            this.lblProxyPassword = new System.Windows.Forms.Label();
            this.txtProxyPassword = new System.Windows.Forms.TextBox();
            this.txtProxyLogin = new System.Windows.Forms.TextBox();
            this.lblProxyLogin = new System.Windows.Forms.Label();
            this.lblProxyAuth = new System.Windows.Forms.Label();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.lblProxyServer = new System.Windows.Forms.Label();
            this.chkUseProxy = new System.Windows.Forms.CheckBox();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblShrinkDbInfo = new System.Windows.Forms.Label();
            this.lblCleanDbInfo = new System.Windows.Forms.Label();
            this.btnShrinkDb = new System.Windows.Forms.Button();
            this.btnCleanDb = new System.Windows.Forms.Button();
            this.tabMisc = new System.Windows.Forms.TabPage();
            this.chkUseVirtualBoxesOnScan = new System.Windows.Forms.CheckBox();
            this.lblPalletCapBoxes = new System.Windows.Forms.Label();
            this.lblPalletCap = new System.Windows.Forms.Label();
            this.numPalletCapDefault = new System.Windows.Forms.NumericUpDown();
            this.chkRequireContinuousStampRange = new System.Windows.Forms.CheckBox();
            this.tabScanner = new System.Windows.Forms.TabPage();
            this.lblScannerSettingsInfo = new System.Windows.Forms.Label();
            this.btnRescanCOMPorts = new System.Windows.Forms.Button();
            this.btnReconnectScanner = new System.Windows.Forms.Button();
            this.flowSettingsComPorts = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSettingsTitle = new System.Windows.Forms.Label();
            this.pnlBarcodes = new System.Windows.Forms.Panel();
            this.lblPalletLoadResult = new System.Windows.Forms.Label();
            this.btnLoadPallets = new System.Windows.Forms.Button();
            this.lblBoxLoadResult = new System.Windows.Forms.Label();
            this.btnLoadBoxes = new System.Windows.Forms.Button();
            this.lblBarcodesAnnotation = new System.Windows.Forms.Label();
            this.lblLoadBarcodes = new System.Windows.Forms.Label();
            this.pnlAggregation = new System.Windows.Forms.Panel();
            this.chkAddToPallet = new System.Windows.Forms.CheckBox();
            this.grpPutBoxesOnPallet = new System.Windows.Forms.GroupBox();
            this.pnlPalletSelected = new System.Windows.Forms.Panel();
            this.lblPalletPlaces = new System.Windows.Forms.Label();
            this.lblPalletPlacesInfo = new System.Windows.Forms.Label();
            this.lblSelectedPalletBarcode = new System.Windows.Forms.Label();
            this.lblSelectedPalletInfo = new System.Windows.Forms.Label();
            this.btnUnsetPallet = new System.Windows.Forms.Button();
            this.pnlPalletNotSelected = new System.Windows.Forms.Panel();
            this.lblPalletScanError = new System.Windows.Forms.Label();
            this.btnSelectPallet = new System.Windows.Forms.Button();
            this.txtSelectedPallet = new System.Windows.Forms.TextBox();
            this.lblPalletNotSelectedInfo = new System.Windows.Forms.Label();
            this.lblDeagregationAnnotation = new System.Windows.Forms.Label();
            this.chkDeagregate = new System.Windows.Forms.CheckBox();
            this.grpSendToServer = new System.Windows.Forms.GroupBox();
            this.chkDeleteAfterSend = new System.Windows.Forms.CheckBox();
            this.lblDataToSend = new System.Windows.Forms.Label();
            this.btnSendData = new System.Windows.Forms.Button();
            this.lblScanError = new System.Windows.Forms.Label();
            this.btnScanMain = new System.Windows.Forms.Button();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.lblAgregationInstructions = new System.Windows.Forms.Label();
            this.lblAgregationTitle = new System.Windows.Forms.Label();
            this.pnlVerification = new System.Windows.Forms.Panel();
            this.chkAggrRefreshEverything = new System.Windows.Forms.CheckBox();
            this.btnRefreshWaybills = new System.Windows.Forms.Button();
            this.dgvWaybills = new System.Windows.Forms.DataGridView();
            this.colWBNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWBDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWBReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWBShipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWBStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblChecksAnnotation = new System.Windows.Forms.Label();
            this.lblChecksTitle = new System.Windows.Forms.Label();
            this.splitterMain = new System.Windows.Forms.SplitContainer();
            this.lstMenu = new System.Windows.Forms.ListBox();
            this.logLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuProd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuProdCreateProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuProdCreateConsignment = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMain.BottomToolStripPanel.SuspendLayout();
            this.toolStripMain.ContentPanel.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.pnlStamps.SuspendLayout();
            this.pnlLoadStampsStep.SuspendLayout();
            this.pnlSelectConsignmentStep.SuspendLayout();
            this.pnlNoConsignments.SuspendLayout();
            this.pnlProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).BeginInit();
            this.pnlConsignments.SuspendLayout();
            this.grpBoxes.SuspendLayout();
            this.grpStamps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsignments)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabLanguage.SuspendLayout();
            this.tabConnectionSettings.SuspendLayout();
            this.grpCredentials.SuspendLayout();
            this.grpServerSettings.SuspendLayout();
            this.tabProxySettings.SuspendLayout();
            this.grpProxy.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.tabMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPalletCapDefault)).BeginInit();
            this.tabScanner.SuspendLayout();
            this.pnlBarcodes.SuspendLayout();
            this.pnlAggregation.SuspendLayout();
            this.grpPutBoxesOnPallet.SuspendLayout();
            this.pnlPalletSelected.SuspendLayout();
            this.pnlPalletNotSelected.SuspendLayout();
            this.grpSendToServer.SuspendLayout();
            this.pnlVerification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaybills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).BeginInit();
            this.splitterMain.Panel1.SuspendLayout();
            this.splitterMain.Panel2.SuspendLayout();
            this.splitterMain.SuspendLayout();
            this.contextMenuProd.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            // 
            // toolStripMain.BottomToolStripPanel
            // 
            this.toolStripMain.BottomToolStripPanel.Controls.Add(this.statusMain);
            // 
            // toolStripMain.ContentPanel
            // 
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlStamps);
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlProducts);
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlConsignments);
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlSettings);
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlBarcodes);
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlAggregation);
            this.toolStripMain.ContentPanel.Controls.Add(this.pnlVerification);
            resources.ApplyResources(this.toolStripMain.ContentPanel, "toolStripMain.ContentPanel");
            resources.ApplyResources(this.toolStripMain, "toolStripMain");
            this.toolStripMain.Name = "toolStripMain";
            // 
            // statusMain
            // 
            resources.ApplyResources(this.statusMain, "statusMain");
            this.statusMain.Name = "statusMain";
            // 
            // pnlStamps
            // 
            this.pnlStamps.BackColor = System.Drawing.SystemColors.Control;
            this.pnlStamps.Controls.Add(this.pnlLoadStampsStep);
            this.pnlStamps.Controls.Add(this.pnlSelectConsignmentStep);
            this.pnlStamps.Controls.Add(this.pnlNoConsignments);
            this.pnlStamps.Controls.Add(this.lblStampsTitle);
            resources.ApplyResources(this.pnlStamps, "pnlStamps");
            this.pnlStamps.Name = "pnlStamps";
            // 
            // pnlLoadStampsStep
            // 
            resources.ApplyResources(this.pnlLoadStampsStep, "pnlLoadStampsStep");
            this.pnlLoadStampsStep.Controls.Add(this.btnChangeSelectedConsignment);
            this.pnlLoadStampsStep.Controls.Add(this.lblSelectedConsignment);
            this.pnlLoadStampsStep.Controls.Add(this.lblSelectedConsignmentLabel);
            this.pnlLoadStampsStep.Controls.Add(this.lblStampsExplanation);
            this.pnlLoadStampsStep.Controls.Add(this.lblStampsAnnotation);
            this.pnlLoadStampsStep.Controls.Add(this.btnLoadStamps);
            this.pnlLoadStampsStep.Name = "pnlLoadStampsStep";
            // 
            // btnChangeSelectedConsignment
            // 
            resources.ApplyResources(this.btnChangeSelectedConsignment, "btnChangeSelectedConsignment");
            this.btnChangeSelectedConsignment.Name = "btnChangeSelectedConsignment";
            this.btnChangeSelectedConsignment.UseVisualStyleBackColor = true;
            this.btnChangeSelectedConsignment.Click += new System.EventHandler(this.btnChangeSelectedConsignment_Click);
            // 
            // lblSelectedConsignment
            // 
            resources.ApplyResources(this.lblSelectedConsignment, "lblSelectedConsignment");
            this.lblSelectedConsignment.Name = "lblSelectedConsignment";
            // 
            // lblSelectedConsignmentLabel
            // 
            resources.ApplyResources(this.lblSelectedConsignmentLabel, "lblSelectedConsignmentLabel");
            this.lblSelectedConsignmentLabel.Name = "lblSelectedConsignmentLabel";
            // 
            // lblStampsExplanation
            // 
            resources.ApplyResources(this.lblStampsExplanation, "lblStampsExplanation");
            this.lblStampsExplanation.Name = "lblStampsExplanation";
            // 
            // lblStampsAnnotation
            // 
            resources.ApplyResources(this.lblStampsAnnotation, "lblStampsAnnotation");
            this.lblStampsAnnotation.Name = "lblStampsAnnotation";
            // 
            // btnLoadStamps
            // 
            resources.ApplyResources(this.btnLoadStamps, "btnLoadStamps");
            this.btnLoadStamps.Name = "btnLoadStamps";
            this.btnLoadStamps.UseVisualStyleBackColor = true;
            this.btnLoadStamps.Click += new System.EventHandler(this.btnLoadStamps_Click);
            // 
            // pnlSelectConsignmentStep
            // 
            resources.ApplyResources(this.pnlSelectConsignmentStep, "pnlSelectConsignmentStep");
            this.pnlSelectConsignmentStep.Controls.Add(this.btnSelectConsignment);
            this.pnlSelectConsignmentStep.Controls.Add(this.btnCreateConsignmentsFromStamp2);
            this.pnlSelectConsignmentStep.Controls.Add(this.lblSelectConsignment);
            this.pnlSelectConsignmentStep.Controls.Add(this.cmbSelectConsignment);
            this.pnlSelectConsignmentStep.Name = "pnlSelectConsignmentStep";
            // 
            // btnSelectConsignment
            // 
            resources.ApplyResources(this.btnSelectConsignment, "btnSelectConsignment");
            this.btnSelectConsignment.Name = "btnSelectConsignment";
            this.btnSelectConsignment.UseVisualStyleBackColor = true;
            this.btnSelectConsignment.Click += new System.EventHandler(this.btnSelectConsignment_Click);
            // 
            // btnCreateConsignmentsFromStamp2
            // 
            resources.ApplyResources(this.btnCreateConsignmentsFromStamp2, "btnCreateConsignmentsFromStamp2");
            this.btnCreateConsignmentsFromStamp2.Name = "btnCreateConsignmentsFromStamp2";
            this.btnCreateConsignmentsFromStamp2.UseVisualStyleBackColor = true;
            this.btnCreateConsignmentsFromStamp2.Click += new System.EventHandler(this.btnCreateConsignmentFromStamps_Click);
            // 
            // lblSelectConsignment
            // 
            resources.ApplyResources(this.lblSelectConsignment, "lblSelectConsignment");
            this.lblSelectConsignment.Name = "lblSelectConsignment";
            // 
            // cmbSelectConsignment
            // 
            resources.ApplyResources(this.cmbSelectConsignment, "cmbSelectConsignment");
            this.cmbSelectConsignment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSelectConsignment.FormattingEnabled = true;
            this.cmbSelectConsignment.Name = "cmbSelectConsignment";
            this.cmbSelectConsignment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSelectConsignment_KeyDown);
            // 
            // pnlNoConsignments
            // 
            resources.ApplyResources(this.pnlNoConsignments, "pnlNoConsignments");
            this.pnlNoConsignments.Controls.Add(this.btnCreateConsignmentFromStamps);
            this.pnlNoConsignments.Controls.Add(this.lblNoConsignments);
            this.pnlNoConsignments.Name = "pnlNoConsignments";
            // 
            // btnCreateConsignmentFromStamps
            // 
            resources.ApplyResources(this.btnCreateConsignmentFromStamps, "btnCreateConsignmentFromStamps");
            this.btnCreateConsignmentFromStamps.Name = "btnCreateConsignmentFromStamps";
            this.btnCreateConsignmentFromStamps.UseVisualStyleBackColor = true;
            this.btnCreateConsignmentFromStamps.Click += new System.EventHandler(this.btnCreateConsignmentFromStamps_Click);
            // 
            // lblNoConsignments
            // 
            resources.ApplyResources(this.lblNoConsignments, "lblNoConsignments");
            this.lblNoConsignments.Name = "lblNoConsignments";
            // 
            // lblStampsTitle
            // 
            resources.ApplyResources(this.lblStampsTitle, "lblStampsTitle");
            this.lblStampsTitle.Name = "lblStampsTitle";
            // 
            // pnlProducts
            // 
            this.pnlProducts.BackColor = System.Drawing.SystemColors.Control;
            this.pnlProducts.Controls.Add(this.btnNewConsignmentFromProduct);
            this.pnlProducts.Controls.Add(this.btnNewProduct);
            this.pnlProducts.Controls.Add(this.btnSyncronizeProducts);
            this.pnlProducts.Controls.Add(this.dgvProducts);
            this.pnlProducts.Controls.Add(this.lblProductsAnnotation);
            this.pnlProducts.Controls.Add(this.lblProductsTitle);
            resources.ApplyResources(this.pnlProducts, "pnlProducts");
            this.pnlProducts.Name = "pnlProducts";
            // 
            // btnNewConsignmentFromProduct
            // 
            resources.ApplyResources(this.btnNewConsignmentFromProduct, "btnNewConsignmentFromProduct");
            this.btnNewConsignmentFromProduct.Name = "btnNewConsignmentFromProduct";
            this.btnNewConsignmentFromProduct.UseVisualStyleBackColor = true;
            this.btnNewConsignmentFromProduct.Click += new System.EventHandler(this.btnNewConsignmentFromProduct_Click);
            // 
            // btnNewProduct
            // 
            resources.ApplyResources(this.btnNewProduct, "btnNewProduct");
            this.btnNewProduct.Name = "btnNewProduct";
            this.btnNewProduct.UseVisualStyleBackColor = true;
            this.btnNewProduct.Click += new System.EventHandler(this.btnNewProduct_Click);
            // 
            // btnSyncronizeProducts
            // 
            resources.ApplyResources(this.btnSyncronizeProducts, "btnSyncronizeProducts");
            this.btnSyncronizeProducts.Name = "btnSyncronizeProducts";
            this.btnSyncronizeProducts.UseVisualStyleBackColor = true;
            this.btnSyncronizeProducts.Click += new System.EventHandler(this.btnSyncronizeProducts_Click);
            // 
            // dgvProducts
            // 
            this.dgvProducts.AllowUserToAddRows = false;
            this.dgvProducts.AllowUserToDeleteRows = false;
            this.dgvProducts.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvProducts, "dgvProducts");
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProducts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProductsEAN,
            this.colProductsEGAIS,
            this.colProductsName});
            this.dgvProducts.MultiSelect = false;
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.RowHeadersVisible = false;
            this.dgvProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProducts.SelectionChanged += new System.EventHandler(this.dgvProducts_SelectionChanged);
            this.dgvProducts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvProducts_MouseDown);
            // 
            // colProductsEAN
            // 
            this.colProductsEAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colProductsEAN.DataPropertyName = "EAN";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.colProductsEAN.DefaultCellStyle = dataGridViewCellStyle2;
            this.colProductsEAN.Frozen = true;
            resources.ApplyResources(this.colProductsEAN, "colProductsEAN");
            this.colProductsEAN.Name = "colProductsEAN";
            this.colProductsEAN.ReadOnly = true;
            this.colProductsEAN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colProductsEGAIS
            // 
            this.colProductsEGAIS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colProductsEGAIS.DataPropertyName = "AlcCode";
            this.colProductsEGAIS.Frozen = true;
            resources.ApplyResources(this.colProductsEGAIS, "colProductsEGAIS");
            this.colProductsEGAIS.Name = "colProductsEGAIS";
            this.colProductsEGAIS.ReadOnly = true;
            this.colProductsEGAIS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colProductsName
            // 
            this.colProductsName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProductsName.DataPropertyName = "Name";
            resources.ApplyResources(this.colProductsName, "colProductsName");
            this.colProductsName.Name = "colProductsName";
            this.colProductsName.ReadOnly = true;
            // 
            // lblProductsAnnotation
            // 
            resources.ApplyResources(this.lblProductsAnnotation, "lblProductsAnnotation");
            this.lblProductsAnnotation.Name = "lblProductsAnnotation";
            // 
            // lblProductsTitle
            // 
            resources.ApplyResources(this.lblProductsTitle, "lblProductsTitle");
            this.lblProductsTitle.Name = "lblProductsTitle";
            // 
            // pnlConsignments
            // 
            this.pnlConsignments.Controls.Add(this.btnNewConsignment);
            this.pnlConsignments.Controls.Add(this.grpBoxes);
            this.pnlConsignments.Controls.Add(this.grpStamps);
            this.pnlConsignments.Controls.Add(this.btnSyncConsignments);
            this.pnlConsignments.Controls.Add(this.dgvConsignments);
            this.pnlConsignments.Controls.Add(this.lblConsignmentAnnotation);
            this.pnlConsignments.Controls.Add(this.lblConsignmentsTitle);
            resources.ApplyResources(this.pnlConsignments, "pnlConsignments");
            this.pnlConsignments.Name = "pnlConsignments";
            // 
            // btnNewConsignment
            // 
            resources.ApplyResources(this.btnNewConsignment, "btnNewConsignment");
            this.btnNewConsignment.Name = "btnNewConsignment";
            this.btnNewConsignment.UseVisualStyleBackColor = true;
            this.btnNewConsignment.Click += new System.EventHandler(this.btnCreateConsignmentFromStamps_Click);
            // 
            // grpBoxes
            // 
            resources.ApplyResources(this.grpBoxes, "grpBoxes");
            this.grpBoxes.Controls.Add(this.lblLoadMixedContentBoxes);
            this.grpBoxes.Controls.Add(this.btnConsignments_LoadMixedContentBoxes);
            this.grpBoxes.Controls.Add(this.lblLoadBoxesFromServer);
            this.grpBoxes.Controls.Add(this.btnConsignments_SyncBoxes);
            this.grpBoxes.Controls.Add(this.lblConsignments_Boxes_Count);
            this.grpBoxes.Name = "grpBoxes";
            this.grpBoxes.TabStop = false;
            // 
            // lblLoadMixedContentBoxes
            // 
            resources.ApplyResources(this.lblLoadMixedContentBoxes, "lblLoadMixedContentBoxes");
            this.lblLoadMixedContentBoxes.Name = "lblLoadMixedContentBoxes";
            // 
            // btnConsignments_LoadMixedContentBoxes
            // 
            resources.ApplyResources(this.btnConsignments_LoadMixedContentBoxes, "btnConsignments_LoadMixedContentBoxes");
            this.btnConsignments_LoadMixedContentBoxes.Name = "btnConsignments_LoadMixedContentBoxes";
            this.btnConsignments_LoadMixedContentBoxes.UseVisualStyleBackColor = true;
            this.btnConsignments_LoadMixedContentBoxes.Click += new System.EventHandler(this.btnConsignments_LoadMixedContentBoxes_Click);
            // 
            // lblLoadBoxesFromServer
            // 
            resources.ApplyResources(this.lblLoadBoxesFromServer, "lblLoadBoxesFromServer");
            this.lblLoadBoxesFromServer.Name = "lblLoadBoxesFromServer";
            // 
            // btnConsignments_SyncBoxes
            // 
            resources.ApplyResources(this.btnConsignments_SyncBoxes, "btnConsignments_SyncBoxes");
            this.btnConsignments_SyncBoxes.Name = "btnConsignments_SyncBoxes";
            this.btnConsignments_SyncBoxes.UseVisualStyleBackColor = true;
            this.btnConsignments_SyncBoxes.Click += new System.EventHandler(this.btnConsignments_SyncBoxes_Click);
            // 
            // lblConsignments_Boxes_Count
            // 
            resources.ApplyResources(this.lblConsignments_Boxes_Count, "lblConsignments_Boxes_Count");
            this.lblConsignments_Boxes_Count.Name = "lblConsignments_Boxes_Count";
            // 
            // grpStamps
            // 
            resources.ApplyResources(this.grpStamps, "grpStamps");
            this.grpStamps.Controls.Add(this.lblLoadStampsFromServerInformation);
            this.grpStamps.Controls.Add(this.btnCons_LoadStampsFromServer);
            this.grpStamps.Controls.Add(this.lblLoadStampsInformation);
            this.grpStamps.Controls.Add(this.btnCons_LoadStamps);
            this.grpStamps.Controls.Add(this.lblConsignments_Stamps_Count);
            this.grpStamps.Name = "grpStamps";
            this.grpStamps.TabStop = false;
            // 
            // lblLoadStampsFromServerInformation
            // 
            resources.ApplyResources(this.lblLoadStampsFromServerInformation, "lblLoadStampsFromServerInformation");
            this.lblLoadStampsFromServerInformation.Name = "lblLoadStampsFromServerInformation";
            // 
            // btnCons_LoadStampsFromServer
            // 
            resources.ApplyResources(this.btnCons_LoadStampsFromServer, "btnCons_LoadStampsFromServer");
            this.btnCons_LoadStampsFromServer.Name = "btnCons_LoadStampsFromServer";
            this.btnCons_LoadStampsFromServer.UseVisualStyleBackColor = true;
            this.btnCons_LoadStampsFromServer.Click += new System.EventHandler(this.btnCons_LoadStampsFromServer_Click);
            // 
            // lblLoadStampsInformation
            // 
            resources.ApplyResources(this.lblLoadStampsInformation, "lblLoadStampsInformation");
            this.lblLoadStampsInformation.Name = "lblLoadStampsInformation";
            // 
            // btnCons_LoadStamps
            // 
            resources.ApplyResources(this.btnCons_LoadStamps, "btnCons_LoadStamps");
            this.btnCons_LoadStamps.Name = "btnCons_LoadStamps";
            this.btnCons_LoadStamps.UseVisualStyleBackColor = true;
            this.btnCons_LoadStamps.Click += new System.EventHandler(this.btnCons_LoadStamps_Click);
            // 
            // lblConsignments_Stamps_Count
            // 
            resources.ApplyResources(this.lblConsignments_Stamps_Count, "lblConsignments_Stamps_Count");
            this.lblConsignments_Stamps_Count.Name = "lblConsignments_Stamps_Count";
            // 
            // btnSyncConsignments
            // 
            resources.ApplyResources(this.btnSyncConsignments, "btnSyncConsignments");
            this.btnSyncConsignments.Name = "btnSyncConsignments";
            this.btnSyncConsignments.UseVisualStyleBackColor = true;
            this.btnSyncConsignments.Click += new System.EventHandler(this.btnSyncConsignments_Click);
            // 
            // dgvConsignments
            // 
            this.dgvConsignments.AllowUserToAddRows = false;
            this.dgvConsignments.AllowUserToDeleteRows = false;
            this.dgvConsignments.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvConsignments, "dgvConsignments");
            this.dgvConsignments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConsignments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvConsignments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConsignments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConsId,
            this.colConsUsertag,
            this.colDate,
            this.colProdName,
            this.colRangeCount,
            this.colQty,
            this.colUsed,
            this.colConsComment});
            this.dgvConsignments.MultiSelect = false;
            this.dgvConsignments.Name = "dgvConsignments";
            this.dgvConsignments.RowHeadersVisible = false;
            this.dgvConsignments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsignments.ShowCellErrors = false;
            this.dgvConsignments.ShowCellToolTips = false;
            this.dgvConsignments.ShowEditingIcon = false;
            this.dgvConsignments.ShowRowErrors = false;
            this.dgvConsignments.SelectionChanged += new System.EventHandler(this.dgvConsignments_SelectionChanged);
            // 
            // colConsId
            // 
            this.colConsId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsId.DataPropertyName = "Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.colConsId.DefaultCellStyle = dataGridViewCellStyle4;
            this.colConsId.FillWeight = 10F;
            this.colConsId.Frozen = true;
            resources.ApplyResources(this.colConsId, "colConsId");
            this.colConsId.Name = "colConsId";
            this.colConsId.ReadOnly = true;
            // 
            // colConsUsertag
            // 
            this.colConsUsertag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsUsertag.DataPropertyName = "UserTag";
            dataGridViewCellStyle5.NullValue = "-";
            this.colConsUsertag.DefaultCellStyle = dataGridViewCellStyle5;
            this.colConsUsertag.FillWeight = 20F;
            resources.ApplyResources(this.colConsUsertag, "colConsUsertag");
            this.colConsUsertag.Name = "colConsUsertag";
            this.colConsUsertag.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDate.DataPropertyName = "Date";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd.MM.yyyy";
            dataGridViewCellStyle6.NullValue = "-";
            this.colDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDate.FillWeight = 20F;
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.Name = "colDate";
            // 
            // colProdName
            // 
            this.colProdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colProdName.DataPropertyName = "ProductName";
            this.colProdName.FillWeight = 40F;
            resources.ApplyResources(this.colProdName, "colProdName");
            this.colProdName.Name = "colProdName";
            this.colProdName.ReadOnly = true;
            // 
            // colRangeCount
            // 
            this.colRangeCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRangeCount.DataPropertyName = "RangeCount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRangeCount.DefaultCellStyle = dataGridViewCellStyle7;
            this.colRangeCount.FillWeight = 20F;
            resources.ApplyResources(this.colRangeCount, "colRangeCount");
            this.colRangeCount.Name = "colRangeCount";
            this.colRangeCount.ReadOnly = true;
            // 
            // colQty
            // 
            this.colQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQty.DataPropertyName = "Quantity";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colQty.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.colQty, "colQty");
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            // 
            // colUsed
            // 
            this.colUsed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUsed.DataPropertyName = "Used";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.colUsed.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.colUsed, "colUsed");
            this.colUsed.Name = "colUsed";
            this.colUsed.ReadOnly = true;
            // 
            // colConsComment
            // 
            this.colConsComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConsComment.DataPropertyName = "Comment";
            this.colConsComment.FillWeight = 5F;
            resources.ApplyResources(this.colConsComment, "colConsComment");
            this.colConsComment.Name = "colConsComment";
            // 
            // lblConsignmentAnnotation
            // 
            resources.ApplyResources(this.lblConsignmentAnnotation, "lblConsignmentAnnotation");
            this.lblConsignmentAnnotation.Name = "lblConsignmentAnnotation";
            // 
            // lblConsignmentsTitle
            // 
            resources.ApplyResources(this.lblConsignmentsTitle, "lblConsignmentsTitle");
            this.lblConsignmentsTitle.Name = "lblConsignmentsTitle";
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSettings.Controls.Add(this.btnRestoreDefaults);
            this.pnlSettings.Controls.Add(this.btnApply);
            this.pnlSettings.Controls.Add(this.tabSettings);
            this.pnlSettings.Controls.Add(this.pnlSettingsTitle);
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Name = "pnlSettings";
            // 
            // btnRestoreDefaults
            // 
            resources.ApplyResources(this.btnRestoreDefaults, "btnRestoreDefaults");
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.UseVisualStyleBackColor = true;
            this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tabSettings
            // 
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Controls.Add(this.tabLanguage);
            this.tabSettings.Controls.Add(this.tabConnectionSettings);
            this.tabSettings.Controls.Add(this.tabProxySettings);
            this.tabSettings.Controls.Add(this.tabDatabase);
            this.tabSettings.Controls.Add(this.tabMisc);
            this.tabSettings.Controls.Add(this.tabScanner);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            // 
            // tabLanguage
            // 
            this.tabLanguage.Controls.Add(this.cmbLanguage);
            this.tabLanguage.Controls.Add(this.lblRestartIsNecessaryInfo);
            this.tabLanguage.Controls.Add(this.lblSelectLangTitle);
            resources.ApplyResources(this.tabLanguage, "tabLanguage");
            this.tabLanguage.Name = "tabLanguage";
            this.tabLanguage.UseVisualStyleBackColor = true;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblRestartIsNecessaryInfo
            // 
            resources.ApplyResources(this.lblRestartIsNecessaryInfo, "lblRestartIsNecessaryInfo");
            this.lblRestartIsNecessaryInfo.Name = "lblRestartIsNecessaryInfo";
            // 
            // lblSelectLangTitle
            // 
            resources.ApplyResources(this.lblSelectLangTitle, "lblSelectLangTitle");
            this.lblSelectLangTitle.Name = "lblSelectLangTitle";
            // 
            // tabConnectionSettings
            // 
            this.tabConnectionSettings.Controls.Add(this.grpCredentials);
            this.tabConnectionSettings.Controls.Add(this.chkRememberCredentials);
            this.tabConnectionSettings.Controls.Add(this.grpServerSettings);
            this.tabConnectionSettings.Controls.Add(this.chkUseDefaultServer);
            resources.ApplyResources(this.tabConnectionSettings, "tabConnectionSettings");
            this.tabConnectionSettings.Name = "tabConnectionSettings";
            this.tabConnectionSettings.UseVisualStyleBackColor = true;
            // 
            // grpCredentials
            // 
            this.grpCredentials.Controls.Add(this.chkShowPassword);
            this.grpCredentials.Controls.Add(this.lblPassword);
            this.grpCredentials.Controls.Add(this.txtPassword);
            this.grpCredentials.Controls.Add(this.txtLogin);
            this.grpCredentials.Controls.Add(this.lblLogin);
            resources.ApplyResources(this.grpCredentials, "grpCredentials");
            this.grpCredentials.Name = "grpCredentials";
            this.grpCredentials.TabStop = false;
            // 
            // chkShowPassword
            // 
            resources.ApplyResources(this.chkShowPassword, "chkShowPassword");
            this.chkShowPassword.Name = "chkShowPassword";
            this.chkShowPassword.UseVisualStyleBackColor = true;
            this.chkShowPassword.CheckedChanged += new System.EventHandler(this.chkShowPassword_CheckedChanged);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TextChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // txtLogin
            // 
            resources.ApplyResources(this.txtLogin, "txtLogin");
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.TextChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblLogin
            // 
            resources.ApplyResources(this.lblLogin, "lblLogin");
            this.lblLogin.Name = "lblLogin";
            // 
            // chkRememberCredentials
            // 
            resources.ApplyResources(this.chkRememberCredentials, "chkRememberCredentials");
            this.chkRememberCredentials.Checked = true;
            this.chkRememberCredentials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRememberCredentials.Name = "chkRememberCredentials";
            this.chkRememberCredentials.UseVisualStyleBackColor = true;
            this.chkRememberCredentials.CheckedChanged += new System.EventHandler(this.chkRememberCredentials_CheckedChanged);
            // 
            // grpServerSettings
            // 
            resources.ApplyResources(this.grpServerSettings, "grpServerSettings");
            this.grpServerSettings.Controls.Add(this.txtPort);
            this.grpServerSettings.Controls.Add(this.lblServerAddress);
            this.grpServerSettings.Controls.Add(this.txtServerAddress);
            this.grpServerSettings.Controls.Add(this.lblPort);
            this.grpServerSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpServerSettings.Name = "grpServerSettings";
            this.grpServerSettings.TabStop = false;
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.TextChanged += new System.EventHandler(this.Settings_Changed);
            this.txtPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtPort_Validating);
            // 
            // lblServerAddress
            // 
            resources.ApplyResources(this.lblServerAddress, "lblServerAddress");
            this.lblServerAddress.Name = "lblServerAddress";
            // 
            // txtServerAddress
            // 
            resources.ApplyResources(this.txtServerAddress, "txtServerAddress");
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.TextChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // chkUseDefaultServer
            // 
            resources.ApplyResources(this.chkUseDefaultServer, "chkUseDefaultServer");
            this.chkUseDefaultServer.Checked = true;
            this.chkUseDefaultServer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseDefaultServer.Name = "chkUseDefaultServer";
            this.chkUseDefaultServer.UseVisualStyleBackColor = true;
            this.chkUseDefaultServer.CheckedChanged += new System.EventHandler(this.chkUseDefaults_CheckedChanged);
            // 
            // tabProxySettings
            // 
            this.tabProxySettings.Controls.Add(this.grpProxy);
            this.tabProxySettings.Controls.Add(this.chkUseProxy);
            resources.ApplyResources(this.tabProxySettings, "tabProxySettings");
            this.tabProxySettings.Name = "tabProxySettings";
            this.tabProxySettings.UseVisualStyleBackColor = true;
            // 
            // grpProxy
            // 
            this.grpProxy.Controls.Add(this.chkShowProxyPassword);
            this.grpProxy.Controls.Add(this.lblProxyPassword);
            this.grpProxy.Controls.Add(this.txtProxyPassword);
            this.grpProxy.Controls.Add(this.txtProxyLogin);
            this.grpProxy.Controls.Add(this.lblProxyLogin);
            this.grpProxy.Controls.Add(this.lblProxyAuth);
            this.grpProxy.Controls.Add(this.lblProxyPort);
            this.grpProxy.Controls.Add(this.txtProxyPort);
            this.grpProxy.Controls.Add(this.txtProxyServer);
            this.grpProxy.Controls.Add(this.lblProxyServer);
            resources.ApplyResources(this.grpProxy, "grpProxy");
            this.grpProxy.Name = "grpProxy";
            this.grpProxy.TabStop = false;
            // 
            // chkShowProxyPassword
            // 
            resources.ApplyResources(this.chkShowProxyPassword, "chkShowProxyPassword");
            this.chkShowProxyPassword.Name = "chkShowProxyPassword";
            this.chkShowProxyPassword.UseVisualStyleBackColor = true;
            this.chkShowProxyPassword.CheckedChanged += new System.EventHandler(this.chkShowProxyPassword_CheckedChanged);
            // 
            // lblProxyPassword
            // 
            resources.ApplyResources(this.lblProxyPassword, "lblProxyPassword");
            this.lblProxyPassword.Name = "lblProxyPassword";
            // 
            // txtProxyPassword
            // 
            resources.ApplyResources(this.txtProxyPassword, "txtProxyPassword");
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.TextChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // txtProxyLogin
            // 
            resources.ApplyResources(this.txtProxyLogin, "txtProxyLogin");
            this.txtProxyLogin.Name = "txtProxyLogin";
            this.txtProxyLogin.TextChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblProxyLogin
            // 
            resources.ApplyResources(this.lblProxyLogin, "lblProxyLogin");
            this.lblProxyLogin.Name = "lblProxyLogin";
            // 
            // lblProxyAuth
            // 
            resources.ApplyResources(this.lblProxyAuth, "lblProxyAuth");
            this.lblProxyAuth.Name = "lblProxyAuth";
            // 
            // lblProxyPort
            // 
            resources.ApplyResources(this.lblProxyPort, "lblProxyPort");
            this.lblProxyPort.Name = "lblProxyPort";
            // 
            // txtProxyPort
            // 
            resources.ApplyResources(this.txtProxyPort, "txtProxyPort");
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.TextChanged += new System.EventHandler(this.Settings_Changed);
            this.txtProxyPort.Validating += new System.ComponentModel.CancelEventHandler(this.txtPort_Validating);
            // 
            // txtProxyServer
            // 
            resources.ApplyResources(this.txtProxyServer, "txtProxyServer");
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.TextChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblProxyServer
            // 
            resources.ApplyResources(this.lblProxyServer, "lblProxyServer");
            this.lblProxyServer.Name = "lblProxyServer";
            // 
            // chkUseProxy
            // 
            resources.ApplyResources(this.chkUseProxy, "chkUseProxy");
            this.chkUseProxy.Name = "chkUseProxy";
            this.chkUseProxy.UseVisualStyleBackColor = true;
            this.chkUseProxy.CheckedChanged += new System.EventHandler(this.chkUseProxy_CheckedChanged);
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.btnExport);
            this.tabDatabase.Controls.Add(this.lblShrinkDbInfo);
            this.tabDatabase.Controls.Add(this.lblCleanDbInfo);
            this.tabDatabase.Controls.Add(this.btnShrinkDb);
            this.tabDatabase.Controls.Add(this.btnCleanDb);
            resources.ApplyResources(this.tabDatabase, "tabDatabase");
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblShrinkDbInfo
            // 
            resources.ApplyResources(this.lblShrinkDbInfo, "lblShrinkDbInfo");
            this.lblShrinkDbInfo.Name = "lblShrinkDbInfo";
            // 
            // lblCleanDbInfo
            // 
            resources.ApplyResources(this.lblCleanDbInfo, "lblCleanDbInfo");
            this.lblCleanDbInfo.Name = "lblCleanDbInfo";
            // 
            // btnShrinkDb
            // 
            resources.ApplyResources(this.btnShrinkDb, "btnShrinkDb");
            this.btnShrinkDb.Name = "btnShrinkDb";
            this.btnShrinkDb.UseVisualStyleBackColor = true;
            this.btnShrinkDb.Click += new System.EventHandler(this.btnShrinkDb_Click);
            // 
            // btnCleanDb
            // 
            resources.ApplyResources(this.btnCleanDb, "btnCleanDb");
            this.btnCleanDb.Name = "btnCleanDb";
            this.btnCleanDb.UseVisualStyleBackColor = true;
            this.btnCleanDb.Click += new System.EventHandler(this.btnCleanDb_Click);
            // 
            // tabMisc
            // 
            this.tabMisc.Controls.Add(this.chkUseVirtualBoxesOnScan);
            this.tabMisc.Controls.Add(this.lblPalletCapBoxes);
            this.tabMisc.Controls.Add(this.lblPalletCap);
            this.tabMisc.Controls.Add(this.numPalletCapDefault);
            this.tabMisc.Controls.Add(this.chkRequireContinuousStampRange);
            resources.ApplyResources(this.tabMisc, "tabMisc");
            this.tabMisc.Name = "tabMisc";
            this.tabMisc.UseVisualStyleBackColor = true;
            // 
            // chkUseVirtualBoxesOnScan
            // 
            resources.ApplyResources(this.chkUseVirtualBoxesOnScan, "chkUseVirtualBoxesOnScan");
            this.chkUseVirtualBoxesOnScan.Name = "chkUseVirtualBoxesOnScan";
            this.chkUseVirtualBoxesOnScan.UseVisualStyleBackColor = true;
            this.chkUseVirtualBoxesOnScan.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblPalletCapBoxes
            // 
            resources.ApplyResources(this.lblPalletCapBoxes, "lblPalletCapBoxes");
            this.lblPalletCapBoxes.Name = "lblPalletCapBoxes";
            // 
            // lblPalletCap
            // 
            resources.ApplyResources(this.lblPalletCap, "lblPalletCap");
            this.lblPalletCap.Name = "lblPalletCap";
            // 
            // numPalletCapDefault
            // 
            resources.ApplyResources(this.numPalletCapDefault, "numPalletCapDefault");
            this.numPalletCapDefault.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numPalletCapDefault.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPalletCapDefault.Name = "numPalletCapDefault";
            this.numPalletCapDefault.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPalletCapDefault.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // chkRequireContinuousStampRange
            // 
            resources.ApplyResources(this.chkRequireContinuousStampRange, "chkRequireContinuousStampRange");
            this.chkRequireContinuousStampRange.Name = "chkRequireContinuousStampRange";
            this.chkRequireContinuousStampRange.UseVisualStyleBackColor = true;
            this.chkRequireContinuousStampRange.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // tabScanner
            // 
            this.tabScanner.Controls.Add(this.lblScannerSettingsInfo);
            this.tabScanner.Controls.Add(this.btnRescanCOMPorts);
            this.tabScanner.Controls.Add(this.btnReconnectScanner);
            this.tabScanner.Controls.Add(this.flowSettingsComPorts);
            resources.ApplyResources(this.tabScanner, "tabScanner");
            this.tabScanner.Name = "tabScanner";
            this.tabScanner.UseVisualStyleBackColor = true;
            // 
            // lblScannerSettingsInfo
            // 
            resources.ApplyResources(this.lblScannerSettingsInfo, "lblScannerSettingsInfo");
            this.lblScannerSettingsInfo.Name = "lblScannerSettingsInfo";
            // 
            // btnRescanCOMPorts
            // 
            resources.ApplyResources(this.btnRescanCOMPorts, "btnRescanCOMPorts");
            this.btnRescanCOMPorts.Name = "btnRescanCOMPorts";
            this.btnRescanCOMPorts.UseVisualStyleBackColor = true;
            this.btnRescanCOMPorts.Click += new System.EventHandler(this.btnRescanCOMPorts_Click);
            // 
            // btnReconnectScanner
            // 
            resources.ApplyResources(this.btnReconnectScanner, "btnReconnectScanner");
            this.btnReconnectScanner.Name = "btnReconnectScanner";
            this.btnReconnectScanner.UseVisualStyleBackColor = true;
            this.btnReconnectScanner.Click += new System.EventHandler(this.btnReconnectScanner_Click);
            // 
            // flowSettingsComPorts
            // 
            this.flowSettingsComPorts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.flowSettingsComPorts, "flowSettingsComPorts");
            this.flowSettingsComPorts.Name = "flowSettingsComPorts";
            // 
            // pnlSettingsTitle
            // 
            resources.ApplyResources(this.pnlSettingsTitle, "pnlSettingsTitle");
            this.pnlSettingsTitle.Name = "pnlSettingsTitle";
            // 
            // pnlBarcodes
            // 
            this.pnlBarcodes.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBarcodes.Controls.Add(this.lblPalletLoadResult);
            this.pnlBarcodes.Controls.Add(this.btnLoadPallets);
            this.pnlBarcodes.Controls.Add(this.lblBoxLoadResult);
            this.pnlBarcodes.Controls.Add(this.btnLoadBoxes);
            this.pnlBarcodes.Controls.Add(this.lblBarcodesAnnotation);
            this.pnlBarcodes.Controls.Add(this.lblLoadBarcodes);
            resources.ApplyResources(this.pnlBarcodes, "pnlBarcodes");
            this.pnlBarcodes.Name = "pnlBarcodes";
            // 
            // lblPalletLoadResult
            // 
            resources.ApplyResources(this.lblPalletLoadResult, "lblPalletLoadResult");
            this.lblPalletLoadResult.Name = "lblPalletLoadResult";
            // 
            // btnLoadPallets
            // 
            resources.ApplyResources(this.btnLoadPallets, "btnLoadPallets");
            this.btnLoadPallets.Name = "btnLoadPallets";
            this.btnLoadPallets.UseVisualStyleBackColor = true;
            this.btnLoadPallets.Click += new System.EventHandler(this.btnLoadPallets_Click);
            // 
            // lblBoxLoadResult
            // 
            resources.ApplyResources(this.lblBoxLoadResult, "lblBoxLoadResult");
            this.lblBoxLoadResult.Name = "lblBoxLoadResult";
            // 
            // btnLoadBoxes
            // 
            resources.ApplyResources(this.btnLoadBoxes, "btnLoadBoxes");
            this.btnLoadBoxes.Name = "btnLoadBoxes";
            this.btnLoadBoxes.UseVisualStyleBackColor = true;
            this.btnLoadBoxes.Click += new System.EventHandler(this.btnLoadBoxes_Click);
            // 
            // lblBarcodesAnnotation
            // 
            resources.ApplyResources(this.lblBarcodesAnnotation, "lblBarcodesAnnotation");
            this.lblBarcodesAnnotation.Name = "lblBarcodesAnnotation";
            // 
            // lblLoadBarcodes
            // 
            resources.ApplyResources(this.lblLoadBarcodes, "lblLoadBarcodes");
            this.lblLoadBarcodes.Name = "lblLoadBarcodes";
            // 
            // pnlAggregation
            // 
            this.pnlAggregation.BackColor = System.Drawing.SystemColors.Control;
            this.pnlAggregation.Controls.Add(this.chkAddToPallet);
            this.pnlAggregation.Controls.Add(this.grpPutBoxesOnPallet);
            this.pnlAggregation.Controls.Add(this.lblDeagregationAnnotation);
            this.pnlAggregation.Controls.Add(this.chkDeagregate);
            this.pnlAggregation.Controls.Add(this.grpSendToServer);
            this.pnlAggregation.Controls.Add(this.lblScanError);
            this.pnlAggregation.Controls.Add(this.btnScanMain);
            this.pnlAggregation.Controls.Add(this.txtScan);
            this.pnlAggregation.Controls.Add(this.lblAgregationInstructions);
            this.pnlAggregation.Controls.Add(this.lblAgregationTitle);
            resources.ApplyResources(this.pnlAggregation, "pnlAggregation");
            this.pnlAggregation.Name = "pnlAggregation";
            // 
            // chkAddToPallet
            // 
            resources.ApplyResources(this.chkAddToPallet, "chkAddToPallet");
            this.chkAddToPallet.Name = "chkAddToPallet";
            this.chkAddToPallet.UseVisualStyleBackColor = true;
            this.chkAddToPallet.CheckedChanged += new System.EventHandler(this.chkAddToPallet_CheckedChanged);
            // 
            // grpPutBoxesOnPallet
            // 
            resources.ApplyResources(this.grpPutBoxesOnPallet, "grpPutBoxesOnPallet");
            this.grpPutBoxesOnPallet.Controls.Add(this.pnlPalletSelected);
            this.grpPutBoxesOnPallet.Controls.Add(this.pnlPalletNotSelected);
            this.grpPutBoxesOnPallet.Name = "grpPutBoxesOnPallet";
            this.grpPutBoxesOnPallet.TabStop = false;
            // 
            // pnlPalletSelected
            // 
            this.pnlPalletSelected.Controls.Add(this.lblPalletPlaces);
            this.pnlPalletSelected.Controls.Add(this.lblPalletPlacesInfo);
            this.pnlPalletSelected.Controls.Add(this.lblSelectedPalletBarcode);
            this.pnlPalletSelected.Controls.Add(this.lblSelectedPalletInfo);
            this.pnlPalletSelected.Controls.Add(this.btnUnsetPallet);
            resources.ApplyResources(this.pnlPalletSelected, "pnlPalletSelected");
            this.pnlPalletSelected.Name = "pnlPalletSelected";
            // 
            // lblPalletPlaces
            // 
            resources.ApplyResources(this.lblPalletPlaces, "lblPalletPlaces");
            this.lblPalletPlaces.Name = "lblPalletPlaces";
            // 
            // lblPalletPlacesInfo
            // 
            resources.ApplyResources(this.lblPalletPlacesInfo, "lblPalletPlacesInfo");
            this.lblPalletPlacesInfo.Name = "lblPalletPlacesInfo";
            // 
            // lblSelectedPalletBarcode
            // 
            resources.ApplyResources(this.lblSelectedPalletBarcode, "lblSelectedPalletBarcode");
            this.lblSelectedPalletBarcode.Name = "lblSelectedPalletBarcode";
            // 
            // lblSelectedPalletInfo
            // 
            resources.ApplyResources(this.lblSelectedPalletInfo, "lblSelectedPalletInfo");
            this.lblSelectedPalletInfo.Name = "lblSelectedPalletInfo";
            // 
            // btnUnsetPallet
            // 
            resources.ApplyResources(this.btnUnsetPallet, "btnUnsetPallet");
            this.btnUnsetPallet.Name = "btnUnsetPallet";
            this.btnUnsetPallet.UseVisualStyleBackColor = true;
            this.btnUnsetPallet.Click += new System.EventHandler(this.btnUnsetPallet_Click);
            // 
            // pnlPalletNotSelected
            // 
            this.pnlPalletNotSelected.Controls.Add(this.lblPalletScanError);
            this.pnlPalletNotSelected.Controls.Add(this.btnSelectPallet);
            this.pnlPalletNotSelected.Controls.Add(this.txtSelectedPallet);
            this.pnlPalletNotSelected.Controls.Add(this.lblPalletNotSelectedInfo);
            resources.ApplyResources(this.pnlPalletNotSelected, "pnlPalletNotSelected");
            this.pnlPalletNotSelected.Name = "pnlPalletNotSelected";
            // 
            // lblPalletScanError
            // 
            resources.ApplyResources(this.lblPalletScanError, "lblPalletScanError");
            this.lblPalletScanError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPalletScanError.Name = "lblPalletScanError";
            // 
            // btnSelectPallet
            // 
            resources.ApplyResources(this.btnSelectPallet, "btnSelectPallet");
            this.btnSelectPallet.Name = "btnSelectPallet";
            this.btnSelectPallet.UseVisualStyleBackColor = true;
            this.btnSelectPallet.Click += new System.EventHandler(this.btnSelectPallet_Click);
            // 
            // txtSelectedPallet
            // 
            resources.ApplyResources(this.txtSelectedPallet, "txtSelectedPallet");
            this.txtSelectedPallet.Name = "txtSelectedPallet";
            this.txtSelectedPallet.Enter += new System.EventHandler(this.txt_Enter);
            this.txtSelectedPallet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSelectedPallet_KeyDown);
            // 
            // lblPalletNotSelectedInfo
            // 
            resources.ApplyResources(this.lblPalletNotSelectedInfo, "lblPalletNotSelectedInfo");
            this.lblPalletNotSelectedInfo.Name = "lblPalletNotSelectedInfo";
            // 
            // lblDeagregationAnnotation
            // 
            resources.ApplyResources(this.lblDeagregationAnnotation, "lblDeagregationAnnotation");
            this.lblDeagregationAnnotation.Name = "lblDeagregationAnnotation";
            // 
            // chkDeagregate
            // 
            resources.ApplyResources(this.chkDeagregate, "chkDeagregate");
            this.chkDeagregate.Name = "chkDeagregate";
            this.chkDeagregate.UseVisualStyleBackColor = true;
            this.chkDeagregate.CheckedChanged += new System.EventHandler(this.chkDeagregate_CheckedChanged);
            // 
            // grpSendToServer
            // 
            resources.ApplyResources(this.grpSendToServer, "grpSendToServer");
            this.grpSendToServer.Controls.Add(this.chkDeleteAfterSend);
            this.grpSendToServer.Controls.Add(this.lblDataToSend);
            this.grpSendToServer.Controls.Add(this.btnSendData);
            this.grpSendToServer.Name = "grpSendToServer";
            this.grpSendToServer.TabStop = false;
            // 
            // chkDeleteAfterSend
            // 
            resources.ApplyResources(this.chkDeleteAfterSend, "chkDeleteAfterSend");
            this.chkDeleteAfterSend.Name = "chkDeleteAfterSend";
            this.chkDeleteAfterSend.UseVisualStyleBackColor = true;
            // 
            // lblDataToSend
            // 
            resources.ApplyResources(this.lblDataToSend, "lblDataToSend");
            this.lblDataToSend.Name = "lblDataToSend";
            // 
            // btnSendData
            // 
            resources.ApplyResources(this.btnSendData, "btnSendData");
            this.btnSendData.Name = "btnSendData";
            this.btnSendData.UseVisualStyleBackColor = true;
            this.btnSendData.Click += new System.EventHandler(this.btnSendData_Click);
            // 
            // lblScanError
            // 
            resources.ApplyResources(this.lblScanError, "lblScanError");
            this.lblScanError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblScanError.Name = "lblScanError";
            // 
            // btnScanMain
            // 
            resources.ApplyResources(this.btnScanMain, "btnScanMain");
            this.btnScanMain.Name = "btnScanMain";
            this.btnScanMain.UseVisualStyleBackColor = true;
            this.btnScanMain.Click += new System.EventHandler(this.btnScanMain_Click);
            // 
            // txtScan
            // 
            resources.ApplyResources(this.txtScan, "txtScan");
            this.txtScan.Name = "txtScan";
            this.txtScan.Enter += new System.EventHandler(this.txt_Enter);
            this.txtScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScan_KeyDown);
            // 
            // lblAgregationInstructions
            // 
            resources.ApplyResources(this.lblAgregationInstructions, "lblAgregationInstructions");
            this.lblAgregationInstructions.Name = "lblAgregationInstructions";
            // 
            // lblAgregationTitle
            // 
            resources.ApplyResources(this.lblAgregationTitle, "lblAgregationTitle");
            this.lblAgregationTitle.Name = "lblAgregationTitle";
            // 
            // pnlVerification
            // 
            this.pnlVerification.BackColor = System.Drawing.SystemColors.Control;
            this.pnlVerification.Controls.Add(this.chkAggrRefreshEverything);
            this.pnlVerification.Controls.Add(this.btnRefreshWaybills);
            this.pnlVerification.Controls.Add(this.dgvWaybills);
            this.pnlVerification.Controls.Add(this.lblChecksAnnotation);
            this.pnlVerification.Controls.Add(this.lblChecksTitle);
            resources.ApplyResources(this.pnlVerification, "pnlVerification");
            this.pnlVerification.Name = "pnlVerification";
            // 
            // chkAggrRefreshEverything
            // 
            resources.ApplyResources(this.chkAggrRefreshEverything, "chkAggrRefreshEverything");
            this.chkAggrRefreshEverything.Name = "chkAggrRefreshEverything";
            this.chkAggrRefreshEverything.UseVisualStyleBackColor = true;
            // 
            // btnRefreshWaybills
            // 
            resources.ApplyResources(this.btnRefreshWaybills, "btnRefreshWaybills");
            this.btnRefreshWaybills.Name = "btnRefreshWaybills";
            this.btnRefreshWaybills.UseVisualStyleBackColor = true;
            this.btnRefreshWaybills.Click += new System.EventHandler(this.btnRefreshWaybills_Click);
            // 
            // dgvWaybills
            // 
            this.dgvWaybills.AllowUserToAddRows = false;
            this.dgvWaybills.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvWaybills, "dgvWaybills");
            this.dgvWaybills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWaybills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvWaybills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaybills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWBNumber,
            this.colWBDate,
            this.colWBReceived,
            this.colWBShipper,
            this.colWBStatus});
            this.dgvWaybills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvWaybills.MultiSelect = false;
            this.dgvWaybills.Name = "dgvWaybills";
            this.dgvWaybills.ReadOnly = true;
            this.dgvWaybills.RowHeadersVisible = false;
            this.dgvWaybills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaybills.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvWaybills_CellMouseDoubleClick);
            this.dgvWaybills.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvWaybills_KeyPress);
            // 
            // colWBNumber
            // 
            this.colWBNumber.DataPropertyName = "Number";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Navy;
            this.colWBNumber.DefaultCellStyle = dataGridViewCellStyle11;
            this.colWBNumber.FillWeight = 40F;
            resources.ApplyResources(this.colWBNumber, "colWBNumber");
            this.colWBNumber.Name = "colWBNumber";
            this.colWBNumber.ReadOnly = true;
            // 
            // colWBDate
            // 
            this.colWBDate.DataPropertyName = "Date";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = "н/д";
            this.colWBDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.colWBDate.FillWeight = 60F;
            resources.ApplyResources(this.colWBDate, "colWBDate");
            this.colWBDate.Name = "colWBDate";
            this.colWBDate.ReadOnly = true;
            // 
            // colWBReceived
            // 
            this.colWBReceived.DataPropertyName = "Received";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "G";
            dataGridViewCellStyle13.NullValue = null;
            this.colWBReceived.DefaultCellStyle = dataGridViewCellStyle13;
            this.colWBReceived.FillWeight = 80F;
            resources.ApplyResources(this.colWBReceived, "colWBReceived");
            this.colWBReceived.Name = "colWBReceived";
            this.colWBReceived.ReadOnly = true;
            // 
            // colWBShipper
            // 
            this.colWBShipper.DataPropertyName = "Shipper";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colWBShipper.DefaultCellStyle = dataGridViewCellStyle14;
            this.colWBShipper.FillWeight = 150F;
            resources.ApplyResources(this.colWBShipper, "colWBShipper");
            this.colWBShipper.Name = "colWBShipper";
            this.colWBShipper.ReadOnly = true;
            // 
            // colWBStatus
            // 
            this.colWBStatus.DataPropertyName = "DisplayedStatus";
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colWBStatus.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.colWBStatus, "colWBStatus");
            this.colWBStatus.Name = "colWBStatus";
            this.colWBStatus.ReadOnly = true;
            // 
            // lblChecksAnnotation
            // 
            resources.ApplyResources(this.lblChecksAnnotation, "lblChecksAnnotation");
            this.lblChecksAnnotation.Name = "lblChecksAnnotation";
            // 
            // lblChecksTitle
            // 
            resources.ApplyResources(this.lblChecksTitle, "lblChecksTitle");
            this.lblChecksTitle.Name = "lblChecksTitle";
            // 
            // splitterMain
            // 
            resources.ApplyResources(this.splitterMain, "splitterMain");
            this.splitterMain.Name = "splitterMain";
            // 
            // splitterMain.Panel1
            // 
            this.splitterMain.Panel1.Controls.Add(this.lstMenu);
            // 
            // splitterMain.Panel2
            // 
            this.splitterMain.Panel2.Controls.Add(this.toolStripMain);
            this.splitterMain.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.splitterMain_SplitterMoving);
            this.splitterMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterMain_SplitterMoved);
            // 
            // lstMenu
            // 
            resources.ApplyResources(this.lstMenu, "lstMenu");
            this.lstMenu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lstMenu.FormattingEnabled = true;
            this.lstMenu.Name = "lstMenu";
            this.lstMenu.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstMenu_DrawItem);
            this.lstMenu.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lstMenu_MeasureItem);
            this.lstMenu.SelectedIndexChanged += new System.EventHandler(this.lstMenu_SelectedIndexChanged);
            // 
            // logLabel
            // 
            this.logLabel.Name = "logLabel";
            resources.ApplyResources(this.logLabel, "logLabel");
            // 
            // contextMenuProd
            // 
            this.contextMenuProd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuProdCreateProduct,
            this.contextMenuProdCreateConsignment});
            this.contextMenuProd.Name = "contextMenuProd";
            resources.ApplyResources(this.contextMenuProd, "contextMenuProd");
            // 
            // contextMenuProdCreateProduct
            // 
            this.contextMenuProdCreateProduct.Name = "contextMenuProdCreateProduct";
            resources.ApplyResources(this.contextMenuProdCreateProduct, "contextMenuProdCreateProduct");
            this.contextMenuProdCreateProduct.Click += new System.EventHandler(this.contextMenuProdCreateProduct_Click);
            // 
            // contextMenuProdCreateConsignment
            // 
            this.contextMenuProdCreateConsignment.Name = "contextMenuProdCreateConsignment";
            resources.ApplyResources(this.contextMenuProdCreateConsignment, "contextMenuProdCreateConsignment");
            this.contextMenuProdCreateConsignment.Click += new System.EventHandler(this.contextMenuProdCreateConsignment_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitterMain);
            this.Name = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.toolStripMain.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripMain.BottomToolStripPanel.PerformLayout();
            this.toolStripMain.ContentPanel.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.pnlStamps.ResumeLayout(false);
            this.pnlStamps.PerformLayout();
            this.pnlLoadStampsStep.ResumeLayout(false);
            this.pnlLoadStampsStep.PerformLayout();
            this.pnlSelectConsignmentStep.ResumeLayout(false);
            this.pnlSelectConsignmentStep.PerformLayout();
            this.pnlNoConsignments.ResumeLayout(false);
            this.pnlProducts.ResumeLayout(false);
            this.pnlProducts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).EndInit();
            this.pnlConsignments.ResumeLayout(false);
            this.pnlConsignments.PerformLayout();
            this.grpBoxes.ResumeLayout(false);
            this.grpBoxes.PerformLayout();
            this.grpStamps.ResumeLayout(false);
            this.grpStamps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsignments)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabLanguage.ResumeLayout(false);
            this.tabLanguage.PerformLayout();
            this.tabConnectionSettings.ResumeLayout(false);
            this.tabConnectionSettings.PerformLayout();
            this.grpCredentials.ResumeLayout(false);
            this.grpCredentials.PerformLayout();
            this.grpServerSettings.ResumeLayout(false);
            this.grpServerSettings.PerformLayout();
            this.tabProxySettings.ResumeLayout(false);
            this.tabProxySettings.PerformLayout();
            this.grpProxy.ResumeLayout(false);
            this.grpProxy.PerformLayout();
            this.tabDatabase.ResumeLayout(false);
            this.tabMisc.ResumeLayout(false);
            this.tabMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPalletCapDefault)).EndInit();
            this.tabScanner.ResumeLayout(false);
            this.pnlBarcodes.ResumeLayout(false);
            this.pnlBarcodes.PerformLayout();
            this.pnlAggregation.ResumeLayout(false);
            this.pnlAggregation.PerformLayout();
            this.grpPutBoxesOnPallet.ResumeLayout(false);
            this.pnlPalletSelected.ResumeLayout(false);
            this.pnlPalletSelected.PerformLayout();
            this.pnlPalletNotSelected.ResumeLayout(false);
            this.pnlPalletNotSelected.PerformLayout();
            this.grpSendToServer.ResumeLayout(false);
            this.grpSendToServer.PerformLayout();
            this.pnlVerification.ResumeLayout(false);
            this.pnlVerification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaybills)).EndInit();
            this.splitterMain.Panel1.ResumeLayout(false);
            this.splitterMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).EndInit();
            this.splitterMain.ResumeLayout(false);
            this.contextMenuProd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.ToolStripContainer toolStripMain;
		private System.Windows.Forms.StatusStrip statusMain;
		private System.Windows.Forms.Panel pnlVerification;
		private System.Windows.Forms.SplitContainer splitterMain;
		private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListBox lstMenu;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Panel pnlConsignments;
        private System.Windows.Forms.Label lblConsignmentAnnotation;
        private System.Windows.Forms.Label lblConsignmentsTitle;
        private System.Windows.Forms.DataGridView dgvConsignments;
        private System.Windows.Forms.Button btnSyncConsignments;
        private System.Windows.Forms.Panel pnlAggregation;
        private System.Windows.Forms.Panel pnlBarcodes;
        private System.Windows.Forms.ToolStripStatusLabel logLabel;
        private System.Windows.Forms.Panel pnlProducts;
        private System.Windows.Forms.DataGridView dgvProducts;
        private System.Windows.Forms.Label lblProductsAnnotation;
        private System.Windows.Forms.Label lblProductsTitle;
        private System.Windows.Forms.Button btnSyncronizeProducts;
        private System.Windows.Forms.Panel pnlStamps;
        private System.Windows.Forms.Label lblStampsExplanation;
        private System.Windows.Forms.Label lblStampsAnnotation;
        private System.Windows.Forms.Button btnLoadStamps;
        private System.Windows.Forms.Label lblStampsTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuProd;
        private System.Windows.Forms.ToolStripMenuItem contextMenuProdCreateProduct;
        private System.Windows.Forms.ToolStripMenuItem contextMenuProdCreateConsignment;
        private System.Windows.Forms.Button btnNewProduct;
        private System.Windows.Forms.Panel pnlLoadStampsStep;
        private System.Windows.Forms.Panel pnlNoConsignments;
        private System.Windows.Forms.Label lblNoConsignments;
        private System.Windows.Forms.Button btnCreateConsignmentFromStamps;
        private System.Windows.Forms.Panel pnlSelectConsignmentStep;
        private System.Windows.Forms.ComboBox cmbSelectConsignment;
        private System.Windows.Forms.Label lblSelectConsignment;
        private System.Windows.Forms.Button btnCreateConsignmentsFromStamp2;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnRestoreDefaults;
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabConnectionSettings;
        private System.Windows.Forms.GroupBox grpCredentials;
        private System.Windows.Forms.CheckBox chkShowPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.CheckBox chkRememberCredentials;
        private System.Windows.Forms.GroupBox grpServerSettings;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblServerAddress;
        private System.Windows.Forms.TextBox txtServerAddress;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.CheckBox chkUseDefaultServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductsEAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductsEGAIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductsName;
        private System.Windows.Forms.Button btnNewConsignmentFromProduct;
        private System.Windows.Forms.Button btnSelectConsignment;
        private System.Windows.Forms.Button btnChangeSelectedConsignment;
        private System.Windows.Forms.Label lblSelectedConsignment;
        private System.Windows.Forms.Label lblSelectedConsignmentLabel;
        private System.Windows.Forms.Label pnlSettingsTitle;
        private System.Windows.Forms.TabPage tabProxySettings;
        private System.Windows.Forms.GroupBox grpProxy;
        private System.Windows.Forms.CheckBox chkShowProxyPassword;
        private System.Windows.Forms.Label lblProxyPassword;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private System.Windows.Forms.TextBox txtProxyLogin;
        private System.Windows.Forms.Label lblProxyLogin;
        private System.Windows.Forms.Label lblProxyAuth;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.TextBox txtProxyPort;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.Label lblProxyServer;
        private System.Windows.Forms.CheckBox chkUseProxy;
        private System.Windows.Forms.GroupBox grpStamps;
        private System.Windows.Forms.Label lblLoadStampsInformation;
        private System.Windows.Forms.Button btnCons_LoadStamps;
        private System.Windows.Forms.Label lblConsignments_Stamps_Count;
        private System.Windows.Forms.GroupBox grpBoxes;
        private System.Windows.Forms.Label lblLoadBoxesFromServer;
        private System.Windows.Forms.Button btnConsignments_SyncBoxes;
        private System.Windows.Forms.Label lblConsignments_Boxes_Count;
        private System.Windows.Forms.Label lblLoadBarcodes;
        private System.Windows.Forms.Label lblBarcodesAnnotation;
        private System.Windows.Forms.Label lblBoxLoadResult;
        private System.Windows.Forms.Button btnLoadBoxes;
        private System.Windows.Forms.Button btnLoadPallets;
        private System.Windows.Forms.Label lblPalletLoadResult;
        private System.Windows.Forms.Label lblAgregationTitle;
        private System.Windows.Forms.Label lblAgregationInstructions;
        private System.Windows.Forms.Button btnScanMain;
        private System.Windows.Forms.TextBox txtScan;
        private System.Windows.Forms.Label lblScanError;
        private System.Windows.Forms.TabPage tabDatabase;
        private System.Windows.Forms.Label lblShrinkDbInfo;
        private System.Windows.Forms.Button btnShrinkDb;
        private System.Windows.Forms.Label lblCleanDbInfo;
        private System.Windows.Forms.Button btnCleanDb;
        private System.Windows.Forms.GroupBox grpSendToServer;
        private System.Windows.Forms.CheckBox chkDeleteAfterSend;
        private System.Windows.Forms.Label lblDataToSend;
        private System.Windows.Forms.Button btnSendData;
        private System.Windows.Forms.CheckBox chkDeagregate;
        private System.Windows.Forms.Label lblDeagregationAnnotation;
        private System.Windows.Forms.CheckBox chkAddToPallet;
        private System.Windows.Forms.GroupBox grpPutBoxesOnPallet;
        private System.Windows.Forms.Panel pnlPalletNotSelected;
        private System.Windows.Forms.TextBox txtSelectedPallet;
        private System.Windows.Forms.Label lblPalletNotSelectedInfo;
        private System.Windows.Forms.Button btnSelectPallet;
        private System.Windows.Forms.Label lblPalletScanError;
        private System.Windows.Forms.Panel pnlPalletSelected;
        private System.Windows.Forms.Button btnUnsetPallet;
        private System.Windows.Forms.Label lblPalletPlaces;
        private System.Windows.Forms.Label lblPalletPlacesInfo;
        private System.Windows.Forms.Label lblSelectedPalletBarcode;
        private System.Windows.Forms.Label lblSelectedPalletInfo;
        private System.Windows.Forms.Label lblLoadStampsFromServerInformation;
        private System.Windows.Forms.Button btnCons_LoadStampsFromServer;
        private System.Windows.Forms.TabPage tabMisc;
        private System.Windows.Forms.CheckBox chkRequireContinuousStampRange;
        private System.Windows.Forms.Button btnNewConsignment;
        private System.Windows.Forms.Label lblChecksAnnotation;
        private System.Windows.Forms.Label lblChecksTitle;
        private System.Windows.Forms.DataGridView dgvWaybills;
        private System.Windows.Forms.Button btnRefreshWaybills;
        private System.Windows.Forms.CheckBox chkAggrRefreshEverything;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWBNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWBDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWBReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWBShipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWBStatus;
        private System.Windows.Forms.TabPage tabScanner;
        private System.Windows.Forms.Button btnReconnectScanner;
        private System.Windows.Forms.FlowLayoutPanel flowSettingsComPorts;
        private System.Windows.Forms.Button btnRescanCOMPorts;
        private System.Windows.Forms.Label lblScannerSettingsInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsUsertag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRangeCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsComment;
        private System.Windows.Forms.TabPage tabLanguage;
        private System.Windows.Forms.Label lblRestartIsNecessaryInfo;
        private System.Windows.Forms.Label lblSelectLangTitle;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label lblPalletCapBoxes;
        private System.Windows.Forms.Label lblPalletCap;
        private System.Windows.Forms.NumericUpDown numPalletCapDefault;
        private System.Windows.Forms.Label lblLoadMixedContentBoxes;
        private System.Windows.Forms.Button btnConsignments_LoadMixedContentBoxes;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox chkUseVirtualBoxesOnScan;
    }
}
