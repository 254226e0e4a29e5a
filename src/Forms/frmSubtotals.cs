/*
 * Collects a subtotal table: the input range, the first cell of the output table, whether the
 * input's first row holds headers, the column whose changes start a new group (the label column),
 * the SUBTOTAL function, the columns to subtotal, and whether to sort the input by the label column
 * first and to write values instead of formulas. Nothing is calculated here. The constructor takes
 * the RefEditHelper, whose ParsedRange is the input and whose Rect places the form, and the
 * caller's header guess. The output starts two columns right of the input, leaving one blank
 * column. The column lists are rebuilt whenever the input range or the header box changes. Each
 * range button records its box in RefEditSelector, raises FormHidden and hides the form; the
 * caller writes the pick back and shows the form again. OK re-parses both typed addresses and
 * checks that a column is chosen, then closes with DialogResult.OK so the caller can read the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmSubtotals : Form
    {
        #region Private Fields

        /// <summary>
        /// Function names shown in the combo, in the order of their SUBTOTAL numbers below.
        /// </summary>
        private static readonly string[] FunctionNames =
        {
            "Sum", "Count", "Count Numbers", "Average", "Max", "Min", "Product",
            "StdDev", "StdDevP", "Var", "VarP"
        };
        private static readonly int[] FunctionNumbers = { 9, 3, 2, 1, 4, 5, 6, 7, 8, 10, 11 };

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        private ParsedRange _parsedRangeOutput;
        /// <summary>
        /// Names of the input's columns as last read; header text when the header box is checked.
        /// </summary>
        private List<string> _columnNames = new List<string>();

        #endregion

        #region Events

        /// <summary>
        /// Raised by either range button just before the form hides itself; RefEditSelector is set
        /// first.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmSubtotals(RefEditHelper refEditHelper, bool hasColumnHeaders)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            foreach (string name in FunctionNames)
                cboFunction.Items.Add(name);
            cboFunction.SelectedIndex = 0;

            // Set before the input, so the first column read already uses the caller's guess; the
            // handler only reloads columns once an input exists.
            chkHasHeaders.Checked = hasColumnHeaders;

            // Through the properties so the boxes show the minimal addresses.
            ParsedRangeInput = refEditHelper.ParsedRange;
            string outputAddress = RangeUtilities.ColNum2Letter(ParsedRangeInput.LastColumnNumber + 2)
                + ParsedRangeInput.RowNumber;
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput, outputAddress, false, "");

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

        /// <summary>
        /// Setting the input also reloads the column lists.
        /// </summary>
        public ParsedRange ParsedRangeInput
        {
            get { return _parsedRangeInput; }
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
                RefreshColumns();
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

        public bool HasHeaders
        {
            get { return chkHasHeaders.Checked; }
        }

        /// <summary>
        /// The SUBTOTAL function number of the chosen function, e.g. 9 for Sum.
        /// </summary>
        public int FunctionNumber
        {
            get
            {
                int index = cboFunction.SelectedIndex;
                return index >= 0 ? FunctionNumbers[index] : FunctionNumbers[0];
            }
        }

        /// <summary>
        /// Zero-based offset of the label column within the input.
        /// </summary>
        public int LabelColumnOffset
        {
            get { return cboLabelColumn.SelectedIndex >= 0 ? cboLabelColumn.SelectedIndex : 0; }
        }

        /// <summary>
        /// Zero-based offsets of the checked columns, in input order.
        /// </summary>
        public List<int> ApplyToColumnsOffsets
        {
            get
            {
                var offsets = new List<int>();
                foreach (int index in clbApplyToColumns.CheckedIndices)
                    offsets.Add(index);
                return offsets;
            }
        }

        /// <summary>
        /// With headers: the label column's header, then the header of each subtotalled column, as
        /// the output table's heading row. Without headers the list is empty and no heading row is
        /// written.
        /// </summary>
        public List<string> OutputColumnHeadings
        {
            get
            {
                var headings = new List<string>();
                if (!HasHeaders)
                    return headings;

                int labelOffset = LabelColumnOffset;
                headings.Add(labelOffset < _columnNames.Count ? _columnNames[labelOffset] : "");
                foreach (int offset in ApplyToColumnsOffsets)
                    headings.Add(offset < _columnNames.Count ? _columnNames[offset] : "");
                return headings;
            }
        }

        public bool SortData
        {
            get { return chkSortData.Checked; }
        }

        public bool UseValues
        {
            get { return chkUseValues.Checked; }
        }

        #endregion

        #region Event Handlers

        private void chkHasHeaders_CheckedChanged(object sender, EventArgs e)
        {
            RefreshColumns();
        }

        /// <summary>
        /// A typed input that parses reloads the column lists; one that does not is left for OK to
        /// report.
        /// </summary>
        private void txtInputRange_Leave(object sender, EventArgs e)
        {
            try
            {
                if (_parsedRangeInput != null && txtInputRange.Text.Trim() == _parsedRangeInput.MinimalAddress)
                    return;

                ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);
                if (parsedRange != null)
                {
                    _parsedRangeInput = parsedRange;
                    RefreshColumns();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Input);
        }

        private void btnSelectOutputRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Output);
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

        private void frmSubtotals_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.Subtotals);
        }

        #endregion

        #region Private Methods

        private void HideForRangeSelection(btRefEditSelector selector)
        {
            RefEditSelector = selector;
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        /// <summary>
        /// Reloads the label combo and the column list from the input range, keeping the chosen
        /// label column and the checks while the number of columns stays the same.
        /// </summary>
        private void RefreshColumns()
        {
            if (_parsedRangeInput == null)
                return;

            _columnNames = RangeUtilities.GetColumnNames(_parsedRangeInput, chkHasHeaders.Checked);
            TableSourceControls.FillColumnCombo(cboLabelColumn, _columnNames);
            TableSourceControls.FillColumnList(clbApplyToColumns, _columnNames, false);
        }

        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
                return false;

            if (clbApplyToColumns.CheckedItems.Count == 0)
            {
                Messages.ShowErrMsg("You must select at least one column to subtotal.", "Subtotal Columns");
                clbApplyToColumns.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the input box first and stops at the first address that does not parse, after a
        /// message. The output box is not intersected with the used range.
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
                    Messages.ShowErrMsg("The output range address is not valid.", "Invalid Range");
                    txtOutputRange.Focus();
                    return false;
                }
                _parsedRangeOutput = output;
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
