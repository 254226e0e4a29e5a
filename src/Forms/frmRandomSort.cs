/*
 * Collects the range whose rows are shuffled, whether its first row holds headers (left in place)
 * and whether to save first; nothing is sorted here. The constructor takes the RefEditHelper, whose
 * ParsedRange fills the range box and whose Rect places the form, and the caller's header guess,
 * which presets the header box. The range button raises FormHidden and hides the form so the caller
 * can run the range picker and show the same form again with the picked range. OK re-parses the
 * typed address and closes with DialogResult.OK, so the caller can read ParsedRangeInput,
 * FirstRowHasHeaders and SaveWorkbook.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmRandomSort : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Last accepted range: set through ParsedRangeInput, replaced when the typed address
        /// parses on OK.
        /// </summary>
        private ParsedRange _parsedRangeInput;

        #endregion

        #region Events

        /// <summary>
        /// Raised by the range button just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmRandomSort(RefEditHelper refEditHelper, bool hasHeaders)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // Through the property so the range box shows the minimal address.
            ParsedRangeInput = refEditHelper.ParsedRange;
            chkHasHeaders.Checked = hasHeaders;
        }

        #endregion

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            // Not checked on open if the workbook already has a name.
            chkSaveWorkbook.Checked = !BookUtilities.IsActiveWorkbookNamedBook();
            FontUpdater.UpdateForm(this);
        }

        #endregion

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

        public bool FirstRowHasHeaders
        {
            get { return chkHasHeaders.Checked; }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion

        #region Event Handlers

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!UpdateParsedRanges())
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmRandomSort_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.PerformRandomSort);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A typed address that does not parse shows a message, focuses the box and returns false.
        /// If parsing throws, the exception is logged and the previous range stays.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);
                if (parsedRange != null)
                {
                    _parsedRangeInput = parsedRange;
                }
                else
                {
                    Messages.ShowErrMsg("The input range address is not valid.", "Invalid Range");
                    txtInputRange.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return true;
        }

        #endregion
    }
}
