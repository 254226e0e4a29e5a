/*
 * Runs the visual audit from a modeless dialog and tells the caller, on close, whether to undo it.
 * The constructor takes the RefEditHelper, whose ParsedRange (the sheet's used range) fills the
 * range box and whose Rect places the form. Apply re-parses the typed address, captures the
 * range's current styles, pushes them onto the add-in's style stack and styles every cell by its
 * content type (optionally adding comments that describe cell errors); the dialog stays open so the
 * result can be inspected. Applying again first undoes the previous audit, so the stack holds one
 * capture per dialog. The range button raises FormHidden and hides the form so the caller can run
 * the range picker and show the form again. Close closes the dialog; RestoreFormat is true when an
 * audit was applied and the restore box is checked, and the caller then restores the captured
 * styles and removes the audit comments and cell styles.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Forms
{
    public partial class frmVisualAudit : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private ParsedRange _parsedRangeInput;
        /// <summary>
        /// The range styled by the last Apply; null until an audit has been applied.
        /// </summary>
        private ParsedRange _auditedRange;

        #endregion

        #region Events

        /// <summary>
        /// Raised by the range button just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        public frmVisualAudit(RefEditHelper refEditHelper)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            // Through the property so the range box shows the minimal address.
            ParsedRangeInput = refEditHelper.ParsedRange;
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

        public ParsedRange ParsedRangeInput
        {
            get { return _parsedRangeInput; }
            set
            {
                _parsedRangeInput = value;
                txtInputRange.Text = _parsedRangeInput.MinimalAddress;
            }
        }

        /// <summary>
        /// True only when an audit was applied in this dialog and the restore box is checked.
        /// </summary>
        public bool RestoreFormat
        {
            get { return _auditedRange != null && chkRestoreFormat.Checked; }
        }

        #endregion

        #region Event Handlers

        private void btnSelectInputRange_Click(object sender, EventArgs e)
        {
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (!UpdateParsedRanges())
                return;

            ApplyAudit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmVisualAudit_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.VisualAudit);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Undoes an earlier audit of this dialog, captures the range's styles onto the add-in's
        /// stack, then styles the range by content type.
        /// </summary>
        private void ApplyAudit()
        {
            Excel.Range range = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (_auditedRange != null)
                {
                    UndoAudit(_auditedRange);
                    _auditedRange = null;
                }

                range = XL.App.Range[_parsedRangeInput.FullAddress];
                var rangeStyles = new RangeStyles();
                rangeStyles.CaptureVisualAuditRangeStyles(range);
                AddinModule.CurrentInstance.PushRangeStyleOntoStack(rangeStyles);
                _auditedRange = _parsedRangeInput;

                OpsVisualAudit.FormatRangeContentTypes(rangeStyles, chkAddComments.Checked);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(range);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pops and restores the captured styles and removes the audit comments from the audited
        /// range's sheet.
        /// </summary>
        private static void UndoAudit(ParsedRange auditedRange)
        {
            AddinModule.CurrentInstance.RestoreLastRangeStyleFromStack();

            Excel.Range range = XL.App.Range[auditedRange.FullAddress];
            Excel.Worksheet sheet = range.Worksheet;
            OpsVisualAudit.RemoveComments(sheet);
            Utilities.MRCO(sheet);
            Utilities.MRCO(range);
        }

        /// <summary>
        /// A typed address that does not parse shows a message, focuses the box and returns false.
        /// If parsing throws, the exception is logged and the previous range stays.
        /// </summary>
        private bool UpdateParsedRanges()
        {
            try
            {
                ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(txtInputRange.Text.Trim(), true);
                if (parsedRange != null)
                {
                    _parsedRangeInput = parsedRange;
                }
                else
                {
                    Messages.ShowErrMsg("The range address is not valid.", "Invalid Range");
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

        #endregion
    }
}
