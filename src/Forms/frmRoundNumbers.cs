/*
 * Modal dialog that asks how many decimal places to round the selected numbers to; nothing is
 * rounded here. The caller shows it with ShowDialog and, on DialogResult.OK, reads NumberOfDigits
 * and rounds the current selection itself. The up-down box limits the count to 0-15, the digits
 * a double keeps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmRoundNumbers : Form
    {
        public frmRoundNumbers()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        #region Properties

        public int NumberOfDigits
        {
            get => (int)numDigits.Value;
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

        private void frmRoundNumbers_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.RoundtoXDecimals);
        }

        #endregion Event Handlers
    }
}
