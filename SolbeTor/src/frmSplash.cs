/*
 * Start-up splash form that fills the version label from the product version on load and opens the
 * mail client when the support link is clicked.
 */
using SolbeTor.Properties;
using System;
using System.Windows.Forms;

namespace SolbeTor
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            lblVersion.Text = string.Format(Globalizer._SUBST_ID_frmSplash_Version, Application.ProductVersion);
        }

        private void lnkSupportEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:support@helpdesk.example");
        }
    }
}
