/*
 * Runs the visual audit dialog for the used range of the active sheet. While the dialog is hidden,
 * a picker lets the user re-pick that range, and the result goes back into the form's input. The
 * form is shown again whether or not a range was picked. On close, the dialog result is not
 * checked. Only the form's RestoreFormat flag decides whether the last saved range style is
 * restored and the audit comments and cell styles are removed from the sheet.
 */
using Valsavo.Forms;
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    /// <summary>
    /// Controller class for the Visual Audit form.
    /// </summary>
    public class VisualAuditController : IDisposable
    {
        // Form instance variable
        private frmRefEdit _frmRefEdit = null;
        /// <summary>
        /// Holds the initial used range until a hide event replaces it with the form's current
        /// input. The close handler reads it to find the worksheet to clean.
        /// </summary>
        private RefEditHelper _refEditHelper;
        private frmVisualAudit _frm = null;

        #region Public Methods


        /// <summary>
        /// Opens the form after getting an user selection.
        /// </summary>
        public void OpenForm()
        {
            try
            {
                // Takes the used range of the sheet with every value type accepted.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRange, btRangeValueType.All);

                // With no readable range, the sheet access message is shown and no form is
                // created.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _frm = new frmVisualAudit(_refEditHelper);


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
                // Logged and swallowed, so the caller sees no exception.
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
                    // The picker is disposed before the form. Each field is set to null so a
                    // repeated call skips it.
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

            // Refreshed before the Show call below uses it as the picker's owner.
            _refEditHelper.UpdateWindowHandle();

            // Open a ngatui textbox ref edit form that includes the caption in the 
            // current selected range
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            // Closing the picker is what re-shows the main form.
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
                _frm.ParsedRangeInput = _frmRefEdit.ParsedRange;

            // A new picker is created on every hide, so the handler is removed from this one after
            // it runs.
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
                // Handlers are removed first, so they are gone even if the clean-up below throws.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Checked regardless of whether the dialog closed with OK or was cancelled.
                if (_frm.RestoreFormat)
                {
                    // Restore last range style (text font, color, etc) from range style stack
                    AddinModule.CurrentInstance.RestoreLastRangeStyleFromStack();

                    // Remove all comments and audit cell styles from the source sheet
                    Excel.Range xlRange = XL.App.Range[_refEditHelper.ParsedRange.FullAddress];
                    // The worksheet comes from the helper's range, which is either the range at
                    // the last hide or the initial used range. Comment and style removal receive
                    // the whole sheet, not just that range.
                    Excel.Worksheet ws = xlRange.Worksheet;
                    OpsVisualAudit.RemoveComments(ws);
                    OpsVisualAudit.DeleteAuditCellStyles(ws);
                    Utilities.MRCO(ws);
                    Utilities.MRCO(xlRange);
                }

                // Reached on both branches, and skipped only when an exception is thrown above.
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
