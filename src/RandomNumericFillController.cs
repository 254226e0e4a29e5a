/*
 * Runs the fill random values dialog for the current selection. While the dialog is hidden, a
 * picker edits the output range. The pick returns to the form only when the picker closes
 * normally, and the form is shown again either way. On OK, the form's numeric settings go to the
 * number fill. Other closes change nothing. The hide handler here catches and logs its own errors.
 */
using Valsavo.Forms;
using System;
using System.Windows.Forms;

namespace Valsavo
{
    /// <summary>
    /// Controller class for the Fill Random Values form.
    /// </summary>
    internal class RandomNumericFillController : IDisposable
    {
        // Form instance variable
        private frmRefEdit _frmRefEdit = null;
        /// <summary>
        /// Shared by the form and the picker. Its ParsedRange is replaced by the form's output
        /// range whenever the picker opens.
        /// </summary>
        private RefEditHelper _refEditHelper;
        private frmFillRandomValues _frm = null;

        #region Public Methods


        /// <summary>
        /// Opens the form after getting an user selection.
        /// </summary>
        public void OpenForm()
        {
            try
            {
                // Starts from the current selection, with every value type accepted.
                _refEditHelper = new RefEditHelper(btRefEditRangeType.Selection, btRangeValueType.All);

                // No readable range means the sheet access message is shown and no form is built.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                _frm = new frmFillRandomValues(_refEditHelper);

                // Both subscriptions are removed in ParentForm_FormClosed.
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
                // Logged only, so the caller never sees the exception.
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
                    // Picker first, then form. Each field is set to null so a second call skips
                    // it.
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
            // A failure while opening the picker is logged here instead of escaping to the form
            // that raised FormHidden.
            try
            {
                // Seeds the picker with the form's current output range, then refreshes the owner
                // window handle used by the Show calls below.
                _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
                _refEditHelper.UpdateWindowHandle();

                // Open a ngatui textbox ref edit form that includes the caption in the 
                // current selected range
                _frmRefEdit = new frmRefEdit(_refEditHelper, false);
                // The picker's close event is what shows the main form again.
                _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

                // Use IWin32 window if not null
                if (_refEditHelper.Window != null)
                    _frmRefEdit.Show(_refEditHelper.Window);
                else
                    _frmRefEdit.Show();
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


        /// <summary>
        /// Handles form closed event
        /// </summary>
        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set the input source range
            if (_frmRefEdit.ClosedNormally)
                _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;

            // A fresh picker is made on each hide, so this subscription is dropped after it runs.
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
                // Detached first, so the handlers are removed even if the fill throws.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Only OK writes numbers. The properties are read after any picker sessions have
                // updated the form.
                if (_frm.DialogResult == DialogResult.OK)
                {
                    OpsFillData.FillNumberRange(_frm.RandomValueProperties);
                }

                // Reached after a fill or a cancel, but not after an exception.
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
