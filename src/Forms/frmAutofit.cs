/*
 * Presents a modal choice of how to resize columns and rows and exposes the picks as read-only
 * properties; nothing is applied here. Each axis has three radio buttons mapped to a fit type, and
 * CheckedChanged handlers keep the size box usable only in Fixed mode and the reset-blank box only
 * in Autofit-all mode.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmAutofit : Form
    {
        public frmAutofit()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        public btAutofitType ColumnFitType
        {
            get
            {
                // Anything but Fixed or Widest, including no button checked, falls back to
                // AutofitAll, which is also the designer default.
                if (radColAutofitFixed.Checked)
                {
                    return btAutofitType.AutofitFixed;
                }
                else if (radColAutofitWidest.Checked)
                {
                    return btAutofitType.AutofitWidest;
                }
                else
                {
                    return btAutofitType.AutofitAll;
                }
            }
        }

        public btAutofitType RowFitType
        {
            get
            {
                if (radRowAutofitFixed.Checked)
                {
                    return btAutofitType.AutofitFixed;
                }
                else if (radRowAutofitTallest.Checked)
                {
                    // Tallest rows report the same AutofitWidest value that the column Widest
                    // option uses.
                    return btAutofitType.AutofitWidest;
                }
                else
                {
                    return btAutofitType.AutofitAll;
                }
            }
        }

        public double FixedColumnWidth
        {
            // The value is read even while the box is disabled, so outside Fixed mode it may hold
            // a default or stale value.
            get { return Convert.ToDouble(nudColumnWidth.Value); }
        }

        public double FixedRowheight
        {
            get { return Convert.ToDouble(nudRowHeight.Value); }
        }

        public bool ResetBlankColumns
        {
            get { return chkResetBlankColumns.Checked; }
        }

        public bool ResetBlankRows
        {
            get { return chkResetBlankRows.Checked; }
        }

        private void radRowAutofitAll_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged when it is unchecked too, so this one handler
            // on the All button also covers switching to either other option.
            chkResetBlankRows.Enabled = radRowAutofitAll.Checked;
        }

        private void radRowAutofitFixed_CheckedChanged(object sender, EventArgs e)
        {
            nudRowHeight.Enabled = radRowAutofitFixed.Checked;
        }

        private void radColAutofitAll_CheckedChanged(object sender, EventArgs e)
        {
            chkResetBlankColumns.Enabled = radColAutofitAll.Checked;
        }

        private void radColAutofitFixed_CheckedChanged(object sender, EventArgs e)
        {
            nudColumnWidth.Enabled = radColAutofitFixed.Checked;
        }

        private void frmAutofit_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.AutofitRowsandColumns);
        }
    }
}
