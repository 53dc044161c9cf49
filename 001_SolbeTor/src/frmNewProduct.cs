using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolbeTor.Models;
using System.Threading.Tasks;
using System.ComponentModel;
using SolbeTor.Properties;

namespace SolbeTor
{
    public partial class frmNewProduct : Form
    {
        public frmNewProduct()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            frmLoggerView.Instance.Show();
            
            Task.Factory.StartNew(() =>
            {
                SendCommand();
            });
            DialogResult = DialogResult.OK;
        }

        private void SendCommand()
        {
            Logger.Log(Globalizer._SENDING_REQUEST);

            var prms = new Dictionary<string, string> { { "ean", txtEAN.Text }, { "name", txtProdname.Text } };

            if (!string.IsNullOrEmpty(txtAlcCode.Text))
            {
                prms.Add("alccode", txtAlcCode.Text);
            }

            var res = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.CreateProduct, prms));
            if (res.Result == ApiResponse.ResultCodes._SUCCESS)
            {
                DbManager.AddProduct(new ProductInfo(txtEAN.Text, txtProdname.Text, txtAlcCode.Text));
            }

            Logger.Log(string.Format("Результат запроса: {0}.", res.Result));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void txtEAN_Validating(object sender, CancelEventArgs e)
        {
            var txt = (TextBox)sender;
            var isValid = Helpers.IsValidGtin(txt.Text);

            e.Cancel = !isValid;
            lblEANFeedback.Text = Globalizer.ID_frmNewProduct_Entered_value_is_not_EAN13;
            lblEANFeedback.Visible = !isValid;

            if (isValid)
            {
                var exists = DbManager.GetProduct(txt.Text);
                lblEANFeedback.Visible = exists != null;
                if (exists != null)
                {
                    lblEANFeedback.Text = Globalizer.ID_frmNewProduct_EAN_already_exists;
                    e.Cancel = true;
                }
            }

            btnOK.Enabled = isValid;
        }

        private void txtEAN_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtProdname.Focus();
            }
        }

        private void txtAlcCode_Validating(object sender, CancelEventArgs e)
        {
            var txt = (TextBox)sender;
            var isValid = string.IsNullOrEmpty(txt.Text) || Helpers.ValidateAlcCode(txt.Text);

            e.Cancel = !isValid;
            lblAlcCodeFeedback.Visible = !isValid;

            btnOK.Enabled = isValid;
        }
    }
}
