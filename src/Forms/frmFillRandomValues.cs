/*
 * Collects the settings for filling a range with random numbers: the output range, the lowest and
 * highest value, the number of decimal places and a uniform or normal distribution; nothing is
 * filled here. The constructor takes a RefEditHelper: its ParsedRange fills the output box and its
 * Rect places the form. The select-range button raises FormHidden and hides the dialog, so the
 * caller can pick a range and show the same instance again. OK re-parses the typed address into
 * _parsedRangeOutput and checks that both bounds are numbers, then closes with DialogResult.OK so
 * the caller can read RandomValueProperties.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmFillRandomValues : Form
    {
        #region Events

        /// <summary>
        /// Raised only from btnSelectRange_Click, just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Set through ParsedRangeOutput, then replaced by UpdateParsedRanges when OK is pressed.
        /// </summary>
        private ParsedRange _parsedRangeOutput;

        #region Constructors

        public frmFillRandomValues(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // The setter writes to txtOutputRange, so InitializeComponent must run first.
            ParsedRangeOutput = refEditHelper.ParsedRange;
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            FontUpdater.UpdateForm(this);
        }

        private static bool TryParseValue(string text, out double value)
        {
            return double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands,
                CultureInfo.CurrentCulture, out value);
        }

        #endregion Methods

        #region Properties

        public ParsedRange ParsedRangeOutput
        {
            get => _parsedRangeOutput;
            set
            {
                _parsedRangeOutput = value;
                txtOutputRange.Text = _parsedRangeOutput.MinimalAddress;
            }
        }

        /// <summary>
        /// Built from the current controls. The bounds are passed as typed (the fill swaps them when
        /// the highest is below the lowest); a bound that does not parse is reported as 0, which OK
        /// never lets through.
        /// </summary>
        public RandomNumericFillProperties RandomValueProperties
        {
            get
            {
                TryParseValue(txtMinValue.Text, out double minValue);
                TryParseValue(txtMaxValue.Text, out double maxValue);

                return new RandomNumericFillProperties()
                {
                    ParsedRangeOutput = _parsedRangeOutput,
                    DistributionType = rdoNormal.Checked ? btDistributionType.Normal : btDistributionType.Uniform,
                    MinValue = minValue,
                    MaxValue = maxValue,
                    DecimalPlaces = (int)numDecimalPlaces.Value
                };
            }
        }

        #endregion Properties

        #region Event Handlers

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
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

        /// <summary>
        /// The range is checked first, then the lowest and the highest value.
        /// </summary>
        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
                return false;

            if (!TryParseValue(txtMinValue.Text, out double minValue) || double.IsNaN(minValue) || double.IsInfinity(minValue))
            {
                MessageBox.Show("The lowest value is not a valid number.", "Invalid Value");
                txtMinValue.Focus();
                return false;
            }

            if (!TryParseValue(txtMaxValue.Text, out double maxValue) || double.IsNaN(maxValue) || double.IsInfinity(maxValue))
            {
                MessageBox.Show("The highest value is not a valid number.", "Invalid Value");
                txtMaxValue.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The output is not intersected with the used range, since random values usually go to
        /// empty cells. A null parse result shows a message, focuses the range box and returns false.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(txtOutputRange.Text.Trim(), false);

                if (parsedRange != null)
                    _parsedRangeOutput = parsedRange;
                else
                {
                    MessageBox.Show("The output range address is not valid.", "Invalid Range");
                    txtOutputRange.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return true;
        }

        private void frmFillRandomValues_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.FillRangewithRandomNumbers);
        }

        #endregion Event Handlers
    }
}
