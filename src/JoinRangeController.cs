/*
 * Runs the join dialog for the current selection. JoinColumnsInRange or JoinRowsInRange builds a
 * RefEditHelper from the sheet, opens frmMergeRange over the Excel window and then waits for the
 * form's events. When the form hides itself for a range pick, ParentForm_FormHidden opens a
 * frmRefEdit on either the input or the output range. RefEdit_FormClosed writes the pick back and
 * shows the main form again. When the main form closes with OK, ParentForm_FormClosed reads the
 * options, may save the workbook and hands both ranges to OpsJoinRange. The fields carry this
 * state between the handlers, so one instance serves one dialog at a time.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    public class JoinRangeController : IDisposable
    {
        frmRefEdit _frmRefEdit;
        RefEditHelper _refEditHelper;
        /// <summary>
        /// Records which range, input or output, the open picker is editing, so RefEdit_FormClosed
        /// writes the result back to that same range.
        /// </summary>
        btRefEditSelector _reSelector;
        frmMergeRange _frm;

        /// <summary>
        /// Starts a column join. JoinRowsInRange differs only in passing isColumnMerge: false; the
        /// form keeps this flag and ParentForm_FormClosed reads it back to choose the join routine.
        /// </summary>
        public void JoinColumnsInRange()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                // A null ParsedRange means no usable selection was read from the sheet, so an
                // error message is shown and no form is opened.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Starts on the input range; ParentForm_FormHidden replaces this with the form's
                // own choice before every pick.
                _reSelector = btRefEditSelector.Input;
                _frm = new frmMergeRange(_refEditHelper, isColumnMerge: true);
                // Both handlers are removed again in ParentForm_FormClosed.
                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;

                //Show the form.
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failure here leaves Excel running with
                // no dialog open.
                EventLogger.LogEvent(ex);
            }
        }

        public void JoinRowsInRange()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _reSelector = btRefEditSelector.Input;
                _frm = new frmMergeRange(_refEditHelper, isColumnMerge: false);
                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;

                //Show the form.
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the picker and the main form if they exist and clears both fields, so a second
        /// call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_frmRefEdit != null)
                {
                    _frmRefEdit.Dispose();
                    _frmRefEdit = null;
                }

                if (_frm != null)
                {
                    _frm.Dispose();
                    _frm = null;
                }
            }
        }


        /// <summary>
        /// Raised when the main form hides for a range pick. The range named by the form's selector
        /// seeds the helper so the picker opens on the current value, and the window handle is
        /// refreshed before the picker is shown over it.
        /// </summary>
        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _reSelector = _frm.RefEditSelector;
            if (_reSelector == btRefEditSelector.Input)
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            else
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;

            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(refEditHelper: _refEditHelper, isNewRefEdit: false);
            _frmRefEdit.FormClosed += RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        /// <summary>
        /// A picked range replaces the form's value only on a normal close; any other close keeps
        /// the previous range. The main form is shown again in every case.
        /// </summary>
        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmRefEdit.ClosedNormally == true)
            {
                if (_reSelector == btRefEditSelector.Input)
                    _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
                else
                    _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
            }

            // The next pick builds a new picker with its own handler, so this one is unhooked once
            // its result has been read.
            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _frm.FormHidden -= ParentForm_FormHidden;
                _frm.FormClosed -= ParentForm_FormClosed;

                // Any result other than OK skips the join but still reaches the foreground call
                // below.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    ParsedRange inputRange = _frm.ParsedRangeInput;
                    ParsedRange outputRange = _frm.ParsedRangeOutput;
                    bool isColumnMerge = _frm.IsColumnMerge;
                    bool enquote = _frm.Enquote;
                    bool reverseOrder = _frm.ReverseOrder;
                    string delimiter = _frm.Delimiter;
                    bool trimText = _frm.TrimText;

                    // Saving happens before the join writes anything, so the saved file holds the
                    // values from before the change.
                    if (_frm.SaveWorkbook)
                        BookUtilities.SaveWorkbook(inputRange.FullAddress);

                    Excel.Range xlRangeInput = XL.App.Range[inputRange.FullAddress];
                    // Only the first cell of the output range is resolved and passed as the
                    // destination.
                    Excel.Range xlRangeOutput = XL.App.Range[outputRange.FirstCellFullAddress];

                    if (isColumnMerge == true)
                        OpsJoinRange.JoinColumnsInRange(xlRangeInput, xlRangeOutput, delimiter, enquote, reverseOrder, trimText);
                    else
                        OpsJoinRange.JoinRowsInRange(xlRangeInput, xlRangeOutput, delimiter, enquote, reverseOrder, trimText);

                    // Both interop ranges go to Utilities.MRCO once the join has finished.
                    Utilities.MRCO(xlRangeInput);
                    Utilities.MRCO(xlRangeOutput);

                    EventLogger.LogUsage(AnalyticsEventNames.JoinRanges,
                        new { Columns = outputRange.RangeWidth, Rows = outputRange.RangeHeight, Direction = isColumnMerge });
                }

                // Runs after every close, whether or not the join ran.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
