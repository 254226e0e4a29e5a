/*
 * Collects the settings for removing non-numeric characters: the input range, an output range
 * (proposed in the column right of the input), whether to keep the decimal separator and the
 * thousands separator, whether to overwrite the input cells in place, and whether to save first;
 * nothing is changed here. The constructor takes a RefEditHelper: its ParsedRange fills the input
 * box and its Rect places the form. While Overwrite is checked the output box and its button are
 * disabled. Each pick button records its box in RefEditSelector, raises FormHidden and hides the
 * form. OK re-parses the input box, and the output box too unless Overwrite is checked, then
 * closes with DialogResult.OK so the caller can read the properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmExtractNumbers : Form
    {
        #region Events

        /// <summary>
        /// Raised by either pick button, after RefEditSelector is set and before the form hides.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        private ParsedRange _parsedRangeOutput;

        #region Constructors

        public frmExtractNumbers(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // The setters fill the text boxes, so InitializeComponent must run first.
            ParsedRangeInput = refEditHelper.ParsedRange;
            ParsedRangeOutput = new ParsedRange(ParsedRangeInput, ParsedRangeInput.NextColumnAddress, false, "");
            RefEditSelector = btRefEditSelector.Input;
            UpdateOutputEnabled();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormPositioner.PositionForm(this, _refEditHelper.Rect);
            // Not checked on open if the workbook still has a default "Book" name.
            chkSaveWorkbook.Checked = !BookUtilities.IsActiveWorkbookNamedBook();
            FontUpdater.UpdateForm(this);
        }

        private void UpdateOutputEnabled()
        {
            bool isEnabled = !chkOverwrite.Checked;
            lblOutputRange.Enabled = isEnabled;
            txtOutputRange.Enabled = isEnabled;
            btnSelectOutputRange.Enabled = isEnabled;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The box the last pick button belongs to; Input until a pick button is clicked.
        /// </summary>
        public btRefEditSelector RefEditSelector { get; private set; }

        public ParsedRange ParsedRangeInput
        {
            get => _parsedRangeInput;
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        public ParsedRange ParsedRangeOutput
        {
            get => _parsedRangeOutput;
            set
            {
                _parsedRangeOutput = value;
                txtOutputRange.Text = _parsedRangeOutput.MinimalAddress;
            }
        }

        public bool IncludeDecimal
        {
            get => chkIncludeDecimal.Checked;
        }

        public bool IncludeThousands
        {
            get => chkIncludeThousands.Checked;
        }

        public bool Overwrite
        {
            get => chkOverwrite.Checked;
        }

        public bool SaveWorkbook
        {
            get => chkSaveWorkbook.Checked;
        }

        #endregion Properties

        #region Event Handlers

        private void chkOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOutputEnabled();
        }

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            RefEditSelector = btRefEditSelector.Input;
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnSelectOutputRange_Click(object sender, EventArgs e)
        {
            RefEditSelector = btRefEditSelector.Output;
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!UpdateParsedRanges())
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
        /// Parses the input box, then the output box unless Overwrite is checked, and stops at the
        /// first address that does not parse, after a message. The output is not intersected with
        /// the used range, since results usually go to empty cells.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange parsedRangeInput = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);

                if (parsedRangeInput != null)
                    _parsedRangeInput = parsedRangeInput;
                else
                {
                    MessageBox.Show("The input range address is not valid.", "Invalid Range");
                    txtInputRange.Focus();
                    return false;
                }

                if (!chkOverwrite.Checked)
                {
                    ParsedRange parsedRangeOutput = ParsedRangeFactory.CreateParsedRange(txtOutputRange.Text.Trim(), false);

                    if (parsedRangeOutput != null)
                        _parsedRangeOutput = parsedRangeOutput;
                    else
                    {
                        MessageBox.Show("The output range address is not valid.", "Invalid Range");
                        txtOutputRange.Focus();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return true;
        }

        private void frmExtractNumbers_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.RemoveNonNumericCharacters);
        }

        #endregion Event Handlers
    }
}
