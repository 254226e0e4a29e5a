/*
 * Runs a modeless subtotals dialog. The selection is parsed, checked for column headers and handed
 * to frmSubtotals. The user can hide that form to reselect the input or output range through a
 * frmRefEdit picker. ParentForm_FormHidden loads the chosen range into the shared _refEditHelper
 * and opens the picker. RefEdit_FormClosed writes the picked range back into the matching slot and
 * shows the form again. On an OK close, every option the form collected goes in one call to
 * OpsSubtotals.CreateSubtotals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    class SubtotalController : IDisposable
    {
        #region Private Fields

        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Records which of the two ranges is being reselected; it is valid from the hide until the
        /// picker closes.
        /// </summary>
        private btRefEditSelector _reSelector;

        private frmSubtotals _frm;

        #endregion Private Fields

        #region Public Methods

        public void OpenForm()
        {
            try
            {
                // A null ParsedRange from this helper is reported with the sheet-access message
                // below.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);

                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Headers are detected only once, on the first selection, to set the form's
                // starting state; a range picked later is not checked again here.
                bool hasColumnHeaders = RangeUtilities.RangeHasColumnHeaders(_refEditHelper.ParsedRange);

                _reSelector = btRefEditSelector.Input;

                _frm = new frmSubtotals(_refEditHelper, hasColumnHeaders);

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

        /// <summary>
        /// Disposes the picker and the form; both fields are set to null, so a second call does
        /// nothing.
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

        #endregion IDisposable Members

        #region Private Methods

        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            _reSelector = _frm.RefEditSelector;

            // Any selector other than Input is treated as the output range, here and in
            // RefEdit_FormClosed.
            if (_reSelector == btRefEditSelector.Input)
            {
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            }
            else
            {
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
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
            // A picker closed any other way leaves the form's ranges as they were.
            if (_frmRefEdit.ClosedNormally)
            {
                if (_reSelector == btRefEditSelector.Input)
                {
                    _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
                }
                else
                {
                    _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
                }
            }

            // The handler is detached once the picker's result has been used.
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
                // Both handlers are detached first, so the form no longer calls back into this
                // controller.
                _frm.FormHidden -= ParentForm_FormHidden;
                _frm.FormClosed -= ParentForm_FormClosed;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    // All settings are read from the form before the call. CreateSubtotals takes
                    // headings before hasHeaders and functionNumber, so the argument order differs
                    // from the order they are read in.
                    ParsedRange rNSource = _frm.ParsedRangeInput;
                    ParsedRange rNOutput = _frm.ParsedRangeOutput;
                    int functionNumber = _frm.FunctionNumber;
                    bool hasHeaders = _frm.HasHeaders;

                    List<int> outputOffsets = _frm.ApplyToColumnsOffsets;
                    List<string> headings = _frm.OutputColumnHeadings;
                    int labelColumnOffset = _frm.LabelColumnOffset;

                    bool sortData = _frm.SortData;
                    bool useValues = _frm.UseValues;

                    // No workbook save comes before this call in this controller.
                    OpsSubtotals.CreateSubtotals(rNSource, rNOutput, headings, hasHeaders,
                                                 functionNumber, outputOffsets, labelColumnOffset, sortData, useValues);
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
