/*
 * Runs one of three single-table extractions: filtered rows, columns or duplicate rows. The caller
 * picks which one when it opens the form. The type is stored, passed to the dialog, and later
 * chooses which OpsQuerySingleTable method runs. Range picking works as a loop: FormHidden hands
 * the dialog's range to a frmRefEdit picker, and the picker's close writes the result back and
 * shows the dialog again. On OK the dialog's query properties and paste-values choice are read,
 * and the matching extraction runs under a wait cursor with the dialog hidden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Valsavo.Forms;

namespace Valsavo
{
    public class TableExtractController : IDisposable
    {
        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;

        private frmTableExtractData _frm;
        /// <summary>
        /// Set once in OpenForm and used twice: to build the dialog and to choose the extraction in
        /// the close handler.
        /// </summary>
        private btQueryExtractionType _extractionType;

        /// <summary>
        /// Both are reset at every close and filled only on OK, so a cancel never carries over an
        /// earlier query or paste choice.
        /// </summary>
        private SingleTableQueryProperties _queryProps;
        private bool _pasteValues;

        public void OpenForm(btQueryExtractionType extractionType)
        {
            try
            {
                // Stored before the helper is built, so the close handler uses the same type the
                // dialog was built with.
                _extractionType = extractionType;

                _refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRangeOrTable, btRangeValueType.All);
                // A helper without a parsed range shows the sheet-access message and returns
                // before any dialog exists.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                List<BookAndWorksheetItems> bookAndSheetList = BookUtilities.GetBookAndWorksheetsList();

                _frm = new frmTableExtractData(_refEditHelper, bookAndSheetList, _extractionType);
                _frm.FormHidden += new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);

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

            // Passing the dialog's range to the helper lets the picker open on the user's latest
            // choice.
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
                // A cancelled pick leaves the dialog's range unchanged. A normal one is wrapped in
                // a new ParsedRange and written back.
                ParsedRange parsedRange = new ParsedRange(_frmRefEdit.ParsedRange, true);
                _frm.ParsedRangeInput = parsedRange;
            }

            _frmRefEdit.FormClosed -= new FormClosedEventHandler(RefEdit_FormClosed);

            // Showing the dialog again completes one round trip; the user may start another by
            // triggering FormHidden again.
            if (_refEditHelper.Window != null)
                _frm.Show(_refEditHelper.Window);
            else
                _frm.Show();
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Handlers are removed before anything else, so this dialog cannot call back into
                // the controller after it closes.
                _frm.FormHidden -= new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed -= new FormClosedEventHandler(ParentForm_FormClosed);

                bool displayProgress = false;

                _queryProps = null;
                _pasteValues = false;

                if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    _queryProps = _frm.QueryProps;
                    // Paste-values is read for every extraction type, but only the column
                    // extraction receives it.
                    _pasteValues = _frm.PasteValues;

                    displayProgress = true;
                }

                // The dialog is hidden before the work starts so it stays off screen while rows or
                // columns are copied.
                if (_frm.Visible)
                    _frm.Visible = false;

                if (displayProgress)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    OpsQuerySingleTable opsQuerySingleTable = new OpsQuerySingleTable();

                    // Example: with ExtractColumns, the second branch calls
                    // ExtractColumns(_queryProps, _pasteValues). A type other than these three
                    // runs nothing, but the cursor and foreground steps still happen.
                    if (_extractionType == btQueryExtractionType.FilteredRows)
                        opsQuerySingleTable.ExtractVisibleRows(_queryProps);

                    else if (_extractionType == btQueryExtractionType.ExtractColumns)
                        opsQuerySingleTable.ExtractColumns(_queryProps, _pasteValues);

                    else if (_extractionType == btQueryExtractionType.DuplicateRows)
                        opsQuerySingleTable.ExtractDuplicateRows(_queryProps);

                }

                NativeMethods.SetForegroundWindow();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // The default cursor is restored on every path, including when an extraction
                // throws.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
