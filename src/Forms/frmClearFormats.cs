/*
 * Collects which kinds of formatting to clear from a range (borders, fill, font, number format,
 * text alignment) and whether to save first. The constructor fills the range box from the
 * helper; OnLoad places the form and presets the save box. The select-range button raises
 * FormHidden and hides the form for the controller's range picker. OK re-parses the typed address
 * as it stands (formats may lie outside the used range) and closes with DialogResult.OK; the
 * controller reads the five Clear flags, SaveWorkbook and ParsedRangeInput.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmClearFormats : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Last accepted input range; replaced by the setter or by a good parse on OK.
        /// </summary>
        private ParsedRange _parsedRangeInput;

        #endregion Private Fields

        #region Events

        /// <summary>
        /// Raised by the select-range button just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion Events

        #region Constructor

        public frmClearFormats(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            ParsedRangeInput = refEditHelper.ParsedRange;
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

        public ParsedRange ParsedRangeInput
        {
            get { return _parsedRangeInput; }
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        public bool ClearBorders
        {
            get { return chkClearBorders.Checked; }
        }

        public bool ClearFill
        {
            get { return chkClearFill.Checked; }
        }

        public bool ClearFont
        {
            get { return chkClearFont.Checked; }
        }

        public bool ClearNumberFormat
        {
            get { return chkClearNumberFormat.Checked; }
        }

        public bool ClearTextAlignment
        {
            get { return chkClearTextAlignment.Checked; }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion Properties

        #region Event Handlers

        private void btnSelectRange_Click(object sender, EventArgs e)
        {
            FormHidden?.Invoke(this, EventArgs.Empty);
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ParsedRange parsedRange = RangeTextboxValidator.IsValid(txtInputRange, "input");
            if (parsedRange == null)
                return;

            _parsedRangeInput = parsedRange;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmClearFormats_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SelectivelyClearFormats);
        }

        #endregion Event Handlers
    }
}
