/*
 * Runs the number tool on a chosen range of cells, either changing those cells in place or writing
 * results to a separate output range. The dialog has two range boxes. A shared selector field
 * records which box the picker is filling: FormHidden reads it from the dialog, and
 * RefEdit_FormClosed uses it to send the picked range back to the right box. On OK the decimal,
 * thousands, overwrite and save options are read. Overwrite sends only the input range to
 * OpsNumeric.RemoveNonNumericCharacters; otherwise OpsNumeric.ExtractNonNumericCharacters gets
 * both ranges.
 */
using System;
using System.Windows.Forms;

using Valsavo.Forms;

namespace Valsavo
{
    public class ExtractNumbersController : IDisposable
    {
        private frmRefEdit _frmRefEdit = null;
        private RefEditHelper _refEditHelper;

        private frmExtractNumbers _frm;
        /// <summary>
        /// Records which of the dialog's two range boxes the current pick belongs to. FormHidden
        /// sets it before the picker opens, and the picker's close handler reads it.
        /// </summary>
        private btRefEditSelector _reSelector;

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

                // Points at the input box until the dialog reports a different box.
                _reSelector = btRefEditSelector.Input;

                _frm = new frmExtractNumbers(_refEditHelper);
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);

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
            Dispose(true);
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

        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _reSelector = _frm.RefEditSelector;

            // Any selector value other than Input is treated as the output box, both here and when
            // the pick comes back.
            if (_reSelector == btRefEditSelector.Input)
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;

            else
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;

            // The window handle is refreshed before the picker is created, so the picker is shown
            // against the current window.
            _refEditHelper.UpdateWindowHandle();

            // Show RefEdit form.
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Retrieve the range selected from the RefEdit form.
            if (_frmRefEdit.ClosedNormally)
            {
                // The pick is routed by the selector saved when the picker opened, so a pick for
                // the output box never replaces the input range. The picked range is assigned
                // without being wrapped.
                if (_reSelector == btRefEditSelector.Input)
                    _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;

                else
                    _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;

            }

            _frmRefEdit.FormClosed -= new FormClosedEventHandler(RefEdit_FormClosed);


            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _frm.FormHidden -= new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed -= new FormClosedEventHandler(ParentForm_FormClosed);

                ParsedRange parsedRangeInput = null;
                ParsedRange parsedRangeOutput = null;

                // These defaults describe a cancelled dialog; only the OK branch changes them.
                bool includeDecimal = false;
                bool includeThousands = false;
                bool overwrite = false;
                bool saveWorkbook = false;
                bool displayProgress = false;

                if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    displayProgress = true;
                    parsedRangeInput = _frm.ParsedRangeInput;

                    includeDecimal = _frm.IncludeDecimal;
                    includeThousands = _frm.IncludeThousands;
                    overwrite = _frm.Overwrite;
                    saveWorkbook = _frm.SaveWorkbook;

                    // With overwrite on, the output box is never read and its range stays null,
                    // because the results go back into the input cells.
                    if (!overwrite)
                        parsedRangeOutput = _frm.ParsedRangeOutput;
                }

                if (displayProgress)
                {
                    // Save the workbook.
                    if (saveWorkbook)
                        BookUtilities.SaveWorkbook();

                    // Example: if overwrite is true and the input is A1:A10, those ten cells are
                    // changed in place. If overwrite is false, the output range read above is
                    // passed as well, along with the same decimal and thousands flags.
                    if (overwrite)
                        OpsNumeric.RemoveNonNumericCharacters(parsedRangeInput, includeDecimal, includeThousands);
                    else
                        OpsNumeric.ExtractNonNumericCharacters(parsedRangeInput, parsedRangeOutput,
                                                               includeDecimal, includeThousands);
                }
                // Called on both the OK and the cancel path.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
