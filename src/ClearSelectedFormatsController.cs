/*
 * Clears chosen kinds of formatting from a worksheet range that the user picks. OpenForm builds a
 * RefEditHelper and shows the options form over the helper's window. While that form is hidden, a
 * separate range-picker form is shown, and its pick is fed back before the options form reappears.
 * When the options form closes with OK, the workbook is saved if asked and then the selected
 * format kinds are cleared from the range.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    /// <summary>
    /// Owns both forms for one run of the command; Dispose releases whichever of them still exist.
    /// </summary>
    public class ClearSelectedFormatsController : IDisposable
    {
        /// <summary>
        /// Range-picker form, created anew each time the options form hides.
        /// </summary>
        private frmRefEdit              _frmRefEdit;
        /// <summary>
        /// Range state shared by both forms; its ParsedRange carries the current pick between them.
        /// </summary>
        private RefEditHelper           _refEditHelper;
        private frmClearFormats         _frm;

        public void OpenForm()
        {
            try
            {
                // Without a parsed range there is nothing to clear, so an access error is shown
                // and no form opens.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _frm = new frmClearFormats(_refEditHelper);
                // Both handlers are attached before Show, so the hide and close events of this
                // form always reach the controller.
                _frm.FormClosed += ParentForm_FormClosed;
                _frm.FormHidden += ParentForm_FormHidden;

                // When the helper has a window, the form is shown with that window as its owner;
                // otherwise it has no owner.
                if (_refEditHelper.Window != null)
                {
                    _frm.Show(_refEditHelper.Window);
                }
                else
                {
                    _frm.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the form is logged, and the command ends
                // without a message.
                EventLogger.LogEvent(ex);
            }
        }

        #region - IDisposal -

        /// <summary>
        /// Implements IDisposable.  Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code s.  Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference other
        /// objects.  Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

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

        #endregion

        #region - Private Methods -

        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // The range currently entered in the options form seeds the picker, and the window
            // handle is refreshed before the picker is shown over it.
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            _frmRefEdit.FormClosed += RefEdit_FormClosed;
            if (_refEditHelper.Window != null)
            {
                _frmRefEdit.Show(_refEditHelper.Window);
            }
            else
            {
                _frmRefEdit.Show();
            }
        }

        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a normal close copies the pick back; otherwise the options form keeps its
            // earlier range. In both cases the options form is shown again.
            if (_frmRefEdit.ClosedNormally)
            {
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;
            }
            // Unhooks this picker; the next hide builds a new one with its own handler.
            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            if (_refEditHelper.Window != null)
            {
                _frm.Show(_refEditHelper.Window);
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
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Any result other than OK clears nothing, but the window is still brought forward
                // below.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
                    bool b_ClearBorders = _frm.ClearBorders;
                    bool b_ClearFill = _frm.ClearFill;
                    bool b_ClearFont = _frm.ClearFont;
                    bool b_ClearNumFormat = _frm.ClearNumberFormat;
                    bool b_ClearTextAlign = _frm.ClearTextAlignment;

                    // Saving happens before clearing, so the saved file still holds the old
                    // formats.
                    if (_frm.SaveWorkbook)
                    {
                        BookUtilities.SaveWorkbook(_refEditHelper.ParsedRange.FullAddress);
                    }

                    // The range is looked up by its full address text, and the five flags read
                    // above decide which format kinds are cleared.
                    Excel.Range rng = XL.App.Range[_refEditHelper.ParsedRange.FullAddress];
                    OpsFormat.ClearSelectedFormats(rng, b_ClearBorders, b_ClearFill, b_ClearFont, b_ClearNumFormat, b_ClearTextAlign);
                    Utilities.MRCO(rng);
                }
                // Runs on both the OK and the non-OK paths, after any clearing.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
       
        #endregion
    }

}
