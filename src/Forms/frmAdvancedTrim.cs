/*
 * Collects trim options for one worksheet range and hands them back to the caller; nothing is
 * trimmed here. The constructor takes a RefEditHelper: its ParsedRange fills the range box, and
 * its Rect places the form when it loads. The checkbox and radio handlers only enable or disable
 * the inputs that depend on them. OK re-parses the typed address into _parsedRangeInput and checks
 * the delimiters, then closes with DialogResult.OK so the caller can read TrimProperties and
 * SaveWorkbook. The select-range button raises FormHidden and hides the dialog rather than closing
 * it, so the same instance and its settings can be shown again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmAdvancedTrim : Form
    {
        #region Events & Event Handlers

        /// <summary>
        /// Raised only from btnSelectRange_Click, just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events & Event Handlers

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Set through ParsedRangeInput at construction, then replaced by UpdateParsedRanges when
        /// OK is pressed; TrimProperties reads it.
        /// </summary>
        private ParsedRange _parsedRangeInput;

        #region Constructors

        public frmAdvancedTrim(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // Uses the property setter so txtInputRange shows the range's MinimalAddress.
            // InitializeComponent must run first because the setter writes to that text box, and
            // the setter expects a non-null range.
            ParsedRangeInput = refEditHelper.ParsedRange;
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // base.OnLoad raises Load first, so the form is placed at the helper's Rect after any
            // Load subscribers have run.
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Each option is ANDed with its side's checkbox. An unchecked side therefore reports every
        /// flag false, a count of 0 and an empty delimiter, even if its radio buttons are still
        /// checked. Example: with chkTrimLeft cleared and radTrimLeftChars set to 5, LeftChars is
        /// false and LeftCharCount is 0. The up-down Minimum of 1 means a chosen count is at least
        /// 1.
        /// </summary>
        public TrimProperties TrimProperties
        {
            get
            {
                TrimProperties returnValue = new TrimProperties()
                {
                    ParsedRange = _parsedRangeInput,
                    TrimAll = chkTrimAll.Checked
                };

                var left = chkTrimLeft.Checked;
                returnValue.TrimLeft = left;
                returnValue.LeftWhitespace = left && radTrimLeftWhiteSpace.Checked;
                returnValue.LeftChars = left && radTrimLeftChars.Checked;
                returnValue.LeftCharCount = returnValue.LeftChars ? (int)nudTrimLeftCharCount.Value : 0;
                returnValue.LeftDelim = left && radTrimLeftDelim.Checked;
                returnValue.LeftDelimeter = returnValue.LeftDelim ? txtTrimLeftDelim.Text : "";
                // Only Inclusive is reported; Exclusive is implied when LeftDelim is true and this
                // is false.
                returnValue.LeftDelimInclusive = left && radTrimLeftDelimInclusive.Checked;
                returnValue.LeftNumeric = left && radTrimLeftNumeric.Checked;
                returnValue.LeftAlpha = left && radTrimLeftAlpha.Checked;
                returnValue.LeftNonAlphanumeric = left && radTrimLeftNonAlphanumeric.Checked;

                var right = chkTrimRight.Checked;
                returnValue.TrimRight = right;
                returnValue.RightWhitespace = right && radTrimRightWhiteSpace.Checked;
                returnValue.RightChars = right && radTrimRightChars.Checked;
                returnValue.RightCharCount = returnValue.RightChars ? (int)nudTrimRightCharCount.Value : 0;
                returnValue.RightDelim = right && radTrimRightDelim.Checked;
                returnValue.RightDelimeter = returnValue.RightDelim ? txtTrimRightDelim.Text : "";
                returnValue.RightDelimInclusive = right && radTrimRightDelimInclusive.Checked;
                returnValue.RightNumeric = right && radTrimRightNumeric.Checked;
                returnValue.RightAlpha = right && radTrimRightAlpha.Checked;
                returnValue.RightNonAlphanumeric = right && radTrimRightNonAlphanumeric.Checked;

                return returnValue;
            }
        }

        public ParsedRange ParsedRangeInput
        {
            get => _parsedRangeInput;
            // UpdateParsedRanges writes the field directly, so only this path refreshes the text
            // box.
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        public bool SaveWorkbook
        {
            get => chkSave.Checked;
        }

        #endregion Properties

        #region Event Handlers

        private void chkTrimLeft_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = chkTrimLeft.Checked;

            foreach (Control control in tableTrimLeft.Controls)
                if (control is RadioButton)
                    control.Enabled = isEnabled;

            FontUpdater.UpdateForm(this);
        }

        private void chkTrimRight_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = chkTrimRight.Checked;

            foreach (Control control in tableTrimRight.Controls)
                if (control is RadioButton)
                    control.Enabled = isEnabled;
        }

        /// <summary>
        /// CheckedChanged fires when the radio is cleared as well as when it is set. Choosing
        /// another option therefore disables the delimiter box and the Inclusive/Exclusive pair
        /// again.
        /// </summary>
        private void radTrimRightDelim_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = radTrimRightDelim.Checked;

            txtTrimRightDelim.Enabled = isEnabled;
            radTrimRightDelimExclusive.Enabled = isEnabled;
            radTrimRightDelimInclusive.Enabled = isEnabled;
        }

        private void radTrimLeftDelim_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = radTrimLeftDelim.Checked;

            txtTrimLeftDelim.Enabled = isEnabled;
            radTrimLeftDelimExclusive.Enabled = isEnabled;
            radTrimLeftDelimInclusive.Enabled = isEnabled;
        }

        private void radTrimRightChars_CheckedChanged(object sender, EventArgs e)
        {
            nudTrimRightCharCount.Enabled = radTrimRightChars.Checked;
        }

        private void radTrimLeftChars_CheckedChanged(object sender, EventArgs e)
        {
            nudTrimLeftCharCount.Enabled = radTrimLeftChars.Checked;
        }

        /// <summary>
        /// Hides instead of closing, so the entered options survive until the form is shown again.
        /// </summary>
        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            if (FormHidden != null)
                FormHidden(this, EventArgs.Empty);

            Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Returning leaves the dialog open; IsFormValid has already shown a message and
            // focused the bad field.
            if (!IsFormValid())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The range is checked first, so an invalid range is reported before a missing delimiter.
        /// An empty delimiter only fails when both its side's checkbox and its delimiter radio are
        /// on. A whitespace-only delimiter passes, because only null or empty text is rejected.
        /// </summary>
        private bool IsFormValid()
        {
            if (!UpdateParsedRanges())
                return false;

            if (chkTrimLeft.Checked && radTrimLeftDelim.Checked && string.IsNullOrEmpty(txtTrimLeftDelim.Text))
            {
                MessageBox.Show("You must enter a delimiting string", "Delimeter Missing");
                txtTrimLeftDelim.Focus();
                return false;
            }

            if (chkTrimRight.Checked && radTrimRightDelim.Checked && string.IsNullOrEmpty(txtTrimRightDelim.Text))
            {
                MessageBox.Show("You must enter a delimiting string", "Delimeter Missing");
                txtTrimRightDelim.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null parse result shows a message, focuses the range box and returns false. If parsing
        /// throws, the exception is logged and the method still returns true, leaving the earlier
        /// _parsedRangeInput in place.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);

                if (parsedRange != null)
                    _parsedRangeInput = parsedRange;
                else
                {
                    MessageBox.Show("The input range address is not valid.", "Invalid Range");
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmAdvancedTrim_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.AdvancedTrimTool);
        }

        #endregion Event Handlers
    }
}
