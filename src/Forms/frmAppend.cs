/*
 * Collects the settings for adding text before and/or after each cell of a range: for each side
 * nothing, a fixed text, a letter series (A, B, C or a, b, c) or a number series (optionally
 * zero-padded to a fixed length), a separator between it and the cell text, and the options
 * restart-series-per-column, trim, skip blanks / formulas / hidden cells and save first. The
 * constructor fills the range box from the helper; OnLoad places the form and presets the save
 * box. The select-range button raises FormHidden and hides the form for the controller's range
 * picker. OK re-parses the address and checks that a chosen fixed text is not empty, then closes
 * with DialogResult.OK; the controller reads everything from AppendProperties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmAppend : Form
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

        public frmAppend(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            ParsedRangeInput = refEditHelper.ParsedRange;
            UpdatePrefixControls();
            UpdateSuffixControls();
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
        /// Built anew from the controls on each read. A side set to nothing reports no text and
        /// no separator, so nothing is added on that side; a length is reported only when its
        /// fixed-length box is checked (0 otherwise, meaning no padding).
        /// </summary>
        public AppendProperties AppendProperties
        {
            get
            {
                AppendProperties props = new AppendProperties();

                props.PrependOperation = PrefixOperation;
                props.TextToPrepend = props.PrependOperation == btAppendOp.Text ? txtPrefix.Text : "";
                props.PrefixSpacer = props.PrependOperation == btAppendOp.None ? "" : txtPrefixSeparator.Text;
                props.IsPrefixAlphaLowerCase = props.PrependOperation == btAppendOp.AlphaSeries && chkPrefixLowerCase.Checked;
                props.IsNumericPrefixFixedLength = props.PrependOperation == btAppendOp.NumericSeries && chkPrefixFixedLength.Checked;
                props.NumericPrefixLength = props.IsNumericPrefixFixedLength ? (int)numPrefixLength.Value : 0;

                props.AppendOperation = SuffixOperation;
                props.TextToAppend = props.AppendOperation == btAppendOp.Text ? txtSuffix.Text : "";
                props.SuffixSpacer = props.AppendOperation == btAppendOp.None ? "" : txtSuffixSeparator.Text;
                props.IsSuffixAlphaLowerCase = props.AppendOperation == btAppendOp.AlphaSeries && chkSuffixLowerCase.Checked;
                props.IsNumericSuffixFixedLength = props.AppendOperation == btAppendOp.NumericSeries && chkSuffixFixedLength.Checked;
                props.NumericSuffixLength = props.IsNumericSuffixFixedLength ? (int)numSuffixLength.Value : 0;

                props.ResetSeries = chkResetSeries.Checked;
                props.TrimText = chkTrimText.Checked;
                props.SkipBlanks = chkSkipBlanks.Checked;
                props.SkipFormulas = chkSkipFormulas.Checked;
                props.SkipHiddenCells = chkSkipHiddenCells.Checked;
                props.SaveWorkbook = chkSaveWorkbook.Checked;
                props.ParsedRangeInput = _parsedRangeInput;

                return props;
            }
        }

        private btAppendOp PrefixOperation
        {
            get
            {
                if (rdoPrefixText.Checked)
                    return btAppendOp.Text;
                if (rdoPrefixAlphaSeries.Checked)
                    return btAppendOp.AlphaSeries;
                if (rdoPrefixNumericSeries.Checked)
                    return btAppendOp.NumericSeries;
                return btAppendOp.None;
            }
        }

        private btAppendOp SuffixOperation
        {
            get
            {
                if (rdoSuffixText.Checked)
                    return btAppendOp.Text;
                if (rdoSuffixAlphaSeries.Checked)
                    return btAppendOp.AlphaSeries;
                if (rdoSuffixNumericSeries.Checked)
                    return btAppendOp.NumericSeries;
                return btAppendOp.None;
            }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Shared by the four prefix radios: only the inputs of the chosen kind are enabled.
        /// </summary>
        private void PrefixOption_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrefixControls();
        }

        private void SuffixOption_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSuffixControls();
        }

        private void chkPrefixFixedLength_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrefixControls();
        }

        private void chkSuffixFixedLength_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSuffixControls();
        }

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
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

        private void frmAppend_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.AppendPrependText);
        }

        #endregion Event Handlers

        #region Private Methods

        private void UpdatePrefixControls()
        {
            txtPrefix.Enabled = rdoPrefixText.Checked;
            chkPrefixLowerCase.Enabled = rdoPrefixAlphaSeries.Checked;
            chkPrefixFixedLength.Enabled = rdoPrefixNumericSeries.Checked;
            numPrefixLength.Enabled = rdoPrefixNumericSeries.Checked && chkPrefixFixedLength.Checked;
            txtPrefixSeparator.Enabled = !rdoPrefixNone.Checked;
        }

        private void UpdateSuffixControls()
        {
            txtSuffix.Enabled = rdoSuffixText.Checked;
            chkSuffixLowerCase.Enabled = rdoSuffixAlphaSeries.Checked;
            chkSuffixFixedLength.Enabled = rdoSuffixNumericSeries.Checked;
            numSuffixLength.Enabled = rdoSuffixNumericSeries.Checked && chkSuffixFixedLength.Checked;
            txtSuffixSeparator.Enabled = !rdoSuffixNone.Checked;
        }

        /// <summary>
        /// The range is checked first; then a fixed text that was chosen but left empty.
        /// </summary>
        private bool IsFormValid()
        {
            ParsedRange parsedRange = RangeTextboxValidator.IsValid(txtInputRange, "input");
            if (parsedRange == null)
                return false;

            _parsedRangeInput = TrimToUsedRange(parsedRange);

            if (rdoPrefixText.Checked && string.IsNullOrEmpty(txtPrefix.Text))
            {
                Messages.ShowInvalidInputMessage("Enter the text to add before the cell contents.");
                txtPrefix.Focus();
                return false;
            }

            if (rdoSuffixText.Checked && string.IsNullOrEmpty(txtSuffix.Text))
            {
                Messages.ShowInvalidInputMessage("Enter the text to add after the cell contents.");
                txtSuffix.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Trims the range to the sheet's used range when the two overlap. A range wholly outside
        /// the used range is kept as it is, so blank cells are never exchanged for cells that hold
        /// data.
        /// </summary>
        private static ParsedRange TrimToUsedRange(ParsedRange parsedRange)
        {
            ParsedRange trimmed = new ParsedRange(parsedRange, true);
            return RangeUtilities.RangesIntersect(parsedRange.FullAddress, trimmed.FullAddress) ? trimmed : parsedRange;
        }

        #endregion Private Methods
    }
}
