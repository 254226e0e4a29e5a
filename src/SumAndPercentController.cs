/*
 * Runs a modeless sum-and-percentage dialog over a single column of the selection. The user can
 * reselect three ranges: the input, the output and the sum output. The first selection and any
 * reselected input are cut to one column with ForceToSingleColumn before the form uses them.
 * Hiding frmSumAndPercent opens a frmRefEdit picker on the range named by _reSelector. When the
 * picker closes, its result goes back to that same slot before the form is shown again. An OK
 * close can save the workbook first and then calls OpsSumAndPercentage.CalculateSumAndPercentages
 * with the three ranges and the header and cumulative options.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    class SumAndPercentController : IDisposable
    {
        #region Private Fields

        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Holds Input, Output or Output2; Output2 is mapped to the sum range, ParsedRangeSum.
        /// </summary>
        private btRefEditSelector _reSelector;

        private frmSumAndPercent _frm;

        #endregion Private Fields

        #region Public Methods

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

                // Cut to one column before header detection, so the header check and the form both
                // see only that column.
                _refEditHelper.ParsedRange.ForceToSingleColumn();

                // Checked once on the starting range to set the form's header option.
                bool hasColumnHeaders = RangeUtilities.RangeHasColumnHeaders(_refEditHelper.ParsedRange);

                _reSelector = btRefEditSelector.Input;

                _frm = new frmSumAndPercent(_refEditHelper, hasColumnHeaders);

                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;

                if (_refEditHelper.Window != null)
                {
                    _frm.Show((IWin32Window)_refEditHelper.Window);
                }
                else
                {
                    _frm.Show();
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        #endregion Public Methods

        #region IDisposable Members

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

        #endregion IDisposable Members

        #region Private Methods

        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // Read at this point because RefEdit_FormClosed uses the same value to decide where
            // the picked range goes.
            _reSelector = _frm.RefEditSelector;

            // If the selector matches none of the three branches, the helper keeps the range it
            // last held.
            if (_reSelector == btRefEditSelector.Input)
            {
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            }
            else if (_reSelector == btRefEditSelector.Output)
            {
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
            }
            else if (_reSelector == btRefEditSelector.Output2)
            {
                // Output2 maps to the sum range here and in RefEdit_FormClosed, and the two
                // mappings must match.
                _refEditHelper.ParsedRange = _frm.ParsedRangeSum;
            }

            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            _frmRefEdit.FormClosed += RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
            {
                _frmRefEdit.Show((IWin32Window)_refEditHelper.Window);
            }
            else
            {
                _frmRefEdit.Show();
            }
        }

        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmRefEdit.ClosedNormally)
            {
                if (_reSelector == btRefEditSelector.Input)
                {
                    // A reselected input is cut to one column again, the same rule as in OpenForm;
                    // output and sum ranges are stored as picked.
                    _frmRefEdit.ParsedRange.ForceToSingleColumn();
                    _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
                }
                else if (_reSelector == btRefEditSelector.Output)
                {
                    _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
                }
                else if (_reSelector == btRefEditSelector.Output2)
                {
                    _frm.ParsedRangeSum = _frmRefEdit.ParsedRange;
                }
            }

            // Detached after the picked range has been copied back.
            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
            {
                _frm.Show((IWin32Window)_refEditHelper.Window);
            }
            else
            {
                _frm.Show();
            }
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _frm.FormHidden -= ParentForm_FormHidden;
                _frm.FormClosed -= ParentForm_FormClosed;

                // Cancelling skips the save and the calculation, but the window is still brought
                // forward below.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    ParsedRange rNInput = _frm.ParsedRangeInput;
                    ParsedRange rNOutput = _frm.ParsedRangeOutput;
                    ParsedRange rNSumOutput = _frm.ParsedRangeSum;

                    bool hasHeader = _frm.HasHeader;
                    bool includeCumulativePercentages = _frm.IncludeCumulativePercentages;

                    if (_frm.SaveWorkbook)
                    {
                        // This save gets the input range's address in its FullAddress form, not
                        // the absolute one.
                        BookUtilities.SaveWorkbook(rNInput.FullAddress);
                    }

                    // Arguments are input, output and sum, then the cumulative flag before the
                    // header flag, the reverse of the order they are read above.
                    OpsSumAndPercentage.CalculateSumAndPercentages(rNInput, rNOutput, rNSumOutput, includeCumulativePercentages, hasHeader);
                }

                // Runs whether or not the dialog was accepted.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        #endregion Private Methods
    }
}
