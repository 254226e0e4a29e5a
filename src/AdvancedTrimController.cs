/*
 * Runs a modeless advanced-trim dialog that works on one input range only. OpenForm parses the
 * selection and shows frmAdvancedTrim. When that form hides, the helper is loaded with the form's
 * current input range and a frmRefEdit picker opens. A picker that closes normally writes its
 * range back before the form is shown again. With only one range, there is no selector to track.
 * An OK close can save the workbook using the address in TrimProperties, then passes those
 * properties to OpsText.PerformAdvancedTrim.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    class AdvancedTrimController : IDisposable
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Created again each time the main form hides.
        /// </summary>
        private frmRefEdit _frmRefEdit;

        private frmAdvancedTrim _frm;

        #endregion Private Fields

        #region Public Methods

        public void OpenForm()
        {
            try
            {
                // A null ParsedRange from this helper leads to the sheet-access message and no
                // form.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // No header detection here; the form gets only the helper.
                _frm = new frmAdvancedTrim(_refEditHelper);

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
            // The picker always starts from the form's current input, so a repeated reselection
            // begins where the last one ended.
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            // Refreshed before the picker is created, so the picker and the re-shown form get the
            // current owner window.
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
            // If the picker is cancelled, the form keeps its previous input range; the form is
            // shown again either way.
            if (_frmRefEdit.ClosedNormally)
            {
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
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
                // Both handlers are removed before any work, so the order of these two lines has
                // no effect.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    // The save reads its address from the same properties object that is then
                    // passed to the trim.
                    TrimProperties props = _frm.TrimProperties;

                    if (_frm.SaveWorkbook)
                    {
                        BookUtilities.SaveWorkbook(props.ParsedRange.FullAddress);
                    }

                    OpsText.PerformAdvancedTrim(props);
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
