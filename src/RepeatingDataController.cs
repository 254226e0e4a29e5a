/*
 * Runs the repeating data dialog for one of two operations, chosen by the caller: filling gaps in
 * repeated values or removing repeats. While the form is hidden, a picker can replace the input
 * range, and the pick goes back to the form after a normal close. On OK, the helper's range is
 * updated from the form and the workbook is optionally saved. Then the stored operation runs on
 * that range in the direction chosen in the form.
 */
using Valsavo.Forms;
using System;
using System.Windows.Forms;

namespace Valsavo
{
    /// <summary>
    /// Controller class for the Repeating Data form.
    /// </summary>
    public class RepeatingDataController : IDisposable
    {
        // Form instance variable
        private frmRefEdit _frmRefEdit = null;
        /// <summary>
        /// Shared by the form and the picker. It is updated from the form on each hide and again on
        /// OK before the operation runs.
        /// </summary>
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Set once in OpenForm. The close handler reads it to choose between filling and removing
        /// repeats.
        /// </summary>
        private btRepeatingDataOperation _opType;
        private frmRepeatingData _frm = null;

        #region Public Methods


        /// <summary>
        /// Opens the form after getting an user selection.
        /// </summary>
        public void OpenForm(btRepeatingDataOperation opType)
        {
            try
            {
                // Uses the InputOnly range type with every value type accepted.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);

                // Without a readable range, the sheet access message is shown and neither the
                // operation nor the form is set.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Stored only after the range check passes. The same value also configures the
                // form.
                _opType = opType;
                _frm = new frmRepeatingData(_refEditHelper, opType);
                // Both subscriptions are removed together when the form closes.
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);

                // Use IWin32 window if not null
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                // Logged, not rethrown.
                EventLogger.LogEvent(ex);
            }
        }

        #endregion Public Methods

        #region Private Methods


        /// <summary>
        /// Standard implementation of IDisposable
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of forms
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_frmRefEdit != null)
                {
                    // Picker first, then form. Each field is nulled so a second call skips it.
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
        /// Handles Form Hidden event for data range form.
        /// Opens ref edit form in its place for editing the input sheet range.
        /// </summary>
        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // Set the refedit help object current range for the input source
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            // Refreshes the window handle used by the Show calls below.
            _refEditHelper.UpdateWindowHandle();

            // Open a ngatui textbox ref edit form that includes the caption in the 
            // current selected range
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            // Closing the picker is what brings the main form back.
            _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

            // Use IWin32 window if not null
            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }


        /// <summary>
        /// Handles form closed event
        /// </summary>
        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set the input source range
            if (_frmRefEdit.ClosedNormally)
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;

            // A new picker is made on every hide, so the handler is removed from this one once it
            // has run.
            _frmRefEdit.FormClosed -= RefEdit_FormClosed;

            // Use IWin32 window if the form is not null
            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }


        /// <summary>
        /// Closed event for the input form.
        /// Gets the form output values. Unsubscribes 
        /// </summary>
        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Detached first, so the handlers are removed even if the operation throws.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Only OK changes the sheet. Any other close just restores the foreground window
                // below.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    // fill the data
                    btDataOrientation repDataOrient = _frm.Direction;

                    // Update the parsed range with the (possibly) new range address
                    _refEditHelper.ParsedRange = _frm.ParsedRangeInput;

                    // Save workbook if requested
                    if (_frm.SaveWorkbook)
                        BookUtilities.SaveWorkbook(_refEditHelper.ParsedRange.FullAddress);

                    // The helper's range was just replaced with the form's input, so the save
                    // above and this range both use the latest picked address. Fill is chosen only
                    // for btRepeatingDataOperation.Fill, and every other value removes repeats.
                    Microsoft.Office.Interop.Excel.Range xlRange = XL.App.Range[_refEditHelper.ParsedRange.FullAddress];

                    // Remove or fill repeated values
                    if (_opType == btRepeatingDataOperation.Fill)
                        OpsRepeatingData.FillRepeatingDataGaps(xlRange, repDataOrient);
                    else
                        OpsRepeatingData.RemoveRepeatingData(xlRange, repDataOrient);

                    Utilities.MRCO(xlRange);
                }

                // Reached after the operation or a cancel, but skipped when an exception is thrown
                // above.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


        #endregion Private Methods
    }
}
