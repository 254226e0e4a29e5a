/*
 * Runs the exclude tool over two tables, driven by query properties that the dialog assembles. The
 * dialog has two input range boxes. A selector field remembers which box the picker is filling, so
 * each picked range goes back to the right box. On OK, with the dialog hidden and a wait cursor
 * showing, the dialog's TableQueryProperties go to a new OpsQueryEngine, whose RunQuery does the
 * work.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Valsavo.Forms;

namespace Valsavo
{
    public class TableExcludeController : IDisposable 
    {
        private frmRefEdit _frmRefEdit;
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Set from the dialog in FormHidden and read in RefEdit_FormClosed. Input means the first
        /// range box; any other value means the second.
        /// </summary>
        private btRefEditSelector _reSelector;

        private frmTableExcludeColumns _frm;

        public void OpenForm()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.UsedRangeOrTable, btRangeValueType.All);
                // A helper without a parsed range shows the sheet-access message, and no dialog is
                // built.
                if (_refEditHelper == null || _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                List<BookAndWorksheetItems> bookAndSheetList = BookUtilities.GetBookAndWorksheetsList();

                // Starts on the first box until the dialog reports which box the user is picking
                // for.
                _reSelector = btRefEditSelector.Input;

                _frm = new frmTableExcludeColumns(_refEditHelper, bookAndSheetList);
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
            // Read again at every hand-off, since the user may pick for either box each time.
            _reSelector = _frm.RefEditSelector;

            if (_reSelector == btRefEditSelector.Input)
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput1;

            else
                _refEditHelper.ParsedRange = _frm.ParsedRangeInput2;

            // The window handle is refreshed before the picker is created and shown against it.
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
                // A cancelled pick changes neither box. A normal one is wrapped in a new
                // ParsedRange and sent to the box chosen when the picker opened.
                ParsedRange parsedRange = new ParsedRange(_frmRefEdit.ParsedRange, true);

                if (_reSelector == btRefEditSelector.Input)
                    _frm.ParsedRangeInput1 = parsedRange;

                else
                    _frm.ParsedRangeInput2 = parsedRange;
            }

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
                // Unhooking first keeps the closed dialog from calling this controller's handlers
                // again.
                _frm.FormHidden -= new EventHandler(ParentForm_FormHidden);
                _frm.FormClosed -= new FormClosedEventHandler(ParentForm_FormClosed);

                QueryProperties queryProperties = null;

                bool displayProgress = false;

                if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    ParsedRange parsedRangeInput1 = _frm.ParsedRangeInput1;
                    ParsedRange parsedRangeInput2 = _frm.ParsedRangeInput2;

                    // On cancel this stays null, and the engine below is never built.
                    queryProperties = _frm.TableQueryProperties;

                    displayProgress = true;
                }

                // The dialog is hidden before the query runs so it stays off screen during the
                // work.
                if (_frm.Visible)
                    _frm.Visible = false;

                if (displayProgress)
                {
                    // The wait cursor covers building and running the query; the finally block
                    // restores it even if RunQuery throws.
                    Cursor.Current = Cursors.WaitCursor;

                    OpsQueryEngine queryEngine = new OpsQueryEngine(queryProperties);
                    queryEngine.RunQuery();
                }

                // Reached whether the dialog returned OK or not.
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
