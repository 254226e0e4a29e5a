/*
 * Collects the settings for filling a range with random dates: the output range, the first and
 * last date, the number format given to the filled cells and a uniform or normal distribution;
 * nothing is filled here. The constructor takes a RefEditHelper: its ParsedRange fills the output
 * box and its Rect places the form. The select-range button raises FormHidden and hides the
 * dialog, so the caller can pick a range and show the same instance again. OK re-parses the typed
 * address into _parsedRangeOutput and checks that a format is given, then closes with
 * DialogResult.OK so the caller can read RandomDateProperties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmFillRandomDates : Form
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

        public frmFillRandomDates(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // The setter writes to txtOutputRange, so InitializeComponent must run first.
            ParsedRangeOutput = refEditHelper.ParsedRange;

            // Defaults to the current calendar year and the first listed format.
            int year = DateTime.Today.Year;
            dtpStartDate.Value = new DateTime(year, 1, 1);
            dtpEndDate.Value = new DateTime(year, 12, 31);
            if (cboDateFormat.Items.Count > 0)
                cboDateFormat.SelectedIndex = 0;
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            FontUpdater.UpdateForm(this);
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
        /// Built from the current controls. The dates are passed without their time of day and in
        /// the order entered (the fill swaps them when the last is before the first). The format is
        /// the combo text, so a typed format is used as well as a listed one.
        /// </summary>
        public RandomDateFillProperties RandomDateProperties
        {
            get
            {
                return new RandomDateFillProperties()
                {
                    ParsedRangeOutput = _parsedRangeOutput,
                    DistributionType = rdoNormal.Checked ? btDistributionType.Normal : btDistributionType.Uniform,
                    StartDate = dtpStartDate.Value.Date,
                    EndDate = dtpEndDate.Value.Date,
                    DateFormat = cboDateFormat.Text.Trim()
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
        /// The range is checked first, then the date format.
        /// </summary>
        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
                return false;

            if (string.IsNullOrWhiteSpace(cboDateFormat.Text))
            {
                MessageBox.Show("You must enter a date format.", "Date Format Missing");
                cboDateFormat.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The output is not intersected with the used range, since random dates usually go to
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

        private void frmFillRandomDates_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.FillRangewithRandomDates);
        }

        #endregion Event Handlers
    }
}
