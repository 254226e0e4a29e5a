/*
 * Collects a descriptive-statistics run and hands it back as DescriptiveStatsProps; nothing is
 * calculated here. The constructor takes the RefEditHelper: its ParsedRange is the input, its
 * AdjacentCell (below the data, past one blank row) the first output cell, and its Rect places the
 * form. The statistics list holds the names the formulas are built from, all checked at first;
 * the checked ones are written in list order. The radios choose the sample, population or
 * compatible deviation and variance functions and the confidence distribution, and alpha is the
 * significance level of the confidence interval. Each range button records its box in
 * RefEditSelector, raises FormHidden and hides the form; the caller writes the pick back and shows
 * the form again. OK re-parses both typed addresses and checks that a statistic is chosen, then
 * closes with DialogResult.OK so the caller can read DescriptiveStatisticsProperties and
 * SaveWorkbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmDescriptiveStats : Form
    {
        #region Private Fields

        /// <summary>
        /// The statistics offered, spelled as OpsDescriptiveStats expects them.
        /// </summary>
        private static readonly string[] StatisticNames =
        {
            "Mean", "Standard Error", "Median", "Mode", "Standard Deviation", "Sample Variance", "Kurtosis",
            "Skewness", "Range", "Minimum", "Maximum", "Sum", "Count", "Confidence Level"
        };

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        private ParsedRange _parsedRangeOutput;

        #endregion

        #region Events

        /// <summary>
        /// Raised by either range button just before the form hides itself; RefEditSelector is set
        /// first.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmDescriptiveStats(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            // Through the properties so the boxes show the minimal addresses. Without an adjacent
            // cell the output starts below the input.
            ParsedRangeInput = refEditHelper.ParsedRange;
            string outputAddress = string.IsNullOrEmpty(refEditHelper.AdjacentCell)
                ? ParsedRangeInput.NextRowAddress
                : refEditHelper.AdjacentCell;
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput, outputAddress, false, "");

            foreach (string name in StatisticNames)
                clbFunctions.Items.Add(name, true);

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

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        /// <summary>
        /// Built anew on each read from the current ranges and controls.
        /// </summary>
        public DescriptiveStatsProps DescriptiveStatisticsProperties
        {
            get
            {
                var functionList = new List<string>();
                foreach (object item in clbFunctions.CheckedItems)
                    functionList.Add(item.ToString());

                btStatsFunctionType functionType = btStatsFunctionType.Sample;
                if (rdoPopulation.Checked)
                    functionType = btStatsFunctionType.Population;
                else if (rdoCompatible.Checked)
                    functionType = btStatsFunctionType.Compatible;

                return new DescriptiveStatsProps()
                {
                    ParsedRangeInput = _parsedRangeInput,
                    ParsedRangeOutput = _parsedRangeOutput,
                    AddLabels = chkAddLabels.Checked,
                    FunctionList = functionList,
                    ProcessColumnsSeparately = chkProcessColumnsSeparately.Checked,
                    Alpha = (double)numAlpha.Value,
                    StatsFunctionType = functionType,
                    StatsConfidenceDistribution = rdoStudentsT.Checked
                        ? btStatsConfidenceDistribution.StudentsT
                        : btStatsConfidenceDistribution.Normal
                };
            }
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

        private void frmDescriptiveStats_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.DescriptiveStatistics);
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

            if (clbFunctions.CheckedItems.Count == 0)
            {
                Messages.ShowErrMsg("You must select at least one statistic.", "Statistics");
                clbFunctions.Focus();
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
