/*
 * Runs the delete-hidden-rows tool from a modeless dialog that can pass control to a range picker
 * and back any number of times. OpenForm builds a RefEditHelper and the dialog. When the dialog
 * raises FormHidden, its current range goes to a new frmRefEdit picker. When the picker closes,
 * its choice is written back and the dialog is shown again. Closing the dialog with OK can save
 * the workbook first, then deletes hidden rows in the chosen range through OpsQuerySingleTable;
 * any other result only unhooks handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Valsavo.Forms;

namespace Valsavo
{
    public class TableDeleteHiddenRowsController : IDisposable
    {
        /// <summary>
        /// The picker is created anew each time the dialog raises FormHidden, so this field holds
        /// the most recent one.
        /// </summary>
        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;

        private frmTableDeleteHiddenRows _frm;
        /// <summary>
        /// Cleared at every close and filled only on OK, so a cancelled run never sees a range from
        /// an earlier run.
        /// </summary>
        private ParsedRange _parsedRange;

        public void OpenForm()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRangeOrTable, btRangeValueType.All);
                // A helper without a parsed range stops the tool here: the sheet-access message is
                // shown and no dialog is created.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                List<BookAndWorksheetItems> bookAndSheetList = BookUtilities.GetBookAndWorksheetsList();

                _frm = new frmTableDeleteHiddenRows(_refEditHelper, bookAndSheetList);
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);

                // With a window available the dialog is owned by it; with none it is shown without
                // an owner.
                if (_refEditHelper.Window != null)
                    _frm.Show(_refEditHelper.Window);
                else
                    _frm.Show();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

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

        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // Giving the helper the dialog's range lets the picker start from the user's latest
            // choice rather than the range found when the tool opened.
            _refEditHelper.ParsedRange = _frm.ParsedRangeInput;
            _refEditHelper.UpdateWindowHandle();

            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            _frmRefEdit.FormClosed += new FormClosedEventHandler(RefEdit_FormClosed);

            if (_refEditHelper.Window != null)
                _frmRefEdit.Show(_refEditHelper.Window);
            else
                _frmRefEdit.Show();
        }

        private void RefEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Retrieve the range selected from the RefEdit form.
            if (_frmRefEdit.ClosedNormally)
            {
                // Only a normal close updates the dialog; a cancelled pick leaves its previous
                // range as it was. The picked range is wrapped in a new ParsedRange before the
                // dialog gets it.
                ParsedRange parsedRange = new ParsedRange(_frmRefEdit.ParsedRange, true);
                _frm.ParsedRangeInput = parsedRange;
            }

            // A new delegate with the same target and method removes the earlier subscription, so
            // this picker's close is handled only once.
            _frmRefEdit.FormClosed -= new FormClosedEventHandler(RefEdit_FormClosed);

            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Unhooking first means the dialog cannot call back into this controller after it
                // has closed.
                _frm.FormHidden -= new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed -= new FormClosedEventHandler(ParentForm_FormClosed);

                _parsedRange = null;

                bool saveWorkbook = false;
                bool displayProgress = false;

                if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    _parsedRange = _frm.ParsedRangeInput;
                    saveWorkbook = _frm.SaveWorkbook;
                    displayProgress = true;
                }

                // Hiding the dialog before the deletion starts keeps it off screen while rows are
                // removed.
                if (_frm.Visible)
                    _frm.Visible = false;

                if (displayProgress)
                {
                    // Save the workbook.
                    if (saveWorkbook)
                        BookUtilities.SaveWorkbook();

                    // The wait cursor lasts through the deletion; the finally block puts the
                    // default back even if the deletion throws.
                    Cursor.Current = Cursors.WaitCursor;

                    OpsQuerySingleTable opsQuerySingleTable = new OpsQuerySingleTable();
                    opsQuerySingleTable.DeleteHiddenRows(_parsedRange);
                }

                // Reached on both the OK and the cancel path.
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
    }
}
