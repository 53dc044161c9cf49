namespace SolbeTor
{
    partial class frmAgregateBox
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregateBox));
            this.lblAgregateTitle = new System.Windows.Forms.Label();
            this.lblSelectedBox = new System.Windows.Forms.Label();
            this.txtBoxBarcode = new System.Windows.Forms.TextBox();
            this.lblConsignmentInfo = new System.Windows.Forms.Label();
            this.lblConsignment = new System.Windows.Forms.Label();
            this.lblStampRangeInfo = new System.Windows.Forms.Label();
            this.lblStampRange = new System.Windows.Forms.Label();
            this.lblProdInfo = new System.Windows.Forms.Label();
            this.lblProd = new System.Windows.Forms.Label();
            this.pnlPallet = new System.Windows.Forms.Panel();
            this.lblBoxesSuffix = new System.Windows.Forms.Label();
            this.numBoxCount = new System.Windows.Forms.NumericUpDown();
            this.chkLimitCapacity = new System.Windows.Forms.CheckBox();
            this.btnCancelPallet = new System.Windows.Forms.Button();
            this.lblPallet = new System.Windows.Forms.Label();
            this.lblPalletInfo = new System.Windows.Forms.Label();
            this.lblScanStamp = new System.Windows.Forms.Label();
            this.txtStamp = new System.Windows.Forms.TextBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.lblStampLoadedInfo = new System.Windows.Forms.Label();
            this.lblScanError = new System.Windows.Forms.Label();
            this.flowScannedStamps = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCloseBox = new System.Windows.Forms.Button();
            this.lblAddedStampsInfo = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblFilledInfo = new System.Windows.Forms.Label();
            this.lblFilled = new System.Windows.Forms.Label();
            this.pnlPallet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBoxCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAgregateTitle
            // 
            resources.ApplyResources(this.lblAgregateTitle, "lblAgregateTitle");
            this.lblAgregateTitle.Name = "lblAgregateTitle";
            // 
            // lblSelectedBox
            // 
            resources.ApplyResources(this.lblSelectedBox, "lblSelectedBox");
            this.lblSelectedBox.Name = "lblSelectedBox";
            // 
            // txtBoxBarcode
            // 
            resources.ApplyResources(this.txtBoxBarcode, "txtBoxBarcode");
            this.txtBoxBarcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxBarcode.Name = "txtBoxBarcode";
            this.txtBoxBarcode.ReadOnly = true;
            this.txtBoxBarcode.TabStop = false;
            // 
            // lblConsignmentInfo
            // 
            resources.ApplyResources(this.lblConsignmentInfo, "lblConsignmentInfo");
            this.lblConsignmentInfo.Name = "lblConsignmentInfo";
            // 
            // lblConsignment
            // 
            resources.ApplyResources(this.lblConsignment, "lblConsignment");
            this.lblConsignment.Name = "lblConsignment";
            // 
            // lblStampRangeInfo
            // 
            resources.ApplyResources(this.lblStampRangeInfo, "lblStampRangeInfo");
            this.lblStampRangeInfo.Name = "lblStampRangeInfo";
            // 
            // lblStampRange
            // 
            resources.ApplyResources(this.lblStampRange, "lblStampRange");
            this.lblStampRange.Name = "lblStampRange";
            // 
            // lblProdInfo
            // 
            resources.ApplyResources(this.lblProdInfo, "lblProdInfo");
            this.lblProdInfo.Name = "lblProdInfo";
            // 
            // lblProd
            // 
            resources.ApplyResources(this.lblProd, "lblProd");
            this.lblProd.Name = "lblProd";
            // 
            // pnlPallet
            // 
            resources.ApplyResources(this.pnlPallet, "pnlPallet");
            this.pnlPallet.Controls.Add(this.lblBoxesSuffix);
            this.pnlPallet.Controls.Add(this.numBoxCount);
            this.pnlPallet.Controls.Add(this.chkLimitCapacity);
            this.pnlPallet.Controls.Add(this.btnCancelPallet);
            this.pnlPallet.Controls.Add(this.lblPallet);
            this.pnlPallet.Controls.Add(this.lblPalletInfo);
            this.pnlPallet.Name = "pnlPallet";
            // 
            // lblBoxesSuffix
            // 
            resources.ApplyResources(this.lblBoxesSuffix, "lblBoxesSuffix");
            this.lblBoxesSuffix.Name = "lblBoxesSuffix";
            // 
            // numBoxCount
            // 
            resources.ApplyResources(this.numBoxCount, "numBoxCount");
            this.numBoxCount.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numBoxCount.Name = "numBoxCount";
            this.numBoxCount.Value = new decimal(new int[] { 133, 0, 0, 0 });
            this.numBoxCount.ValueChanged += new System.EventHandler(this.numBoxCount_ValueChanged);
            // 
            // chkLimitCapacity
            // 
            resources.ApplyResources(this.chkLimitCapacity, "chkLimitCapacity");
            this.chkLimitCapacity.Name = "chkLimitCapacity";
            this.chkLimitCapacity.UseVisualStyleBackColor = true;
            this.chkLimitCapacity.CheckedChanged += new System.EventHandler(this.chkLimitCapacity_CheckedChanged);
            // 
            // btnCancelPallet
            // 
            resources.ApplyResources(this.btnCancelPallet, "btnCancelPallet");
            this.btnCancelPallet.Name = "btnCancelPallet";
            this.btnCancelPallet.UseVisualStyleBackColor = true;
            this.btnCancelPallet.Click += new System.EventHandler(this.btnCancelPallet_Click);
            // 
            // lblPallet
            // 
            resources.ApplyResources(this.lblPallet, "lblPallet");
            this.lblPallet.Name = "lblPallet";
            // 
            // lblPalletInfo
            // 
            resources.ApplyResources(this.lblPalletInfo, "lblPalletInfo");
            this.lblPalletInfo.Name = "lblPalletInfo";
            // 
            // lblScanStamp
            // 
            resources.ApplyResources(this.lblScanStamp, "lblScanStamp");
            this.lblScanStamp.Name = "lblScanStamp";
            // 
            // txtStamp
            // 
            resources.ApplyResources(this.txtStamp, "txtStamp");
            this.txtStamp.Name = "txtStamp";
            this.txtStamp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStamp_KeyDown);
            // 
            // btnScan
            // 
            resources.ApplyResources(this.btnScan, "btnScan");
            this.btnScan.Name = "btnScan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblStampLoadedInfo
            // 
            resources.ApplyResources(this.lblStampLoadedInfo, "lblStampLoadedInfo");
            this.lblStampLoadedInfo.Name = "lblStampLoadedInfo";
            // 
            // lblScanError
            // 
            resources.ApplyResources(this.lblScanError, "lblScanError");
            this.lblScanError.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblScanError.Name = "lblScanError";
            // 
            // flowScannedStamps
            // 
            resources.ApplyResources(this.flowScannedStamps, "flowScannedStamps");
            this.flowScannedStamps.Name = "flowScannedStamps";
            // 
            // btnCloseBox
            // 
            resources.ApplyResources(this.btnCloseBox, "btnCloseBox");
            this.btnCloseBox.Name = "btnCloseBox";
            this.btnCloseBox.UseVisualStyleBackColor = true;
            this.btnCloseBox.Click += new System.EventHandler(this.btnCloseBox_Click);
            // 
            // lblAddedStampsInfo
            // 
            resources.ApplyResources(this.lblAddedStampsInfo, "lblAddedStampsInfo");
            this.lblAddedStampsInfo.Name = "lblAddedStampsInfo";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblFilledInfo
            // 
            resources.ApplyResources(this.lblFilledInfo, "lblFilledInfo");
            this.lblFilledInfo.Name = "lblFilledInfo";
            // 
            // lblFilled
            // 
            resources.ApplyResources(this.lblFilled, "lblFilled");
            this.lblFilled.Name = "lblFilled";
            // 
            // frmAgregateBox
            // 
            this.AcceptButton = this.btnScan;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblFilledInfo);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblAddedStampsInfo);
            this.Controls.Add(this.btnCloseBox);
            this.Controls.Add(this.flowScannedStamps);
            this.Controls.Add(this.lblScanError);
            this.Controls.Add(this.lblStampLoadedInfo);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.txtStamp);
            this.Controls.Add(this.lblScanStamp);
            this.Controls.Add(this.pnlPallet);
            this.Controls.Add(this.lblProd);
            this.Controls.Add(this.lblProdInfo);
            this.Controls.Add(this.lblStampRange);
            this.Controls.Add(this.lblStampRangeInfo);
            this.Controls.Add(this.lblConsignment);
            this.Controls.Add(this.lblConsignmentInfo);
            this.Controls.Add(this.txtBoxBarcode);
            this.Controls.Add(this.lblSelectedBox);
            this.Controls.Add(this.lblAgregateTitle);
            this.Controls.Add(this.lblFilled);
            this.KeyPreview = true;
            this.Name = "frmAgregateBox";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAgregateBox_FormClosed);
            this.Load += new System.EventHandler(this.AgregateBox_Load);
            this.Shown += new System.EventHandler(this.frmAgregateBox_Shown);
            this.pnlPallet.ResumeLayout(false);
            this.pnlPallet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBoxCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAgregateTitle;
        private System.Windows.Forms.Label lblSelectedBox;
        private System.Windows.Forms.TextBox txtBoxBarcode;
        private System.Windows.Forms.Label lblConsignmentInfo;
        private System.Windows.Forms.Label lblConsignment;
        private System.Windows.Forms.Label lblStampRangeInfo;
        private System.Windows.Forms.Label lblStampRange;
        private System.Windows.Forms.Label lblProdInfo;
        private System.Windows.Forms.Label lblProd;
        private System.Windows.Forms.Panel pnlPallet;
        private System.Windows.Forms.Label lblPallet;
        private System.Windows.Forms.Label lblPalletInfo;
        private System.Windows.Forms.Label lblScanStamp;
        private System.Windows.Forms.TextBox txtStamp;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Label lblStampLoadedInfo;
        private System.Windows.Forms.Label lblScanError;
        private System.Windows.Forms.FlowLayoutPanel flowScannedStamps;
        private System.Windows.Forms.Button btnCloseBox;
        private System.Windows.Forms.Button btnCancelPallet;
        private System.Windows.Forms.Label lblAddedStampsInfo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblFilledInfo;
        private System.Windows.Forms.Label lblFilled;
        private System.Windows.Forms.Label lblBoxesSuffix;
        private System.Windows.Forms.NumericUpDown numBoxCount;
        private System.Windows.Forms.CheckBox chkLimitCapacity;
    }
}
