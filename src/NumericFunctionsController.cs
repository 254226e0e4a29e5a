/*
 * Runs the numeric-function dialog on the current selection. OpenForm builds a RefEditHelper and a
 * NumericFunctions model, shows frmNumericFunctions and then reacts to its events. This dialog has
 * only an input range, so each range pick opens a frmRefEdit on that range and writes a normal
 * result back to it. On an OK close the workbook may be saved, and UpdateNumericValues then
 * applies the chosen function to the input range in place.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    internal class NumericFunctionsController : IDisposable
    {
        frmRefEdit _frmRefEdit;
        RefEditHelper _refEditHelper;
        frmNumericFunctions _frm;
        /// <summary>
        /// Created in OpenForm and passed to the form; this class never reads it afterwards.
        /// </summary>
        NumericFunctions _numericFunctions;

        public void OpenForm()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                // A null ParsedRange means no usable selection was read, so the user gets an error
                // message and nothing opens.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _numericFunctions = new NumericFunctions();

                _frm = new frmNumericFunctions(_refEditHelper, _numericFunctions);
                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;

                //Show the Valsavo form.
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
        /// Seeds the helper with the form's current input range so the picker opens on it, then
        /// refreshes the window handle before showing a new frmRefEdit.
        /// </summary>
        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, isNewRefEdit: false);
            _frmRefEdit.FormClosed += RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        /// <summary>
        /// A result is copied back only on a normal close. The main form reappears in every case,
        /// and the picker is unhooked because the next pick creates a new one.
        /// </summary>
        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmRefEdit.ClosedNormally == true)
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;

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

                if (_frm.DialogResult == DialogResult.OK)
                {
                    ParsedRange parsedRange = _frm.ParsedRangeInput;

                    // The save runs before any values change, so the saved workbook keeps the
                    // values from before the function was applied.
                    if (_frm.SaveWorkbook)
                        BookUtilities.SaveWorkbook(parsedRange.FullAddress);

                    NumericFxnProps props = _frm.NumericFunctionProps;
                    UpdateNumericValues(parsedRange, props);
                }

                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Resolves the address to an interop range and lets UseExcelFunction choose between the
        /// two OpsNumeric routines; both receive the same FunctionId and Parameter. A null range
        /// shows an error message instead. Exceptions are logged here, so ParentForm_FormClosed
        /// still goes on to its foreground call.
        /// </summary>
        private void UpdateNumericValues(ParsedRange parsedRange, NumericFxnProps props)
        {
            try
            {
                Excel.Range rangeInput = XL.App.Range[parsedRange.FullAddress];
                if (rangeInput != null)
                {
                    if (props.UseExcelFunction == true)
                        OpsNumeric.PerformNumericOpOnOnRange(rangeInput, props.FunctionId, props.Parameter);
                    else
                        OpsNumeric.PerformNumericOpOnDataArray(rangeInput, props.FunctionId, props.Parameter);

                    Utilities.MRCO(rangeInput);
                }
                else
                    Messages.ShowRangeAccessErrMessage();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

    }
}
