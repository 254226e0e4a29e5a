/*
 * Collects the settings for Quick Unprotect; nothing is unprotected here. The user picks the
 * active worksheet or every worksheet of the workbook and types the password the sheets were
 * protected with (blank for none). OK closes with DialogResult.OK, so the caller can read Password
 * and ApplyToWorkbook.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmQuickUnProtect : Form
    {
        #region Constructors

        public frmQuickUnProtect()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        #endregion Methods

        #region Properties

        public string Password
        {
            get { return txtPassword.Text; }
        }

        public bool ApplyToWorkbook
        {
            get { return rdoWorkbook.Checked; }
        }

        #endregion Properties

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmQuickUnProtect_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.QuickUnprotect);
        }

        #endregion Event Handlers
    }
}
