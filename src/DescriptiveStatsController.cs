/*
 * Runs a modeless descriptive-statistics dialog over the current selection and, when the user
 * accepts, runs the statistics on the chosen ranges. OpenForm builds a RefEditHelper from the
 * selection and shows frmDescriptiveStats. Whenever that form hides itself, a frmRefEdit picker
 * opens for the input or output range. When the picker closes, its range is copied back and the
 * main form is shown again. Both forms share _refEditHelper, and _reSelector remembers which range
 * is being picked from the hide until the picker closes. Closing the main form with OK can save
 * the workbook first and then runs the task.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    class DescriptiveStatsController : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Range picker for the current reselection; a new one is created each time the main form
        /// hides.
        /// </summary>
        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Set when the main form hides and read when the picker closes, so the picked range goes
        /// back to the slot it came from.
        /// </summary>
        private btRefEditSelector _reSelector;

        private frmDescriptiveStats _frm;

        #endregion Private Fields

        #region Public Methods

        public void OpenForm()
        {
            try
            {
                // Any exception during this setup is logged, not shown, and no dialog is left
                // open.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.SelectAdjacentRangePlusOne, btRangeValueType.Numeric);

                // Without a parsed range there is nothing to work on, so the user gets the
                // sheet-access message and no form is created.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _reSelector = btRefEditSelector.Input;

                _frm = new frmDescriptiveStats(_refEditHelper);

                // Both handlers are removed again in ParentForm_FormClosed.
                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;

                // Showing with an owner keeps the form above that window; with no window it is
                // shown unowned.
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
            // The selector is read from the form at this point because RefEdit_FormClosed relies
            // on it to route the picked range.
            _reSelector = _frm.RefEditSelector;

            if (_reSelector == btRefEditSelector.Input)
            {
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            }
            else
            {
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
            }

            // Refreshed before the picker is created, so the picker and the later re-show of the
            // main form use the current owner window.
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
            // If the picker was not closed normally, the form's ranges stay unchanged; the main
            // form is re-shown either way.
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

                // Any result other than OK skips both the save and the run.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    DescriptiveStatsProps props = this._frm.DescriptiveStatisticsProperties;

                    if (_frm.SaveWorkbook)
                    {
                        // The save gets the absolute address of the output range and happens
                        // before the statistics run.
                        BookUtilities.SaveWorkbook(props.ParsedRangeOutput.FullAddressAbs);
                    }

                    OpsDescriptiveStats.RunDescriptiveStats(props);
                }

                // Runs after both an accepted and a cancelled dialog.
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
