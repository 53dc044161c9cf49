namespace SolbeTor
{
    partial class frmVerifyWaybill
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerifyWaybill));
            this.outerSplitter = new System.Windows.Forms.SplitContainer();
            this.flowContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlScanPallet = new System.Windows.Forms.Panel();
            this.chkSkipPallet = new System.Windows.Forms.CheckBox();
            this.btnPalletBarcodeOK = new System.Windows.Forms.Button();
            this.txtPalletBarcode = new System.Windows.Forms.TextBox();
            this.lblScanPalletPrompt = new System.Windows.Forms.Label();
            this.pnlPalletScanned = new System.Windows.Forms.Panel();
            this.btnEndPalletCheck = new System.Windows.Forms.Button();
            this.lblPalletIsMissingInWBWarning = new System.Windows.Forms.Label();
            this.lblScannedPalletLabel = new System.Windows.Forms.Label();
            this.lblScannedPallet = new System.Windows.Forms.Label();
            this.pnlScanBox = new System.Windows.Forms.Panel();
            this.btnBoxBarcodeOK = new System.Windows.Forms.Button();
            this.txtBoxBarcode = new System.Windows.Forms.TextBox();
            this.lblScanBoxPrompt = new System.Windows.Forms.Label();
            this.pnlBoxScanned = new System.Windows.Forms.Panel();
            this.btnEndBoxVerification = new System.Windows.Forms.Button();
            this.lblScannedBox = new System.Windows.Forms.Label();
            this.pnlScannedBoxLabel = new System.Windows.Forms.Label();
            this.pnlScanStamp = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblVerifiedStampList = new System.Windows.Forms.Label();
            this.lblTotalStampsInBoxCount = new System.Windows.Forms.Label();
            this.lblTotalStampsInBoxTitle = new System.Windows.Forms.Label();
            this.lblCheckedStampsCount = new System.Windows.Forms.Label();
            this.lblVerifiedStampsInfoTitle = new System.Windows.Forms.Label();
            this.btnStampBarcodeOK = new System.Windows.Forms.Button();
            this.txtStampBarcode = new System.Windows.Forms.TextBox();
            this.lblScanStampPrompt = new System.Windows.Forms.Label();
            this.innerSplitter = new System.Windows.Forms.SplitContainer();
            this.tableLayoutForPallets = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutForPalletsList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlListPalletsInfo = new System.Windows.Forms.Panel();
            this.lblListPalletsTitle = new System.Windows.Forms.Label();
            this.pnlCheckStatistics = new System.Windows.Forms.Panel();
            this.btnFinishVerification = new System.Windows.Forms.Button();
            this.lblStatsTotalStampsCount = new System.Windows.Forms.Label();
            this.lblStatsTotalStamps = new System.Windows.Forms.Label();
            this.lblStatsBoxesFullyCount = new System.Windows.Forms.Label();
            this.lblStatsBoxesPartiallyCount = new System.Windows.Forms.Label();
            this.lblStatsBoxesFully = new System.Windows.Forms.Label();
            this.lblStatsBoxesPartially = new System.Windows.Forms.Label();
            this.lblStatsBoxesTotal = new System.Windows.Forms.Label();
            this.lblStatsBoxesTotalCount = new System.Windows.Forms.Label();
            this.tableLayoutForBoxes = new System.Windows.Forms.TableLayoutPanel();
            this.pnlListBoxesInfo = new System.Windows.Forms.Panel();
            this.lblListBoxesTitle = new System.Windows.Forms.Label();
            this.flowLayoutForBoxesList = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCheckWaybillFormTitle = new System.Windows.Forms.Label();
            this.lblWaybillDateNumber = new System.Windows.Forms.Label();
            this.lblWaybilStatisticsInfo = new System.Windows.Forms.Label();
            this.lblShipper = new System.Windows.Forms.Label();
            this.lblWaybillShipperInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.outerSplitter)).BeginInit();
            this.outerSplitter.Panel1.SuspendLayout();
            this.outerSplitter.Panel2.SuspendLayout();
            this.outerSplitter.SuspendLayout();
            this.flowContainer.SuspendLayout();
            this.pnlScanPallet.SuspendLayout();
            this.pnlPalletScanned.SuspendLayout();
            this.pnlScanBox.SuspendLayout();
            this.pnlBoxScanned.SuspendLayout();
            this.pnlScanStamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerSplitter)).BeginInit();
            this.innerSplitter.Panel1.SuspendLayout();
            this.innerSplitter.Panel2.SuspendLayout();
            this.innerSplitter.SuspendLayout();
            this.tableLayoutForPallets.SuspendLayout();
            this.pnlListPalletsInfo.SuspendLayout();
            this.pnlCheckStatistics.SuspendLayout();
            this.tableLayoutForBoxes.SuspendLayout();
            this.pnlListBoxesInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // outerSplitter
            // 
            resources.ApplyResources(this.outerSplitter, "outerSplitter");
            this.outerSplitter.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.outerSplitter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outerSplitter.Name = "outerSplitter";
            // 
            // outerSplitter.Panel1
            // 
            resources.ApplyResources(this.outerSplitter.Panel1, "outerSplitter.Panel1");
            this.outerSplitter.Panel1.Controls.Add(this.flowContainer);
            // 
            // outerSplitter.Panel2
            // 
            resources.ApplyResources(this.outerSplitter.Panel2, "outerSplitter.Panel2");
            this.outerSplitter.Panel2.Controls.Add(this.innerSplitter);
            this.outerSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.outerSplitter_SplitterMoved);
            // 
            // flowContainer
            // 
            resources.ApplyResources(this.flowContainer, "flowContainer");
            this.flowContainer.BackColor = System.Drawing.SystemColors.Control;
            this.flowContainer.Controls.Add(this.pnlScanPallet);
            this.flowContainer.Controls.Add(this.pnlPalletScanned);
            this.flowContainer.Controls.Add(this.pnlScanBox);
            this.flowContainer.Controls.Add(this.pnlBoxScanned);
            this.flowContainer.Controls.Add(this.pnlScanStamp);
            this.flowContainer.Name = "flowContainer";
            // 
            // pnlScanPallet
            // 
            resources.ApplyResources(this.pnlScanPallet, "pnlScanPallet");
            this.pnlScanPallet.Controls.Add(this.chkSkipPallet);
            this.pnlScanPallet.Controls.Add(this.btnPalletBarcodeOK);
            this.pnlScanPallet.Controls.Add(this.txtPalletBarcode);
            this.pnlScanPallet.Controls.Add(this.lblScanPalletPrompt);
            this.pnlScanPallet.Name = "pnlScanPallet";
            // 
            // chkSkipPallet
            // 
            resources.ApplyResources(this.chkSkipPallet, "chkSkipPallet");
            this.chkSkipPallet.Name = "chkSkipPallet";
            this.chkSkipPallet.UseVisualStyleBackColor = true;
            this.chkSkipPallet.CheckedChanged += new System.EventHandler(this.chkSkipPallet_CheckedChanged);
            // 
            // btnPalletBarcodeOK
            // 
            resources.ApplyResources(this.btnPalletBarcodeOK, "btnPalletBarcodeOK");
            this.btnPalletBarcodeOK.Name = "btnPalletBarcodeOK";
            this.btnPalletBarcodeOK.UseVisualStyleBackColor = true;
            this.btnPalletBarcodeOK.Click += new System.EventHandler(this.btnPalletBarcodeOK_Click);
            // 
            // txtPalletBarcode
            // 
            resources.ApplyResources(this.txtPalletBarcode, "txtPalletBarcode");
            this.txtPalletBarcode.Name = "txtPalletBarcode";
            this.txtPalletBarcode.Enter += new System.EventHandler(this.textbox_Enter);
            this.txtPalletBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPalletBarcode_KeyPress);
            // 
            // lblScanPalletPrompt
            // 
            resources.ApplyResources(this.lblScanPalletPrompt, "lblScanPalletPrompt");
            this.lblScanPalletPrompt.Name = "lblScanPalletPrompt";
            // 
            // pnlPalletScanned
            // 
            resources.ApplyResources(this.pnlPalletScanned, "pnlPalletScanned");
            this.pnlPalletScanned.Controls.Add(this.btnEndPalletCheck);
            this.pnlPalletScanned.Controls.Add(this.lblPalletIsMissingInWBWarning);
            this.pnlPalletScanned.Controls.Add(this.lblScannedPalletLabel);
            this.pnlPalletScanned.Controls.Add(this.lblScannedPallet);
            this.pnlPalletScanned.Name = "pnlPalletScanned";
            // 
            // btnEndPalletCheck
            // 
            resources.ApplyResources(this.btnEndPalletCheck, "btnEndPalletCheck");
            this.btnEndPalletCheck.Name = "btnEndPalletCheck";
            this.btnEndPalletCheck.UseVisualStyleBackColor = true;
            this.btnEndPalletCheck.Click += new System.EventHandler(this.btnEndPalletVerification_Click);
            // 
            // lblPalletIsMissingInWBWarning
            // 
            resources.ApplyResources(this.lblPalletIsMissingInWBWarning, "lblPalletIsMissingInWBWarning");
            this.lblPalletIsMissingInWBWarning.ForeColor = System.Drawing.Color.Maroon;
            this.lblPalletIsMissingInWBWarning.Name = "lblPalletIsMissingInWBWarning";
            // 
            // lblScannedPalletLabel
            // 
            resources.ApplyResources(this.lblScannedPalletLabel, "lblScannedPalletLabel");
            this.lblScannedPalletLabel.Name = "lblScannedPalletLabel";
            // 
            // lblScannedPallet
            // 
            resources.ApplyResources(this.lblScannedPallet, "lblScannedPallet");
            this.lblScannedPallet.Name = "lblScannedPallet";
            // 
            // pnlScanBox
            // 
            resources.ApplyResources(this.pnlScanBox, "pnlScanBox");
            this.pnlScanBox.Controls.Add(this.btnBoxBarcodeOK);
            this.pnlScanBox.Controls.Add(this.txtBoxBarcode);
            this.pnlScanBox.Controls.Add(this.lblScanBoxPrompt);
            this.pnlScanBox.Name = "pnlScanBox";
            // 
            // btnBoxBarcodeOK
            // 
            resources.ApplyResources(this.btnBoxBarcodeOK, "btnBoxBarcodeOK");
            this.btnBoxBarcodeOK.Name = "btnBoxBarcodeOK";
            this.btnBoxBarcodeOK.UseVisualStyleBackColor = true;
            this.btnBoxBarcodeOK.Click += new System.EventHandler(this.btnBoxBarcodeOK_Click);
            // 
            // txtBoxBarcode
            // 
            resources.ApplyResources(this.txtBoxBarcode, "txtBoxBarcode");
            this.txtBoxBarcode.Name = "txtBoxBarcode";
            this.txtBoxBarcode.Enter += new System.EventHandler(this.textbox_Enter);
            this.txtBoxBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxBarcode_KeyPress);
            // 
            // lblScanBoxPrompt
            // 
            resources.ApplyResources(this.lblScanBoxPrompt, "lblScanBoxPrompt");
            this.lblScanBoxPrompt.Name = "lblScanBoxPrompt";
            // 
            // pnlBoxScanned
            // 
            resources.ApplyResources(this.pnlBoxScanned, "pnlBoxScanned");
            this.pnlBoxScanned.Controls.Add(this.btnEndBoxVerification);
            this.pnlBoxScanned.Controls.Add(this.lblScannedBox);
            this.pnlBoxScanned.Controls.Add(this.pnlScannedBoxLabel);
            this.pnlBoxScanned.Name = "pnlBoxScanned";
            // 
            // btnEndBoxVerification
            // 
            resources.ApplyResources(this.btnEndBoxVerification, "btnEndBoxVerification");
            this.btnEndBoxVerification.Name = "btnEndBoxVerification";
            this.btnEndBoxVerification.UseVisualStyleBackColor = true;
            this.btnEndBoxVerification.Click += new System.EventHandler(this.btnEndBoxVerification_Click);
            // 
            // lblScannedBox
            // 
            resources.ApplyResources(this.lblScannedBox, "lblScannedBox");
            this.lblScannedBox.Name = "lblScannedBox";
            // 
            // pnlScannedBoxLabel
            // 
            resources.ApplyResources(this.pnlScannedBoxLabel, "pnlScannedBoxLabel");
            this.pnlScannedBoxLabel.Name = "pnlScannedBoxLabel";
            // 
            // pnlScanStamp
            // 
            resources.ApplyResources(this.pnlScanStamp, "pnlScanStamp");
            this.pnlScanStamp.Controls.Add(this.flowLayoutPanel1);
            this.pnlScanStamp.Controls.Add(this.lblVerifiedStampList);
            this.pnlScanStamp.Controls.Add(this.lblTotalStampsInBoxCount);
            this.pnlScanStamp.Controls.Add(this.lblTotalStampsInBoxTitle);
            this.pnlScanStamp.Controls.Add(this.lblCheckedStampsCount);
            this.pnlScanStamp.Controls.Add(this.lblVerifiedStampsInfoTitle);
            this.pnlScanStamp.Controls.Add(this.btnStampBarcodeOK);
            this.pnlScanStamp.Controls.Add(this.txtStampBarcode);
            this.pnlScanStamp.Controls.Add(this.lblScanStampPrompt);
            this.pnlScanStamp.Name = "pnlScanStamp";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // lblVerifiedStampList
            // 
            resources.ApplyResources(this.lblVerifiedStampList, "lblVerifiedStampList");
            this.lblVerifiedStampList.Name = "lblVerifiedStampList";
            // 
            // lblTotalStampsInBoxCount
            // 
            resources.ApplyResources(this.lblTotalStampsInBoxCount, "lblTotalStampsInBoxCount");
            this.lblTotalStampsInBoxCount.Name = "lblTotalStampsInBoxCount";
            // 
            // lblTotalStampsInBoxTitle
            // 
            resources.ApplyResources(this.lblTotalStampsInBoxTitle, "lblTotalStampsInBoxTitle");
            this.lblTotalStampsInBoxTitle.Name = "lblTotalStampsInBoxTitle";
            // 
            // lblCheckedStampsCount
            // 
            resources.ApplyResources(this.lblCheckedStampsCount, "lblCheckedStampsCount");
            this.lblCheckedStampsCount.Name = "lblCheckedStampsCount";
            // 
            // lblVerifiedStampsInfoTitle
            // 
            resources.ApplyResources(this.lblVerifiedStampsInfoTitle, "lblVerifiedStampsInfoTitle");
            this.lblVerifiedStampsInfoTitle.Name = "lblVerifiedStampsInfoTitle";
            // 
            // btnStampBarcodeOK
            // 
            resources.ApplyResources(this.btnStampBarcodeOK, "btnStampBarcodeOK");
            this.btnStampBarcodeOK.Name = "btnStampBarcodeOK";
            this.btnStampBarcodeOK.UseVisualStyleBackColor = true;
            this.btnStampBarcodeOK.Click += new System.EventHandler(this.btnStampBarcodeOK_Click);
            // 
            // txtStampBarcode
            // 
            resources.ApplyResources(this.txtStampBarcode, "txtStampBarcode");
            this.txtStampBarcode.Name = "txtStampBarcode";
            this.txtStampBarcode.Enter += new System.EventHandler(this.textbox_Enter);
            this.txtStampBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStampBarcode_KeyPress);
            // 
            // lblScanStampPrompt
            // 
            resources.ApplyResources(this.lblScanStampPrompt, "lblScanStampPrompt");
            this.lblScanStampPrompt.Name = "lblScanStampPrompt";
            // 
            // innerSplitter
            // 
            resources.ApplyResources(this.innerSplitter, "innerSplitter");
            this.innerSplitter.Name = "innerSplitter";
            // 
            // innerSplitter.Panel1
            // 
            resources.ApplyResources(this.innerSplitter.Panel1, "innerSplitter.Panel1");
            this.innerSplitter.Panel1.Controls.Add(this.tableLayoutForPallets);
            // 
            // innerSplitter.Panel2
            // 
            resources.ApplyResources(this.innerSplitter.Panel2, "innerSplitter.Panel2");
            this.innerSplitter.Panel2.Controls.Add(this.tableLayoutForBoxes);
            // 
            // tableLayoutForPallets
            // 
            resources.ApplyResources(this.tableLayoutForPallets, "tableLayoutForPallets");
            this.tableLayoutForPallets.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutForPallets.Controls.Add(this.flowLayoutForPalletsList, 0, 2);
            this.tableLayoutForPallets.Controls.Add(this.pnlListPalletsInfo, 0, 1);
            this.tableLayoutForPallets.Controls.Add(this.pnlCheckStatistics, 0, 0);
            this.tableLayoutForPallets.Name = "tableLayoutForPallets";
            // 
            // flowLayoutForPalletsList
            // 
            resources.ApplyResources(this.flowLayoutForPalletsList, "flowLayoutForPalletsList");
            this.tableLayoutForPallets.SetColumnSpan(this.flowLayoutForPalletsList, 4);
            this.flowLayoutForPalletsList.Name = "flowLayoutForPalletsList";
            // 
            // pnlListPalletsInfo
            // 
            resources.ApplyResources(this.pnlListPalletsInfo, "pnlListPalletsInfo");
            this.pnlListPalletsInfo.BackColor = System.Drawing.SystemColors.Control;
            this.pnlListPalletsInfo.Controls.Add(this.lblListPalletsTitle);
            this.pnlListPalletsInfo.Name = "pnlListPalletsInfo";
            // 
            // lblListPalletsTitle
            // 
            resources.ApplyResources(this.lblListPalletsTitle, "lblListPalletsTitle");
            this.lblListPalletsTitle.Name = "lblListPalletsTitle";
            // 
            // pnlCheckStatistics
            // 
            resources.ApplyResources(this.pnlCheckStatistics, "pnlCheckStatistics");
            this.pnlCheckStatistics.Controls.Add(this.btnFinishVerification);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsTotalStampsCount);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsTotalStamps);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsBoxesFullyCount);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsBoxesPartiallyCount);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsBoxesFully);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsBoxesPartially);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsBoxesTotal);
            this.pnlCheckStatistics.Controls.Add(this.lblStatsBoxesTotalCount);
            this.pnlCheckStatistics.Name = "pnlCheckStatistics";
            // 
            // btnFinishVerification
            // 
            resources.ApplyResources(this.btnFinishVerification, "btnFinishVerification");
            this.btnFinishVerification.Name = "btnFinishVerification";
            this.btnFinishVerification.UseVisualStyleBackColor = true;
            this.btnFinishVerification.Click += new System.EventHandler(this.btnFinishVerification_Click);
            // 
            // lblStatsTotalStampsCount
            // 
            resources.ApplyResources(this.lblStatsTotalStampsCount, "lblStatsTotalStampsCount");
            this.lblStatsTotalStampsCount.Name = "lblStatsTotalStampsCount";
            // 
            // lblStatsTotalStamps
            // 
            resources.ApplyResources(this.lblStatsTotalStamps, "lblStatsTotalStamps");
            this.lblStatsTotalStamps.Name = "lblStatsTotalStamps";
            // 
            // lblStatsBoxesFullyCount
            // 
            resources.ApplyResources(this.lblStatsBoxesFullyCount, "lblStatsBoxesFullyCount");
            this.lblStatsBoxesFullyCount.Name = "lblStatsBoxesFullyCount";
            // 
            // lblStatsBoxesPartiallyCount
            // 
            resources.ApplyResources(this.lblStatsBoxesPartiallyCount, "lblStatsBoxesPartiallyCount");
            this.lblStatsBoxesPartiallyCount.Name = "lblStatsBoxesPartiallyCount";
            // 
            // lblStatsBoxesFully
            // 
            resources.ApplyResources(this.lblStatsBoxesFully, "lblStatsBoxesFully");
            this.lblStatsBoxesFully.Name = "lblStatsBoxesFully";
            // 
            // lblStatsBoxesPartially
            // 
            resources.ApplyResources(this.lblStatsBoxesPartially, "lblStatsBoxesPartially");
            this.lblStatsBoxesPartially.Name = "lblStatsBoxesPartially";
            // 
            // lblStatsBoxesTotal
            // 
            resources.ApplyResources(this.lblStatsBoxesTotal, "lblStatsBoxesTotal");
            this.lblStatsBoxesTotal.Name = "lblStatsBoxesTotal";
            // 
            // lblStatsBoxesTotalCount
            // 
            resources.ApplyResources(this.lblStatsBoxesTotalCount, "lblStatsBoxesTotalCount");
            this.lblStatsBoxesTotalCount.Name = "lblStatsBoxesTotalCount";
            // 
            // tableLayoutForBoxes
            // 
            resources.ApplyResources(this.tableLayoutForBoxes, "tableLayoutForBoxes");
            this.tableLayoutForBoxes.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutForBoxes.Controls.Add(this.pnlListBoxesInfo, 0, 0);
            this.tableLayoutForBoxes.Controls.Add(this.flowLayoutForBoxesList, 0, 1);
            this.tableLayoutForBoxes.Name = "tableLayoutForBoxes";
            // 
            // pnlListBoxesInfo
            // 
            resources.ApplyResources(this.pnlListBoxesInfo, "pnlListBoxesInfo");
            this.pnlListBoxesInfo.BackColor = System.Drawing.SystemColors.Control;
            this.pnlListBoxesInfo.Controls.Add(this.lblListBoxesTitle);
            this.pnlListBoxesInfo.Name = "pnlListBoxesInfo";
            // 
            // lblListBoxesTitle
            // 
            resources.ApplyResources(this.lblListBoxesTitle, "lblListBoxesTitle");
            this.lblListBoxesTitle.Name = "lblListBoxesTitle";
            // 
            // flowLayoutForBoxesList
            // 
            resources.ApplyResources(this.flowLayoutForBoxesList, "flowLayoutForBoxesList");
            this.flowLayoutForBoxesList.Name = "flowLayoutForBoxesList";
            // 
            // lblCheckWaybillFormTitle
            // 
            resources.ApplyResources(this.lblCheckWaybillFormTitle, "lblCheckWaybillFormTitle");
            this.lblCheckWaybillFormTitle.Name = "lblCheckWaybillFormTitle";
            // 
            // lblWaybillDateNumber
            // 
            resources.ApplyResources(this.lblWaybillDateNumber, "lblWaybillDateNumber");
            this.lblWaybillDateNumber.ForeColor = System.Drawing.Color.Navy;
            this.lblWaybillDateNumber.Name = "lblWaybillDateNumber";
            // 
            // lblWaybilStatisticsInfo
            // 
            resources.ApplyResources(this.lblWaybilStatisticsInfo, "lblWaybilStatisticsInfo");
            this.lblWaybilStatisticsInfo.Name = "lblWaybilStatisticsInfo";
            // 
            // lblShipper
            // 
            resources.ApplyResources(this.lblShipper, "lblShipper");
            this.lblShipper.Name = "lblShipper";
            // 
            // lblWaybillShipperInfo
            // 
            resources.ApplyResources(this.lblWaybillShipperInfo, "lblWaybillShipperInfo");
            this.lblWaybillShipperInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWaybillShipperInfo.Name = "lblWaybillShipperInfo";
            // 
            // frmCheckWaybill
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.outerSplitter);
            this.Controls.Add(this.lblWaybillShipperInfo);
            this.Controls.Add(this.lblShipper);
            this.Controls.Add(this.lblWaybilStatisticsInfo);
            this.Controls.Add(this.lblWaybillDateNumber);
            this.Controls.Add(this.lblCheckWaybillFormTitle);
            this.Name = "frmCheckWaybill";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVerifyWaybill_FormClosed);
            this.Load += new System.EventHandler(this.frmVerifyWaybill_Load);
            this.Shown += new System.EventHandler(this.frmVerifyWaybill_Shown);
            this.outerSplitter.Panel1.ResumeLayout(false);
            this.outerSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outerSplitter)).EndInit();
            this.outerSplitter.ResumeLayout(false);
            this.flowContainer.ResumeLayout(false);
            this.pnlScanPallet.ResumeLayout(false);
            this.pnlScanPallet.PerformLayout();
            this.pnlPalletScanned.ResumeLayout(false);
            this.pnlPalletScanned.PerformLayout();
            this.pnlScanBox.ResumeLayout(false);
            this.pnlScanBox.PerformLayout();
            this.pnlBoxScanned.ResumeLayout(false);
            this.pnlBoxScanned.PerformLayout();
            this.pnlScanStamp.ResumeLayout(false);
            this.pnlScanStamp.PerformLayout();
            this.innerSplitter.Panel1.ResumeLayout(false);
            this.innerSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerSplitter)).EndInit();
            this.innerSplitter.ResumeLayout(false);
            this.tableLayoutForPallets.ResumeLayout(false);
            this.pnlListPalletsInfo.ResumeLayout(false);
            this.pnlListPalletsInfo.PerformLayout();
            this.pnlCheckStatistics.ResumeLayout(false);
            this.pnlCheckStatistics.PerformLayout();
            this.tableLayoutForBoxes.ResumeLayout(false);
            this.pnlListBoxesInfo.ResumeLayout(false);
            this.pnlListBoxesInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCheckWaybillFormTitle;
        private System.Windows.Forms.Label lblWaybillDateNumber;
        private System.Windows.Forms.Label lblWaybilStatisticsInfo;
        private System.Windows.Forms.Label lblShipper;
        private System.Windows.Forms.Label lblWaybillShipperInfo;
        private System.Windows.Forms.Button btnPalletBarcodeOK;
        private System.Windows.Forms.TextBox txtPalletBarcode;
        private System.Windows.Forms.Label lblScanPalletPrompt;
        private System.Windows.Forms.Panel pnlScanPallet;
        private System.Windows.Forms.CheckBox chkSkipPallet;
        private System.Windows.Forms.Panel pnlPalletScanned;
        private System.Windows.Forms.Label lblScannedPalletLabel;
        private System.Windows.Forms.Label lblScannedPallet;
        private System.Windows.Forms.SplitContainer outerSplitter;
        private System.Windows.Forms.FlowLayoutPanel flowContainer;
        private System.Windows.Forms.Panel pnlScanBox;
        private System.Windows.Forms.Label lblPalletIsMissingInWBWarning;
        private System.Windows.Forms.Button btnBoxBarcodeOK;
        private System.Windows.Forms.TextBox txtBoxBarcode;
        private System.Windows.Forms.Label lblScanBoxPrompt;
        private System.Windows.Forms.Button btnEndPalletCheck;
        private System.Windows.Forms.SplitContainer innerSplitter;
        private System.Windows.Forms.Panel pnlBoxScanned;
        private System.Windows.Forms.Label lblScannedBox;
        private System.Windows.Forms.Label pnlScannedBoxLabel;
        private System.Windows.Forms.Panel pnlScanStamp;
        private System.Windows.Forms.Button btnStampBarcodeOK;
        private System.Windows.Forms.TextBox txtStampBarcode;
        private System.Windows.Forms.Label lblScanStampPrompt;
        private System.Windows.Forms.Button btnEndBoxVerification;
        private System.Windows.Forms.Label lblTotalStampsInBoxCount;
        private System.Windows.Forms.Label lblTotalStampsInBoxTitle;
        private System.Windows.Forms.Label lblCheckedStampsCount;
        private System.Windows.Forms.Label lblVerifiedStampsInfoTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutForPallets;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutForPalletsList;
        private System.Windows.Forms.Panel pnlListPalletsInfo;
        private System.Windows.Forms.Label lblListPalletsTitle;
        private System.Windows.Forms.Button btnFinishVerification;
        private System.Windows.Forms.TableLayoutPanel tableLayoutForBoxes;
        private System.Windows.Forms.Panel pnlListBoxesInfo;
        private System.Windows.Forms.Label lblListBoxesTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutForBoxesList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblVerifiedStampList;
        private System.Windows.Forms.Panel pnlCheckStatistics;
        private System.Windows.Forms.Label lblStatsBoxesTotal;
        private System.Windows.Forms.Label lblStatsBoxesTotalCount;
        private System.Windows.Forms.Label lblStatsBoxesPartially;
        private System.Windows.Forms.Label lblStatsBoxesFullyCount;
        private System.Windows.Forms.Label lblStatsBoxesPartiallyCount;
        private System.Windows.Forms.Label lblStatsBoxesFully;
        private System.Windows.Forms.Label lblStatsTotalStampsCount;
        private System.Windows.Forms.Label lblStatsTotalStamps;
    }
}
