/*
 * Runs the table merge dialog. It starts from the used range or table at the current selection and
 * shows the merge form with the list of open books and sheets. Whenever the form hides itself, a
 * range picker opens in its place. The picker edits one of the two input ranges, and its result
 * goes back into the same slot before the form is shown again. When the form closes with OK, a
 * backup copy can be saved first, and then the merge engine runs with the form's properties.
 */
using Valsavo.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo
{
    /// <summary>
    /// Controller class for the Table Merge form.
    /// </summary>
    public class TableMergeController : IDisposable
    {
        // Form instance variable
        private frmRefEdit _frmRefEdit = null;
        /// <summary>
        /// Shared by the main form and the picker. Its ParsedRange is overwritten with the form's
        /// current input each time the picker opens.
        /// </summary>
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Records which input, first or second, the picker is editing, so RefEdit_FormClosed
        /// writes the picked range back to the slot it came from.
        /// </summary>
        private btRefEditSelector _reSelector;
        private frmTableMergeData _frm = null;

        #region Public Methods


        /// <summary>
        /// Opens the form after getting an user selection.
        /// </summary>
        public void OpenForm()
        {
            try
            {
                // Builds the helper from the active sheet, taking the used range or table around
                // the selection and accepting every value type.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRangeOrTable, btRangeValueType.All);

                // A null ParsedRange means no usable sheet range was read. The user sees the sheet
                // access message and no form is created.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // Get a reference to the books and current worksheet
                List<BookAndWorksheetItems> bwItems = BookUtilities.GetBookAndWorksheetsList();

                // Gives the selector a defined value before any hide event has set it from the
                // form.
                _reSelector = btRefEditSelector.Input;
                _frm = new frmTableMergeData(_refEditHelper, bwItems);
                // Both handlers are detached again in ParentForm_FormClosed, so the closed form
                // keeps no reference back to this controller.
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);

                // Use IWin32 window if not null
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                // A failure while building or showing the form is logged and not rethrown. The
                // caller gets no exception, and the form may simply not appear.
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
                    // Disposes the picker before the main form. Each field is then set to null, so
                    // a second Dispose call skips it.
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
            // Store the current ref edit selection context
            _reSelector = _frm.RefEditSelector;

            // Set the refedit help object current range for the input source
            if (_reSelector == btRefEditSelector.Input)
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput1;
            else
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput2;

            // Refreshes the helper's window handle before the Show call below uses it as the
            // picker's owner.
            _refEditHelper.UpdateWindowHandle();

            // Open a ngatui textbox ref edit form that includes the caption in the 
            // current selected range
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            // Only the close event is handled, because closing the picker is what brings the main
            // form back.
            _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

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
            {
                // Reached only when the picker closed normally, so a cancelled pick leaves both
                // inputs as they were. The pick is wrapped in a new ParsedRange with the flag set
                // to true.
                ParsedRange pr = new ParsedRange(_frmRefEdit.ParsedRange, true);

                if (_reSelector == btRefEditSelector.Input)
                    _frm.ParsedRangeInput1 = pr;
                else
                    _frm.ParsedRangeInput2 = pr;
            }

            // Each hide creates a fresh picker and subscribes to it, so the handler is removed
            // from this one once it has run.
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
                // Handlers are detached before any Excel work, so they are removed even if reading
                // the output or the merge throws.
                _frm.FormHidden -= ParentForm_FormHidden;
                _frm.FormClosed -= ParentForm_FormClosed;

                // Output is read only on OK. Any other close leaves props null, and the merge is
                // skipped.
                TableMergeProperties props = null;
                bool isReadyForOperation = false;
                bool saveWorkbook = false;

                // Get the output values from the form when closing
                if (_frm.DialogResult == DialogResult.OK)
                {
                    props = _frm.MergeProperties;
                    saveWorkbook = _frm.SaveWorkbook;
                    isReadyForOperation = true;
                }

                // Hides the dialog so it is off screen while the engine works.
                if (_frm.Visible)
                    _frm.Visible = false;

                if (isReadyForOperation && props != null)
                {
                    // The backup is taken from the book of the first input range, and it runs
                    // before the engine changes anything.
                    if (saveWorkbook)
                        OpsSaveBackup.SaveBackupCopy(props.ParsedRange1.BookName, false);

                    // Shows the wait cursor for the merge. The finally block restores the default
                    // cursor on every path, including exceptions.
                    Cursor.Current = Cursors.WaitCursor;

                    OpsTableMergeEngine eng = new OpsTableMergeEngine(props);
                    eng.RunQuery();
                }

                // Runs after both the OK path and the cancel path, but is skipped when anything
                // above throws.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion Private Methods
    }
}
