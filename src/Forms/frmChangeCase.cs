/*
 * Collects the settings of the change-case tool: the input range, one case type (UPPER, lower,
 * Sentence or Title), whether to trim the text and whether to save first. The constructor fills
 * the range box from the helper's ParsedRange; OnLoad places the form at the helper's Rect and
 * presets the save box. The select-range button raises FormHidden and hides the form so the
 * controller can run the range picker and show this same instance again. OK re-parses the typed
 * address as it stands (the change itself keeps to the used range) and closes with
 * DialogResult.OK; the controller then reads CaseChangeType, TrimText, SaveWorkbook and
 * ParsedRangeInput.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmChangeCase : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Last accepted input range; replaced by the setter or by a good parse on OK.
        /// </summary>
        private ParsedRange _parsedRangeInput;

        #endregion Private Fields

        #region Events

        /// <summary>
        /// Raised by the select-range button just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        #region Constructor

        public frmChangeCase(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // Through the setter so the box shows the minimal address.
            ParsedRangeInput = refEditHelper.ParsedRange;
        }

        #endregion Constructor

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            // Not checked on open when the workbook still has its default name.
            chkSaveWorkbook.Checked = !BookUtilities.IsActiveWorkbookNamedBook();
            FontUpdater.UpdateForm(this);
        }

        #endregion Load

        #region Properties

        public ParsedRange ParsedRangeInput
        {
            get { return _parsedRangeInput; }
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        /// <summary>
        /// The checked case button; UPPER when none is checked.
        /// </summary>
        public btCaseType CaseChangeType
        {
            get
            {
                if (rdoLowerCase.Checked)
                    return btCaseType.Lower;
                if (rdoSentenceCase.Checked)
                    return btCaseType.Sentence;
                if (rdoTitleCase.Checked)
                    return btCaseType.Title;
                return btCaseType.Upper;
            }
        }

        public bool TrimText
        {
            get { return chkTrimText.Checked; }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion Properties

        #region Event Handlers

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            FormHidden?.Invoke(this, EventArgs.Empty);
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!UpdateParsedRanges())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmChangeCase_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.ChangeCaseTool);
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// A bad address shows the validator's message, focuses the box and keeps the dialog open.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            ParsedRange parsedRange = RangeTextboxValidator.IsValid(txtInputRange, "input");
            if (parsedRange == null)
                return false;

            _parsedRangeInput = parsedRange;
            return true;
        }

        #endregion Private Methods
    }
}
