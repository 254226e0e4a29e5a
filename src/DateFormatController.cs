/*
 * Drives two date tools that share one dialog: converting text to dates and changing date formats.
 * Each Open method seeds a RefEditHelper, records which operation it is in _opType, and shows
 * frmChangeDate with its own title. The hide-and-pick cycle with frmRefEdit is the same for both.
 * On an OK close, the form's format string goes to whichever operation _opType names, after an
 * optional save.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    class DateFormatController : IDisposable
    {
        frmRefEdit _frmRefEdit;

        RefEditHelper _refEditHelper;

        frmChangeDate _frm;

        /// <summary>
        /// Holds "text2date" or "changeformat", set by whichever Open method ran last. The OK
        /// branch of ParentForm_FormClosed uses it to choose the operation.
        /// </summary>
        string _opType;

        /// <summary>
        /// Starts from an input-only selection that accepts any value type, and titles the dialog
        /// for text-to-date conversion.
        /// </summary>
        public void OpenTextToDate()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _opType = "text2date";

                _frm = new frmChangeDate(_refEditHelper, "Convert Text to Date");

                _frm.FormClosed += ParentForm_FormClosed;
                _frm.FormHidden += ParentForm_FormHidden;

                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }

        /// <summary>
        /// Follows the same flow as OpenTextToDate, but the helper is built with UsedRange and
        /// Date, and the dialog gets its own title. Calling either Open method overwrites the
        /// helper, form and _opType set by the other.
        /// </summary>
        public void OpenChangeDateFormat()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRange, btRangeValueType.Date);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _opType = "changeformat";

                _frm = new frmChangeDate(_refEditHelper, "Change Date Format");

                _frm.FormClosed += ParentForm_FormClosed;
                _frm.FormHidden += ParentForm_FormHidden;

                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }


        /// <summary>
        /// Ensures that all form resources are disposed of properly.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Provides resources which are opened while the class/form object are in play
        /// for the form and class to ensure they're properly disposed
        /// when the class is destroyed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_frmRefEdit != null) { _frmRefEdit.Dispose(); _frmRefEdit = null; }
                if (_frm != null) { _frm.Dispose(); _frm = null; }
            }
        }

        /// <summary>
        /// The picker is seeded with the form's current input range after the owner window handle
        /// is refreshed.
        /// </summary>
        void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, false);

            _frmRefEdit.FormClosed += RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A normal close copies the picked range to the form. The form is shown again in every
            // case.
            if (_frmRefEdit.ClosedNormally)
            {
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
            }

            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Handlers are detached before any Excel work, so a throw below still leaves them
                // released.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    // The helper is synced to the form's final range because the save and the
                    // Range lookup both read it.
                    _refEditHelper.ParsedRange = _frm.ParsedRangeInput;

                    String formatString = _frm.DateFormat;

                    // Saving first means the stored workbook keeps the cells as they were before
                    // conversion.
                    if (_frm.SaveWorkbook)
                    {
                        BookUtilities.SaveWorkbook(_refEditHelper.ParsedRange.FullAddress);
                    }

                    // Range[] throws on an unresolvable address, and that exception ends in the
                    // catch below.
                    Range range = XL.App.Range[_refEditHelper.ParsedRange.FullAddress];
                    if (range != null)
                    {
                        // Only the exact string "text2date" converts text. Any other value,
                        // "changeformat" included, reformats existing dates with the same format
                        // string.
                        if (_opType == "text2date")
                        {
                            OpsDate.ConvertTextToDate(range, formatString);
                        }
                        else
                        {
                            OpsDate.ChangeDateFormat(range, formatString);
                        }
                    }
                }

                // Runs after OK and after cancel alike.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


    }
}
