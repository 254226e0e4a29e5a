/*
 * Collects the ranges for a sum-and-percentages run: the column of numbers, the column that
 * receives each number's share of the total, and the cell that receives the total; plus whether the
 * first row is a header, whether cumulative percentages are added (in the column right of the
 * percentages) and whether to save first. Nothing is calculated here. The constructor takes the
 * RefEditHelper, whose ParsedRange is the numbers column and whose Rect places the form, and the
 * caller's header guess. The percentages start in the column right of the numbers, over the same
 * rows, and the total in the cell below them. Each range button records its box in RefEditSelector
 * (Input, Output, Output2 for the sum), raises FormHidden and hides the form; the caller writes the
 * pick back through the matching property and shows the form again. OK re-parses the three typed
 * addresses and closes with DialogResult.OK only if all of them parse.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmSumAndPercent : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        private ParsedRange _parsedRangeOutput;
        private ParsedRange _parsedRangeSum;

        #endregion

        #region Events

        /// <summary>
        /// Raised by any range button just before the form hides itself; RefEditSelector is set
        /// first.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmSumAndPercent(RefEditHelper refEditHelper, bool hasColumnHeaders)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            // Through the properties so the boxes show the minimal addresses.
            ParsedRangeInput = refEditHelper.ParsedRange;
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput, ParsedRangeInput.OffsetColumnAddress, false, "");
            ParsedRangeSum = new ParsedRange(ParsedRangeInput, ParsedRangeInput.NextRowAddress, false, "");
            chkHasHeader.Checked = hasColumnHeaders;

            RefEditSelector = btRefEditSelector.Input;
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

        public ParsedRange ParsedRangeSum
        {
            get { return _parsedRangeSum; }
            set
            {
                _parsedRangeSum = value;
                txtSumRange.Text = _parsedRangeSum.MinimalAddress;
            }
        }

        public bool HasHeader
        {
            get { return chkHasHeader.Checked; }
        }

        public bool IncludeCumulativePercentages
        {
            get { return chkIncludeCumulativePercentages.Checked; }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion

        #region Event Handlers

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Input);
        }

        private void btnSelectOutputRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Output);
        }

        private void btnSelectSumRange_Click(object sender, EventArgs e)
        {
            HideForRangeSelection(btRefEditSelector.Output2);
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

        private void frmSumAndPercent_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SumandPercentages);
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
        /// Parses the boxes in order (numbers, percentages, sum) and stops at the first address
        /// that does not parse, after a message. The output boxes are not intersected with the used
        /// range, since they usually lie outside it.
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
                    Messages.ShowErrMsg("The percentages range address is not valid.", "Invalid Range");
                    txtOutputRange.Focus();
                    return false;
                }
                _parsedRangeOutput = output;

                ParsedRange sum = ParsedRangeFactory.CreateParsedRange(txtSumRange.Text.Trim(), false);
                if (sum == null)
                {
                    Messages.ShowErrMsg("The sum cell address is not valid.", "Invalid Range");
                    txtSumRange.Focus();
                    return false;
                }
                _parsedRangeSum = sum;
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
