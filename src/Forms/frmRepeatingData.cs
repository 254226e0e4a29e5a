/*
 * Collects the range and direction for one repeating-data operation, chosen by the caller: fill
 * the blanks under (or beside) a value with that value, or remove values that repeat the one
 * before them. The direction is down columns or across rows; the title and help topic follow the
 * operation. The constructor fills the range box from the helper; OnLoad places the form and
 * presets the save box. The select-range button raises FormHidden and hides the form for the
 * controller's range picker. OK re-parses the typed address (trimmed to the used range where
 * they overlap) and closes with DialogResult.OK; the controller reads Direction, SaveWorkbook and
 * ParsedRangeInput.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmRepeatingData : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private btRepeatingDataOperation _opType;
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

        public frmRepeatingData(RefEditHelper refEditHelper, btRepeatingDataOperation opType)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            _opType = opType;
            ParsedRangeInput = refEditHelper.ParsedRange;

            if (opType == btRepeatingDataOperation.Fill)
            {
                this.Text = "Fill Repeating Data  |  Valsavo";
                grpDirection.Text = "Fill blank cells";
            }
            else
            {
                this.Text = "Remove Repeated Data  |  Valsavo";
                grpDirection.Text = "Remove repeated values";
            }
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

        public btDataOrientation Direction
        {
            get { return rdoRows.Checked ? btDataOrientation.Rows : btDataOrientation.Columns; }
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

            _parsedRangeInput = TrimToUsedRange(parsedRange);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmRepeatingData_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (_opType == btRepeatingDataOperation.Fill)
                HelpLoader.OpenHelpPage(this, btsHelpTopic.FillRepeatingData);
            else
                HelpLoader.OpenHelpPage(this, btsHelpTopic.RemoveRepeatedData);
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Trims the range to the sheet's used range when the two overlap. A range wholly outside
        /// the used range is kept as it is, so blank cells are never exchanged for cells that hold
        /// data.
        /// </summary>
        private static ParsedRange TrimToUsedRange(ParsedRange parsedRange)
        {
            ParsedRange trimmed = new ParsedRange(parsedRange, true);
            return RangeUtilities.RangesIntersect(parsedRange.FullAddress, trimmed.FullAddress) ? trimmed : parsedRange;
        }

        #endregion Private Methods
    }
}
