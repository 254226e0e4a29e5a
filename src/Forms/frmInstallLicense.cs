/*
 * Registers a licence key for the product. It shows whether a licence is installed, takes the key
 * the user types and hands it to the licence provider with the product's licence parameters
 * (LicenseProperties.GetParmeters) and the licence file (FileLocations.GetLicenseFilePath). An
 * accepted key becomes the License and closes the dialog with DialogResult.OK; a refused key stays
 * in the dialog, which says why (the provider's LicenseStatus). Cancel closes without a licence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infralution;

namespace Valsavo
{
    public partial class frmInstallLicense : Form
    {
        private readonly string _product;
        private EncryptedLicense _license;

        public frmInstallLicense(EncryptedLicense license, string product)
        {
            InitializeComponent();
            _license = license;
            _product = product;
        }

        /// <summary>
        /// The installed licence: the one given to the constructor, or the one accepted on OK.
        /// </summary>
        public EncryptedLicense License
        {
            get { return _license; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Text = string.Format("Install License  |  {0}", _product);
            lblInstalled.Text = _license != null
                ? string.Format("A license for {0} is installed.", _product)
                : string.Format("No license for {0} is installed.", _product);
            lblStatus.Text = string.Empty;
            FontUpdater.UpdateForm(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            if (key.Length == 0)
            {
                ShowStatus("Please enter your license key.");
                txtKey.Focus();
                return;
            }

            try
            {
                EncryptedLicenseProvider elp = new EncryptedLicenseProvider();
                EncryptedLicense license = elp.InstallLicense(LicenseProperties.GetParmeters(_product),
                    FileLocations.GetLicenseFilePath(), key);
                if (license == null)
                {
                    ShowStatus(GetRefusalReason(elp.LicenseStatus));
                    txtKey.Focus();
                    txtKey.SelectAll();
                    return;
                }

                _license = license;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                ShowStatus("The license key could not be installed: " + ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ShowStatus(string message)
        {
            lblStatus.ForeColor = Color.Firebrick;
            lblStatus.Text = message;
        }

        private string GetRefusalReason(LicenseStatus status)
        {
            switch (status)
            {
                case LicenseStatus.InvalidParameters:
                    return string.Format("The license key was refused: there are no license parameters for {0}.", _product);
                case LicenseStatus.InvalidSignature:
                    return string.Format("The license key was refused: it is not a valid license key for {0} (its signature could not be verified).", _product);
                case LicenseStatus.InvalidLeaked:
                    return "The license key was refused: this key has been disabled.";
                case LicenseStatus.InvalidOldVersion:
                    return string.Format("The license key was refused: this key is for an older version of {0}.", _product);
                case LicenseStatus.InvalidRefunded:
                    return "The license key was refused: this key is associated with an order that was refunded or unpaid.";
                default:
                    return "The license key was refused: no license key was read.";
            }
        }
    }
}
