/*
 * Collects which sections the master audit report should hold: formulas (optionally unique ones
 * only, written in the chosen formula format), circular references, external formula references,
 * cell errors, comments, hyperlinks (optionally broken links only, optionally checking web
 * addresses too) and named ranges. Nothing is reported here. The sub-options are enabled only while
 * their section is ticked. OK closes with DialogResult.OK once at least one section is ticked, and
 * the caller then reads the properties; Cancel closes.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmMasterAuditReport : Form
    {
        public frmMasterAuditReport()
        {
            InitializeComponent();

            // Items follow the order of btFormulaFormat, so the index is the enum value.
            cboFormulaFormat.SelectedIndex = (int)btFormulaFormat.FormulaR1C1;
            UpdateDependentOptions();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        #region Properties

        public bool FormulasReport => chkFormulas.Checked;

        /// <summary>
        /// Only reported with the formulas section: false when that section is not ticked.
        /// </summary>
        public bool UniqueFormulas => chkFormulas.Checked && chkUniqueFormulas.Checked;

        public btFormulaFormat FormulaFormat
        {
            get
            {
                return cboFormulaFormat.SelectedIndex >= 0
                    ? (btFormulaFormat)cboFormulaFormat.SelectedIndex
                    : btFormulaFormat.FormulaR1C1;
            }
        }

        public bool CircularRefsReport => chkCircularRefs.Checked;

        public bool ExternalRefsReport => chkExternalRefs.Checked;

        public bool CellReport => chkCellErrors.Checked;

        public bool CommentsReport => chkComments.Checked;

        public bool HyperlinksReport => chkHyperlinks.Checked;

        /// <summary>
        /// Only reported with the hyperlinks section.
        /// </summary>
        public bool BrokenLinksOnly => chkHyperlinks.Checked && chkBrokenLinksOnly.Checked;

        /// <summary>
        /// Web addresses are only checked when broken links alone are reported.
        /// </summary>
        public bool CheckURLs => BrokenLinksOnly && chkCheckURLs.Checked;

        public bool NamedRangesReport => chkNamedRanges.Checked;

        #endregion

        #region Event Handlers

        private void chkFormulas_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDependentOptions();
        }

        private void chkHyperlinks_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDependentOptions();
        }

        private void chkBrokenLinksOnly_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDependentOptions();
        }

        private void UpdateDependentOptions()
        {
            chkUniqueFormulas.Enabled = chkFormulas.Checked;
            lblFormulaFormat.Enabled = chkFormulas.Checked;
            cboFormulaFormat.Enabled = chkFormulas.Checked;
            chkBrokenLinksOnly.Enabled = chkHyperlinks.Checked;
            chkCheckURLs.Enabled = chkHyperlinks.Checked && chkBrokenLinksOnly.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!FormulasReport && !CircularRefsReport && !ExternalRefsReport && !CellReport &&
                !CommentsReport && !HyperlinksReport && !NamedRangesReport)
            {
                Messages.ShowInfoMsg("At least one report option must be checked.", "No Report Options");
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmMasterAuditReport_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.MasterAuditReport);
        }

        #endregion
    }
}
