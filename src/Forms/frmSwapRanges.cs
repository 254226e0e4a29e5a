/*
 * Collects the two ranges whose contents are swapped, whether to swap values only and whether to
 * save first. The first range comes from the helper; the second starts as the block of the same
 * size just right of it. Each select button records which box it fills in RefEditSelector, raises
 * FormHidden and hides the form, so the controller can run the range picker for that box and show
 * this same instance again. OK re-parses both addresses as typed and refuses ranges that overlap,
 * then closes with DialogResult.OK; the controller reads ParsedRangeInput, ParsedRangeOutput,
 * SwapValuesOnly and SaveWorkbook.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmSwapRanges : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        private ParsedRange _parsedRangeOutput;

        #endregion Private Fields

        #region Events

        /// <summary>
        /// Raised by either select button, after RefEditSelector is set and before the form hides.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        #region Constructor

        public frmSwapRanges(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            ParsedRangeInput = refEditHelper.ParsedRange;
            // The same-sized block next to the first range, e.g. B1:B5 for A1:A5.
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput,
                ParsedRangeInput.RowNumber, ParsedRangeInput.LastColumnNumber + 1,
                ParsedRangeInput.LastRowNumber, ParsedRangeInput.LastColumnNumber + ParsedRangeInput.ColumnCount,
                false);

            RefEditSelector = btRefEditSelector.Input;
        }

        #endregion Constructor

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            chkSaveWorkbook.Checked = !BookUtilities.IsActiveWorkbookNamedBook();
            FontUpdater.UpdateForm(this);
        }

        #endregion Load

        #region Properties

        /// <summary>
        /// Which box the last select button belongs to: Input for the first range, Output for the
        /// second.
        /// </summary>
        public btRefEditSelector RefEditSelector { get; private set; }

        public ParsedRange ParsedRangeInput
        {
            get { return _parsedRangeInput; }
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        public ParsedRange ParsedRangeOutput
        {
            get { return _parsedRangeOutput; }
            set
            {
                _parsedRangeOutput = value;
                txtOutputRange.Text = _parsedRangeOutput.MinimalAddress;
            }
        }

        public bool SwapValuesOnly
        {
            get { return chkSwapValuesOnly.Checked; }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion Properties

        #region Event Handlers

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            RefEditSelector = btRefEditSelector.Input;
            FormHidden?.Invoke(this, EventArgs.Empty);
            this.Hide();
        }

        private void btnSelectOutputRange_Click(object sender, EventArgs e)
        {
            RefEditSelector = btRefEditSelector.Output;
            FormHidden?.Invoke(this, EventArgs.Empty);
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmSwapRanges_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SwapRanges);
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// The first address is checked before the second; nothing is stored unless both parse,
        /// and overlapping ranges keep the dialog open with the first box focused.
        /// </summary>
        private bool IsFormValid()
        {
            ParsedRange parsedInput = RangeTextboxValidator.IsValid(txtInputRange, "first");
            if (parsedInput == null)
                return false;

            ParsedRange parsedOutput = RangeTextboxValidator.IsValid(txtOutputRange, "second");
            if (parsedOutput == null)
                return false;

            if (RangeUtilities.RangesIntersect(parsedInput.FullAddress, parsedOutput.FullAddress))
            {
                Messages.ShowOverlappingRangesErrMessage();
                txtInputRange.Focus();
                return false;
            }

            _parsedRangeInput = parsedInput;
            _parsedRangeOutput = parsedOutput;
            return true;
        }

        #endregion Private Methods
    }
}
