/*
 * Runs the random sort dialog for the selected input range. Before the form opens, the initial
 * range is checked for column headers, and that result seeds the form. While the form is hidden, a
 * picker can replace the range. On OK, the workbook is optionally saved, and then the rows of the
 * form's final range are shuffled, passing on the form's header flag.
 */
using Valsavo.Forms;
using System;
using System.Windows.Forms;

namespace Valsavo
{
    /// <summary>
    /// Controller class for the Random Sort form.
    /// </summary>
    public class RandomSortController : IDisposable
    {
        // Form instance variable
        private frmRefEdit _frmRefEdit = null;
        /// <summary>
        /// Shared by the form and the picker. Its ParsedRange is replaced by the form's input
        /// whenever the picker opens.
        /// </summary>
        private RefEditHelper _refEditHelper;
        private frmRandomSort _frm = null;

        #region Public Methods


        /// <summary>
        /// Opens the form after getting an user selection.
        /// </summary>
        public void OpenForm()
        {
            try
            {
                // Uses the InputOnly range type with every value type accepted.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.InputOnly, btRangeValueType.All);

                // With no readable range, the sheet access message is shown and no form is
                // created.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Check for headers within the selected range
                Microsoft.Office.Interop.Excel.Range xlRange = XL.App.Range[_refEditHelper.ParsedRange.FullAddress];
                bool hasHeaders = RangeUtilities.RangeHasColumnHeaders(xlRange);
                Utilities.MRCO(xlRange);

                // The detected flag is handed to the form. The flag used for sorting is read back
                // from the form at close.
                _frm = new frmRandomSort(_refEditHelper, hasHeaders);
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
                // Logged and not rethrown.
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
                    // Disposes the picker, then the form, and nulls each so a repeated call skips
                    // them.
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
            // Refreshes the window handle that the picker is shown against.
            _refEditHelper.UpdateWindowHandle();

            // Open a ngatui textbox ref edit form that includes the caption in the 
            // current selected range
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            // Closing the picker is what re-shows the main form.
            _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

            // Use IWin32 window if not null
            if(_refEditHelper.Window != null)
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

            // Each hide builds a new picker, so the handler is removed from this one after it
            // runs.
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
                // Removed before any Excel work, so the handlers are detached even if the sort
                // throws.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                if (_frm.DialogResult == DialogResult.OK)
                {
                    // sort the data
                    ParsedRange pr = _frm.ParsedRangeInput;
                    // The range and the header flag come from the form at close, so they reflect
                    // any re-pick and the user's header choice rather than the initial check.
                    bool hasHeaders = _frm.FirstRowHasHeaders;

                    // The save runs before the sort, while the rows are still in their old order.
                    if (_frm.SaveWorkbook)
                        BookUtilities.SaveWorkbook(pr.FullAddress);

                    // Get reference to the target range
                    Microsoft.Office.Interop.Excel.Range xlRange = XL.App.Range[pr.FullAddress];
                    // Sorts the range resolved from the address picked at close time.
                    OpsRandomSort.SortRangeRows(xlRange, hasHeaders);
                    Utilities.MRCO(xlRange);
                }

                // Runs after a sort or a cancel, but not after an exception.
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
