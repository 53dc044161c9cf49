/*
 * Makes a clickable menu tile whose icon and caption forward their clicks as the control's own
 * Click. The mouse handlers give hover and press feedback by changing the background colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeTor.UI
{
    /// <summary>
    /// A menu button made of an icon above a caption; clicking either raises the control's Click.
    /// </summary>
    public partial class CustomMenuButton : UserControl
    {
        private ImageList mImages;

        public CustomMenuButton()
        {
            InitializeComponent();
            mImages = new ImageList();
        }

        private void pic_icon_Clicked(object sender, EventArgs e) => OnClick(e);

        private void lbl_clicked(object sender, EventArgs e) => OnClick(e);

        private void mouse_Enter(object sender, EventArgs e) => BackColor = SystemColors.ControlLight;

        private void mouse_Leave(object sender, EventArgs e) => BackColor = SystemColors.Control;

        private void mouse_Down(object sender, MouseEventArgs e) => BackColor = SystemColors.ControlDark;

        /// <summary>
        /// Releasing returns to the hover colour rather than the normal one, since the pointer is
        /// still over the button.
        /// </summary>
        private void mouse_Up(object sender, MouseEventArgs e) => BackColor = SystemColors.ControlLight;
    }
}
