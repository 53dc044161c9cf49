namespace SolbeTor.UI
{
    partial class CustomMenuButton
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null)
                    components.Dispose();
                if (pic_icon.Image != null)
                    pic_icon.Image.Dispose();
                if (mImages != null)
                    mImages.Dispose();
                if (lbl_text.Font != null)
                    lbl_text.Font.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_icon = new System.Windows.Forms.PictureBox();
            this.lbl_text = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_icon
            // 
            this.pic_icon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_icon.Location = new System.Drawing.Point(16, 5);
            this.pic_icon.Margin = new System.Windows.Forms.Padding(0);
            this.pic_icon.Name = "pic_icon";
            this.pic_icon.Size = new System.Drawing.Size(32, 48);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_icon.TabIndex = 0;
            this.pic_icon.TabStop = false;
            this.pic_icon.Click += new System.EventHandler(this.pic_icon_Clicked);
            this.pic_icon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouse_Down);
            this.pic_icon.MouseEnter += new System.EventHandler(this.mouse_Enter);
            this.pic_icon.MouseLeave += new System.EventHandler(this.mouse_Leave);
            this.pic_icon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouse_Up);
            // 
            // lbl_text
            // 
            this.lbl_text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_text.Location = new System.Drawing.Point(0, 50);
            this.lbl_text.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(64, 14);
            this.lbl_text.TabIndex = 1;
            this.lbl_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_text.Click += new System.EventHandler(this.lbl_clicked);
            this.lbl_text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouse_Down);
            this.lbl_text.MouseEnter += new System.EventHandler(this.mouse_Enter);
            this.lbl_text.MouseLeave += new System.EventHandler(this.mouse_Leave);
            this.lbl_text.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouse_Up);
            // 
            // CustomMenuButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_text);
            this.Controls.Add(this.pic_icon);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CustomMenuButton";
            this.Size = new System.Drawing.Size(64, 64);
            ((System.ComponentModel.ISupportInitialize)(this.pic_icon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_icon;
        private System.Windows.Forms.Label lbl_text;
    }
}
