/*
 * Drives the add-text-before-or-after tool. OpenForm shows frmAppend seeded from the current
 * selection. Each time the form hides, a frmRefEdit picker re-selects its input range, and the
 * form is shown again when the picker closes. On an OK close, the form's AppendProperties carries
 * everything needed to optionally save the workbook and then add the text to the chosen range.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    public class AppendPrependController : IDisposable
    {
        frmRefEdit _frmRefEdit;

        RefEditHelper _refEditHelper;

        frmAppend _frm;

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

                // frmAppend works on a single input range, so no selector field is needed to know
                // which range the picker edits.
                _frm = new frmAppend(_refEditHelper);

                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;
                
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
        /// The picker is always seeded with the form's current input range.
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
            // A normal close copies the picked range into the form. On any other close the form
            // keeps its earlier range, and in both cases the form is shown again.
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
                // Handlers are detached before any Excel work, so they are released even if that
                // work throws.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    // One AppendProperties object holds every setting, including the input range
                    // and the save flag, and it is passed unchanged to AddTextToRange.
                    AppendProperties properties = _frm.AppendProperties;

                    Microsoft.Office.Interop.Excel.Range range = null;
                    
                    // Range[] throws on an address Excel cannot resolve. That case gets its own
                    // message and returns here rather than reaching the general catch.
                    try
                    {
                        range = XL.App.Range[properties.ParsedRangeInput.FullAddress];
                    }
                    catch (Exception ex)
                    {
                        Messages.ShowGeneralErrorMessage("The range entered was invalid.");

                        EventLogger.LogDebugEvent(ex,
                            "");

                        return;
                    }

                    if (range != null)
                    {
                        // The save happens before AddTextToRange runs, so the saved file does not
                        // contain the added text.
                        if (properties.SaveWorkbook)
                        {
                            BookUtilities.SaveWorkbook(properties.ParsedRangeInput.FullAddress);
                        }

                        OpsReplacement.AddTextToRange(range, properties);
                    }

                    // Released on every path that gets this far, including when range is null.
                    Utilities.MRCO(range);
                }

                // This is not reached when the invalid-range branch above returns early.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


    }
}
