/*
 * Collects a dropdown validation list: where its values come from (the cells of the input range,
 * optionally sorted and de-duplicated, or a typed list of one value per line), the first cell of
 * the column the values are written to (optionally hidden afterwards), the cells that get the
 * dropdown, and the input message and error alert shown by the validation. Nothing is applied
 * here. The constructor takes the RefEditHelper, whose ParsedRange is the input and whose Rect
 * places the form; the list is written one column right of the input and the dropdown goes one
 * column further right, both starting on the input's first row. Each range button records its box
 * in RefEditSelector (Input, Output, Output2 for the dropdown cells), raises FormHidden and hides
 * the form; the caller writes the pick back and shows the form again. OK re-parses the three typed
 * addresses and, for a typed list, checks it has a value, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmCreateValidationList : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        private ParsedRange _parsedRangeOutput;
        private ParsedRange _parsedRangeApplyTo;

        #endregion

        #region Events

        /// <summary>
        /// Raised by any range button just before the form hides itself; RefEditSelector is set
        /// first.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmCreateValidationList(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            // Through the properties so the boxes show the minimal addresses.
            ParsedRangeInput = refEditHelper.ParsedRange;
            int row = ParsedRangeInput.RowNumber;
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput,
                RangeUtilities.ColNum2Letter(ParsedRangeInput.LastColumnNumber + 1) + row, false, "");
            ParsedRangeApplyTo = new ParsedRange(ParsedRangeInput,
                RangeUtilities.ColNum2Letter(ParsedRangeInput.LastColumnNumber + 2) + row, false, "");

            RefEditSelector = btRefEditSelector.Input;
        }

        #endregion

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            FontUpdater.UpdateForm(this);
        }

        #endregion

        #region Properties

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

        public ParsedRange ParsedRangeApplyTo
        {
            get { return _parsedRangeApplyTo; }
            set
            {
                _parsedRangeApplyTo = value;
                txtApplyToRange.Text = _parsedRangeApplyTo.MinimalAddress;
            }
        }

        /// <summary>
        /// True when the values come from the typed list rather than the input cells.
        /// </summary>
        public bool IsInputList
        {
            get { return rdoTypedList.Checked; }
        }

        /// <summary>
        /// The typed values, one per line, trimmed; blank lines are dropped.
        /// </summary>
        public List<string> InputList
        {
            get
            {
                var values = new List<string>();
                foreach (string line in txtInputList.Text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
                {
                    string value = line.Trim();
                    if (value.Length > 0)
                        values.Add(value);
                }
                return values;
            }
        }

        public bool SortAndDeduplicate
        {
            get { return chkSortAndDeduplicate.Checked; }
        }

        public bool HideValidationListColumn
        {
            get { return chkHideValidationListColumn.Checked; }
        }

        public bool ShowInput
        {
            get { return chkShowInput.Checked; }
        }

        public string InputTitle
        {
            get { return txtInputTitle.Text; }
        }

        public string InputMessage
        {
            get { return txtInputMessage.Text; }
        }

        public bool ShowError
        {
            get { return chkShowError.Checked; }
        }

        public string ErrorTitle
        {
            get { return txtErrorTitle.Text; }
        }

        public string ErrorMessage
        {
            get { return txtErrorMessage.Text; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs for both list radios, since checking one clears the other. Sorting applies only to
        /// values read from cells.
        /// </summary>
        private void rdoListFromRange_CheckedChanged(object sender, EventArgs e)
        {
            bool fromRange = rdoListFromRange.Checked;
            txtInputRange.Enabled = fromRange;
            btnSelectInputRange.Enabled = fromRange;
            chkSortAndDeduplicate.Enabled = fromRange;
            txtInputList.Enabled = !fromRange;
        }

        private void chkShowInput_CheckedChanged(object sender, EventArgs e)
        {
            txtInputTitle.Enabled = chkShowInput.Checked;
            txtInputMessage.Enabled = chkShowInput.Checked;
        }

        private void chkShowError_CheckedChanged(object sender, EventArgs e)
        {
            txtErrorTitle.Enabled = chkShowError.Checked;
            txtErrorMessage.Enabled = chkShowError.Checked;
        }

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Input);
        }

        private void btnSelectOutputRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Output);
        }

        private void btnSelectApplyToRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Output2);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmCreateValidationList_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.CreateValidationDropdownLis);
        }

        #endregion

        #region Private Methods

        private void HideForRangeSelection(btRefEditSelector selector)
        {
            RefEditSelector = selector;
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
                return false;

            if (IsInputList && InputList.Count == 0)
            {
                Messages.ShowErrMsg("You must type at least one list value.", "List Values");
                txtInputList.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the boxes in order (input, list output, dropdown cells) and stops at the first
        /// address that does not parse, after a message. The input is parsed for a typed list as
        /// well, since the caller resolves all three ranges. The output boxes are not intersected
        /// with the used range.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange input = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);
                if (input == null)
                {
                    Messages.ShowErrMsg("The input range address is not valid.", "Invalid Range");
                    txtInputRange.Focus();
                    return false;
                }
                _parsedRangeInput = input;

                ParsedRange output = ParsedRangeFactory.CreateParsedRange(txtOutputRange.Text.Trim(), false);
                if (output == null)
                {
                    Messages.ShowErrMsg("The list output address is not valid.", "Invalid Range");
                    txtOutputRange.Focus();
                    return false;
                }
                _parsedRangeOutput = output;

                ParsedRange applyTo = ParsedRangeFactory.CreateParsedRange(txtApplyToRange.Text.Trim(), false);
                if (applyTo == null)
                {
                    Messages.ShowErrMsg("The address of the dropdown cells is not valid.", "Invalid Range");
                    txtApplyToRange.Focus();
                    return false;
                }
                _parsedRangeApplyTo = applyTo;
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
