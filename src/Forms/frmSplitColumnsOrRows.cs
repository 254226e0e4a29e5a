/*
 * Collects the settings for splitting one column into several columns (or one row into several
 * rows): the input range, the output cell, and when a new column (row) starts - every N cells, at
 * a number compared with a value, at a cell of a given type (blank, date, number, text), or at
 * text matching a pattern (contains, contains any of a comma list, exact, wildcard, regular
 * expression; optionally case sensitive) - plus whether the matching cell starts the new column
 * and whether to save first. The output starts next to the input. Each select button records its
 * box in RefEditSelector, raises FormHidden and hides the form for the controller's range picker.
 * OK re-parses both addresses (input narrowed to one column or row, output to one cell) and checks
 * the value the chosen rule needs, then closes with DialogResult.OK; the controller reads
 * SplitProperties and SaveWorkbook.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmSplitColumnsOrRows : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private btSplitType _splitType;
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

        public frmSplitColumnsOrRows(RefEditHelper refEditHelper, btSplitType splitType)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            _splitType = splitType;

            ParsedRangeInput = refEditHelper.ParsedRange;
            // The output starts just right of a column, or just below a row.
            string outputAddress = splitType == btSplitType.Column
                ? ParsedRangeInput.NextColumnAddress
                : ParsedRangeInput.NextRowAddress;
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput, outputAddress, false, "");

            RefEditSelector = btRefEditSelector.Input;

            string part = splitType == btSplitType.Column ? "column" : "row";
            this.Text = splitType == btSplitType.Column
                ? "Split Single Column into Multiple Columns  |  Valsavo"
                : "Split Single Row into Multiple Rows  |  Valsavo";
            grpCriteria.Text = "Start a new " + part + " when";
            chkSplitOnCurrent.Text = "The matching cell starts the new " + part;

            cboValueComparer.SelectedIndex = (int)btSplitValueComparer.Equal;
            cboDataType.SelectedIndex = (int)btSplitDataType.Blank;
            cboTextMatchPattern.SelectedIndex = (int)btSplitTextMatchPattern.Contains;
            UpdateCriteriaControls();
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
        /// Which box the last select button belongs to: Input or Output.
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

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        /// <summary>
        /// Built from the controls on each read. The combo lists are in the order of their enums,
        /// so each selected index is the enum value. A number that does not parse reads as 0 (OK
        /// has already refused it when the number rule is chosen).
        /// </summary>
        public SplitProperties SplitProperties
        {
            get
            {
                SplitProperties props = new SplitProperties();
                props.SplitType = _splitType;
                props.SplitCriteriaType = SplitCriteriaType;
                props.SplitOnCellCount = (int)numCellCount.Value;
                props.SplitValueComparer = (btSplitValueComparer)cboValueComparer.SelectedIndex;
                double number;
                props.SplitOnNumberValue = TryGetNumberValue(out number) ? number : 0;
                props.SplitDataType = (btSplitDataType)cboDataType.SelectedIndex;
                props.SplitTextMatchType = (btSplitTextMatchPattern)cboTextMatchPattern.SelectedIndex;
                props.SplitOnTextValue = txtMatchText.Text;
                props.IsCaseSensitive = chkCaseSensitive.Checked;
                props.IsSplitOnCurrent = chkSplitOnCurrent.Checked;
                props.InputRange = _parsedRangeInput;
                props.OutputCell = _parsedRangeOutput;
                return props;
            }
        }

        private btSplitCriteriaType SplitCriteriaType
        {
            get
            {
                if (rdoNumberValue.Checked)
                    return btSplitCriteriaType.NumberValue;
                if (rdoDataType.Checked)
                    return btSplitCriteriaType.DataType;
                if (rdoTextMatch.Checked)
                    return btSplitCriteriaType.TextMatch;
                return btSplitCriteriaType.CellCount;
            }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Shared by the four rule radios: only the inputs of the chosen rule are enabled.
        /// </summary>
        private void Criteria_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCriteriaControls();
        }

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

        private void frmSplitColumnsOrRows_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (_splitType == btSplitType.Column)
                HelpLoader.OpenHelpPage(this, btsHelpTopic.SplitColumn);
            else
                HelpLoader.OpenHelpPage(this, btsHelpTopic.SplitRow);
        }

        #endregion Event Handlers

        #region Private Methods

        private void UpdateCriteriaControls()
        {
            numCellCount.Enabled = rdoCellCount.Checked;
            cboValueComparer.Enabled = rdoNumberValue.Checked;
            txtNumberValue.Enabled = rdoNumberValue.Checked;
            cboDataType.Enabled = rdoDataType.Checked;
            cboTextMatchPattern.Enabled = rdoTextMatch.Checked;
            txtMatchText.Enabled = rdoTextMatch.Checked;
            chkCaseSensitive.Enabled = rdoTextMatch.Checked;
            // Every-N-cells always starts the new column with the Nth cell.
            chkSplitOnCurrent.Enabled = !rdoCellCount.Checked;
        }

        private bool TryGetNumberValue(out double number)
        {
            return double.TryParse(txtNumberValue.Text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out number);
        }

        /// <summary>
        /// Checks, in order: the input address, the output address, then the value the chosen rule
        /// needs. The first failure shows a message, focuses its box and returns false; nothing is
        /// stored unless every check passes.
        /// </summary>
        private bool IsFormValid()
        {
            ParsedRange parsedInput = RangeTextboxValidator.IsValid(txtInputRange, "input");
            if (parsedInput == null)
                return false;

            ParsedRange parsedOutput = RangeTextboxValidator.IsValid(txtOutputRange, "output");
            if (parsedOutput == null)
                return false;

            double number;
            if (rdoNumberValue.Checked && !TryGetNumberValue(out number))
            {
                Messages.ShowInvalidInputMessage("Enter the number to compare each cell with.");
                txtNumberValue.Focus();
                return false;
            }

            if (rdoTextMatch.Checked && string.IsNullOrEmpty(txtMatchText.Text))
            {
                Messages.ShowInvalidInputMessage("Enter the text to match.");
                txtMatchText.Focus();
                return false;
            }

            _parsedRangeInput = TrimToUsedRange(parsedInput);
            if (_splitType == btSplitType.Column)
                _parsedRangeInput.ForceToSingleColumn();
            else
                _parsedRangeInput.ForceToSingleRow();

            _parsedRangeOutput = parsedOutput;
            _parsedRangeOutput.ForceToSingleCell();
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
