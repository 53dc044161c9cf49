using System;
using System.Windows.Forms;

namespace SolbeTor
{
    /// <summary>
    /// The first start's language choice; Lang is the chosen key of Config._LANGUAGES, empty
    /// until OK is pressed.
    /// </summary>
    internal partial class frmSelectLang : Form
    {
        internal frmSelectLang()
        {
            InitializeComponent();
            cmbLanguage.DisplayMember = "Value";
            cmbLanguage.ValueMember = "Key";
            cmbLanguage.DataSource = new BindingSource(Config._LANGUAGES, null);
        }

        internal string Lang { get; private set; } = string.Empty;

        private void btnOK_Click(object sender, EventArgs e)
        {
            Lang = (string)cmbLanguage.SelectedValue ?? string.Empty;
            DialogResult = DialogResult.OK;
        }
    }
}
