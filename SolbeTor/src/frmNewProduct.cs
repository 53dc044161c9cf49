/*
 * Dialog that takes an EAN, a product name and an optional AlcCode, and checks both codes as focus
 * leaves their boxes. On OK it opens the log window and sends a create-product command on a
 * background task. A success reply adds the product to the local database, and the request and its
 * result code are logged.
 */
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
            // The values are read here, on the UI thread, before the form closes.
            string ean = txtEAN.Text, name = txtProdname.Text, alcCode = txtAlcCode.Text;
            
            // The dialog closes right away without waiting for the task. Any exception inside the
            // task is logged instead of being lost with it.
            Task.Factory.StartNew(() =>
            {
                try { SendCommand(ean, name, alcCode); }
                catch (Exception ex) { Logger.LogError(nameof(frmNewProduct), Globalizer._ERROR, ex); }
            });
            DialogResult = DialogResult.OK;
        }

        private void SendCommand(string ean, string name, string alcCode)
        {
            Logger.Log(Globalizer._SENDING_REQUEST);

            var prms = new Dictionary<string, string> { { "ean", ean }, { "name", name } };

            if (!string.IsNullOrEmpty(alcCode))
            {
                prms.Add("alccode", alcCode);
            }

            // The product is stored locally only on _SUCCESS. An empty alcCode is stored as given,
            // although it was left out of the request.
            var res = Transport.SendCommand(new ApiCommand(ApiCommand.ClientApiCommands.CreateProduct, prms));
            if (res.Result == ApiResponse.ResultCodes._SUCCESS)
            {
                DbManager.AddProduct(new ProductInfo(ean, name, alcCode));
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

            // The not-EAN text is set first and shown only when the check fails. A valid EAN that
            // already exists in the database swaps in the duplicate text and keeps focus in the
            // box, while OK stays enabled.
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
            // An empty AlcCode passes, because an empty value is left out of the request.
            var isValid = string.IsNullOrEmpty(txt.Text) || Helpers.ValidateAlcCode(txt.Text);

            e.Cancel = !isValid;
            lblAlcCodeFeedback.Visible = !isValid;

            btnOK.Enabled = isValid;
        }
    }
}
