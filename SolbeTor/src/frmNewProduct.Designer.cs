namespace SolbeTor
{
    partial class frmNewProduct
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewProduct));
            this.lblNewProductAnnotation = new System.Windows.Forms.Label();
            this.lblEAN = new System.Windows.Forms.Label();
            this.txtEAN = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEANFeedback = new System.Windows.Forms.Label();
            this.txtProdname = new System.Windows.Forms.TextBox();
            this.txtAlcCode = new System.Windows.Forms.TextBox();
            this.lblAlcCode = new System.Windows.Forms.Label();
            this.lblAlcCodeFeedback = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNewProductAnnotation
            // 
            resources.ApplyResources(this.lblNewProductAnnotation, "lblNewProductAnnotation");
            this.lblNewProductAnnotation.Name = "lblNewProductAnnotation";
            // 
            // lblEAN
            // 
            resources.ApplyResources(this.lblEAN, "lblEAN");
            this.lblEAN.Name = "lblEAN";
            // 
            // txtEAN
            // 
            resources.ApplyResources(this.txtEAN, "txtEAN");
            this.txtEAN.Name = "txtEAN";
            this.txtEAN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEAN_KeyUp);
            this.txtEAN.Validating += new System.ComponentModel.CancelEventHandler(this.txtEAN_Validating);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblEANFeedback
            // 
            resources.ApplyResources(this.lblEANFeedback, "lblEANFeedback");
            this.lblEANFeedback.ForeColor = System.Drawing.Color.Maroon;
            this.lblEANFeedback.Name = "lblEANFeedback";
            // 
            // txtProdname
            // 
            resources.ApplyResources(this.txtProdname, "txtProdname");
            this.txtProdname.Name = "txtProdname";
            // 
            // txtAlcCode
            // 
            resources.ApplyResources(this.txtAlcCode, "txtAlcCode");
            this.txtAlcCode.Name = "txtAlcCode";
            this.txtAlcCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtAlcCode_Validating);
            // 
            // lblAlcCode
            // 
            resources.ApplyResources(this.lblAlcCode, "lblAlcCode");
            this.lblAlcCode.Name = "lblAlcCode";
            // 
            // lblAlcCodeFeedback
            // 
            resources.ApplyResources(this.lblAlcCodeFeedback, "lblAlcCodeFeedback");
            this.lblAlcCodeFeedback.ForeColor = System.Drawing.Color.Maroon;
            this.lblAlcCodeFeedback.Name = "lblAlcCodeFeedback";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmNewProduct
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.CausesValidation = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblAlcCodeFeedback);
            this.Controls.Add(this.lblAlcCode);
            this.Controls.Add(this.txtAlcCode);
            this.Controls.Add(this.txtProdname);
            this.Controls.Add(this.lblEANFeedback);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEAN);
            this.Controls.Add(this.lblEAN);
            this.Controls.Add(this.lblNewProductAnnotation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewProduct";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNewProductAnnotation;
        private System.Windows.Forms.Label lblEAN;
        private System.Windows.Forms.TextBox txtEAN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblEANFeedback;
        private System.Windows.Forms.TextBox txtProdname;
        private System.Windows.Forms.TextBox txtAlcCode;
        private System.Windows.Forms.Label lblAlcCode;
        private System.Windows.Forms.Label lblAlcCodeFeedback;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
