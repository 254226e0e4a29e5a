/*
 * Drives the change-case tool. OpenForm shows frmChangeCase for the current selection, and a
 * frmRefEdit picker re-selects the input range whenever the form hides. The form is shown again
 * when the picker closes. On an OK close, the chosen case type and trim option are applied to the
 * final range, after an optional save.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    class ChangeCaseController : IDisposable
    {
        frmRefEdit _frmRefEdit;

        RefEditHelper _refEditHelper;

        frmChangeCase _frm;

        /// <summary>
        /// Displays the form and runs the methods to handle incoming settings from the form
        /// </summary>
        public void OpenForm()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _frm = new frmChangeCase(_refEditHelper);

                _frm.FormClosed += ParentForm_FormClosed;
                // Hiding the form is its request for the range picker; closing it is where the
                // change is applied.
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
        /// Provided resources which are opened while the class/form object are in play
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

        void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // The picker starts from the form's current input range, and the handle is refreshed
            // so the picker can be shown over the Excel window.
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
            // Only a normal picker close replaces the form's range. Either way the main form
            // reappears.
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
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Cancel and any other result skip straight to focusing the window.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    btCaseType caseChangeType = _frm.CaseChangeType;

                    // The helper is updated to the form's final range because both the save call
                    // and the case change read it from there.
                    _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
                    bool trimText = _frm.TrimText;

                    // The optional save runs before the change, so the saved workbook holds the
                    // original text.
                    if (_frm.SaveWorkbook)
                    {
                        BookUtilities.SaveWorkbook(_refEditHelper.ParsedRange.FullAddress);
                    }

                    // This tool passes the parsed range itself rather than an Excel Range, so no
                    // COM object is created or released here.
                    OpsChangeCase.ChangeCaseFromformInput(caseChangeType, _refEditHelper.ParsedRange, trimText);
                }

                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


    }
}
