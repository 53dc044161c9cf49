using System;
using System.Windows.Forms;
using SolbeTor.Properties;

namespace SolbeTor
{
    /// <summary>
    /// Asks for the marking-service credentials when none are stored. Remembered credentials go
    /// into the config file (after a warning that the password is stored unencrypted); otherwise
    /// the password is kept in Config.TempPass for this session only.
    /// </summary>
    internal partial class frmLogin : Form
    {
        internal frmLogin()
        {
            InitializeComponent();
            txtUsername.Text = Config.Username ?? string.Empty;
        }

        internal string Username => txtUsername.Text;

        internal string Password => txtPassword.Text;

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkRemember.Checked)
            {
                MessageBox.Show(Globalizer.ID_frmLogin_Password_unencrypted_warning, Globalizer.ID_frmLogin_Password_saving_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Config.RememberPassword = true;
                Config.Username = Username;
                Config.Password = Password;
                Config.Save();
            }
            else
            {
                Config.TempPass = Password;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
