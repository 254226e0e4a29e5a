/*
 * Runs the fill random dates dialog for the current selection. While the dialog is hidden, a
 * picker edits the form's output range, and a normal close of the picker copies the pick back
 * before the dialog reappears. On OK, the form's date settings are handed to the date fill. Any
 * other close writes nothing to the sheet.
 */
using Valsavo.Forms;
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace Valsavo
{
    /// <summary>
    /// Controller class for the Fill Random Dates form.
    /// </summary>
    public class RandomDateFillController : IDisposable
    {
        // Form instance variable
        private frmRefEdit _frmRefEdit = null;
        /// <summary>
        /// Shared by the form and the picker. Its ParsedRange is replaced by the form's output
        /// range each time the picker opens.
        /// </summary>
        private RefEditHelper _refEditHelper;
        private frmFillRandomDates _frm = null;

        #region Public Methods


        /// <summary>
        /// Opens the form after getting an user selection.
        /// </summary>
        public void OpenForm()
        {
            try
            {
                // Starts from the current selection, with every value type allowed.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.Selection, btRangeValueType.All);

                // Without a readable range, the sheet access message is shown and no form is
                // created.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _frm = new frmFillRandomDates(_refEditHelper);
                // Both subscriptions are removed together when the form closes.
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);

                // Use IWin32 window if not null
                if(_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                // Exceptions are logged, not rethrown.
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
            _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
            // Refreshes the window handle that the picker will be shown against.
            _refEditHelper.UpdateWindowHandle();

            // Open a ngatui textbox ref edit form that includes the caption in the 
            // current selected range
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            // Closing the picker is what brings the main form back.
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
                _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;

            // Every hide makes a new picker, so the handler is removed from this one once it has
            // run.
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
                // Removed before the fill, so the handlers are detached even if the fill throws.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Only OK fills. The properties are read at this point, after any picker sessions
                // have updated the form.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    // fill the data
                    OpsFillData.FillDateRange(_frm.RandomDateProperties);
                }

                // Runs after a fill or a cancel, but not after an exception.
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
