/*
 * Collects a date format and the range it applies to, for two tools that share this dialog:
 * converting text to dates and changing the format of existing dates. The caller passes the
 * operation's title, which is shown in the caption, and a RefEditHelper whose ParsedRange fills the
 * range box and whose Rect places the form. The format is picked from a list or typed. The
 * select-range button raises FormHidden and hides the dialog, so the caller can pick a range and
 * show the same instance again. OK re-parses the typed address into _parsedRangeInput and checks
 * that a format is given, then closes with DialogResult.OK so the caller can read
 * ParsedRangeInput, DateFormat and SaveWorkbook.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmChangeDate : Form
    {
        #region Events

        /// <summary>
        /// Raised only from btnSelectRange_Click, just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Set through ParsedRangeInput, then replaced by UpdateParsedRanges when OK is pressed.
        /// </summary>
        private ParsedRange _parsedRangeInput;
        /// <summary>
        /// True when the caller opened the dialog for text-to-date conversion; picks the help page.
        /// </summary>
        private bool _isTextToDate;

        #region Constructors

        public frmChangeDate(RefEditHelper refEditHelper, string title)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // The setter writes to txtInputRange, so InitializeComponent must run first.
            ParsedRangeInput = refEditHelper.ParsedRange;

            this.Text = title + "  |  Valsavo";
            _isTextToDate = title.IndexOf("Text", StringComparison.OrdinalIgnoreCase) >= 0;

            if (cboDateFormat.Items.Count > 0)
                cboDateFormat.SelectedIndex = 0;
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

        #endregion Methods

        #region Properties

        public ParsedRange ParsedRangeInput
        {
            get => _parsedRangeInput;
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        /// <summary>
        /// The combo text, so a typed format is used as well as a listed one.
        /// </summary>
        public string DateFormat
        {
            get => cboDateFormat.Text.Trim();
        }

        public bool SaveWorkbook
        {
            get => chkSaveWorkbook.Checked;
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
        /// A null parse result shows a message, focuses the range box and returns false. If parsing
        /// throws, the exception is logged and the earlier _parsedRangeInput stays in place.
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

        private void frmChangeDate_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, _isTextToDate ? btsHelpTopic.ConvertTexttoDate : btsHelpTopic.ChangeDateFormats);
        }

        #endregion Event Handlers
    }
}
