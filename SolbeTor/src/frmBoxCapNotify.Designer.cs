namespace SolbeTor
{
    partial class frmBoxCapNotify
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBoxCapNotify));
            this.lblInfo = new System.Windows.Forms.Label();
            this.dgvBoxes = new System.Windows.Forms.DataGridView();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStamps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoxes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Size = new System.Drawing.Size(456, 36);
            resources.ApplyResources(this.lblInfo, "lblInfo");
            // 
            // dgvBoxes
            // 
            this.dgvBoxes.AllowUserToAddRows = false;
            this.dgvBoxes.AllowUserToDeleteRows = false;
            this.dgvBoxes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBoxes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colBarcode, this.colCapacity, this.colStamps });
            this.dgvBoxes.Location = new System.Drawing.Point(12, 48);
            this.dgvBoxes.ReadOnly = true;
            this.dgvBoxes.RowHeadersVisible = false;
            this.dgvBoxes.Size = new System.Drawing.Size(456, 220);
            // 
            // colBarcode
            // 
            this.colBarcode.DataPropertyName = "Barcode";
            this.colBarcode.Width = 240;
            resources.ApplyResources(this.colBarcode, "colBarcode");
            // 
            // colCapacity
            // 
            this.colCapacity.DataPropertyName = "Capacity";
            resources.ApplyResources(this.colCapacity, "colCapacity");
            // 
            // colStamps
            // 
            this.colStamps.DataPropertyName = "Stamps";
            resources.ApplyResources(this.colStamps, "colStamps");
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(312, 278);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 278);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // frmBoxCapNotify
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 315);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.dgvBoxes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoxes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView dgvBoxes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStamps;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
