/*
 * Modal dialog that asks for a fixed-width number format: how many whole digits (padded with
 * leading zeros) and how many decimal places; nothing is formatted here. The caller shows it with
 * ShowDialog and, on DialogResult.OK, reads WholeDigits and DecimalPlaces and formats the current
 * selection itself. The up-down boxes keep at least one whole digit, since the caller does nothing
 * for zero.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmFixedWidthNumbers : Form
    {
        public frmFixedWidthNumbers()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        #region Properties

        public int WholeDigits
        {
            get => (int)numWholeDigits.Value;
        }

        public int DecimalPlaces
        {
            get => (int)numDecimalPlaces.Value;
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

        #endregion Event Handlers
    }
}
