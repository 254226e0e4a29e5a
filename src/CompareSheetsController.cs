/*
 * Compares two worksheets and lets the user step through the differences. CompareSheets takes the
 * books and sheets from a modal dialog and writes the chosen highlight colours back into the
 * settings. It then captures the current styles of the second book's used range, pushes them onto
 * the add-in's stack and runs the comparison. When differences exist, both books go full screen in
 * split windows and a non-modal navigator opens. Its close handler decides whether to undo the
 * split, close a base book opened for the comparison and pop the captured styles; all these steps
 * share the properties kept in _compareProps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Win32 = Microsoft.Win32;

namespace Valsavo
{

    /// <summary>
    /// One instance serves one comparison; _compareProps and _frm stay in use until the navigator
    /// closes.
    /// </summary>
    public class CompareSheetsController : IDisposable
    {
        /// <summary>
        /// Null until the dialog returns OK; the later helpers read the book and sheet names from
        /// it.
        /// </summary>
        private SheetCompareProperties  _compareProps;
        private Valsavo.Forms.frmCompareNavigator _frm;
        /// <summary>
        /// Starts true and is replaced by the navigator's own choice when it closes.
        /// </summary>
        private bool _restoreOnClose;

        public CompareSheetsController()
        {
            this._compareProps = null;
            this._restoreOnClose = true;
        }

        #region - IDisposal -

        /// <summary>
        /// Implements IDisposable.  Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code s.  Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference other
        /// objects.  Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (this._frm != null)
            {
                this._frm.Dispose();
                this._frm = null;
            }
        }

        #endregion
        
        #region - Public Methods -

        public void CompareSheets()
        {
            try
            {
                List<BookAndSheetItems> bookItems = BookUtilities.GetBookAndSheetItemsList();
                string activeBookName = BookUtilities.GetActiveWorkbookName();
                string activeSheetName = BookUtilities.GetActiveWorksheetName();
                SUSettings settings = DataAccessXML.LoadValsavoSettings();

                // Set only on OK, so cancelling skips saving the settings and running any
                // comparison.
                bool PerformedAction = false;
                var v = new Forms.frmCompareWorksheets(bookItems, settings, activeBookName, activeSheetName);
                var vr = v.ShowDialog();
                    
                if (vr == DialogResult.OK)
                {
                    PerformedAction = true;
                    this._compareProps = v.SheetCompareProperties;

                    // When asked, the second book named in the properties is saved before the
                    // comparison colours anything.
                    if (v.SaveWorkbook)
                    {
                        Excel.Workbook book = BookUtilities.GetBookFromName(this._compareProps.Book2Name);
                        // A book that cannot be found by name is skipped without an error.
                        if (book != null)
                        {
                            BookUtilities.SaveWorkbook(book);
                            Utilities.MRCO(book);
                        }
                    }
                }
                
                v.Dispose();

                if (PerformedAction && this._compareProps != null)
                {
                    // Save OLEColor to settings for future OLE Color settings
                    settings.CompareFillOLEColorCellFormat = this._compareProps.CellFormatsOLEColor;
                    settings.CompareFillOLEColorFormula = this._compareProps.FormulasOLEColor;
                    settings.CompareFillOLEColorNumberFormat = this._compareProps.NumberFormatsOLEColor;
                    settings.CompareFillOLEColorValue = this._compareProps.ValuesOLEColor;
                    DataAccessXML.SaveAddinSettings(settings);

                    //--- In case of changes, regrid entire used range in baseline book, ---
                    //--- so that comparison render doesn't leave old formats behind   ---
                    Excel.Range rng = RangeUtilities.GetFullUsedRangeOfBook(this._compareProps.Book2Name, this._compareProps.Sheet2Name);
                    // A null range skips the capture, and then no styles are pushed for this
                    // comparison.
                    if (rng != null)
                    {
                        // The Point comes back as (row, column), so X is the last row and Y the
                        // last column of the first sheet; a last cell at row 50, column 8 passes
                        // 50 and 8 to the capture.
                        Point ptLastCell = GetLastRowAndColumnOfBaseline(this._compareProps);

                        var rs = new RangeStyles();
                        rs.CaptureRangeStyles(rng, ptLastCell.X, ptLastCell.Y);
                        
                        // Push the RangeStyles onto the stack, so that the
                        // PerformComparison() call will set the formats back
                        // to their original state so that the checksums will calculate properly
                        AddinModule.CurrentInstance.PushRangeStyleOntoStack(rs);
                        Utilities.MRCO(rng);
                    }

                    // The returned collection of differences drives the navigator; null or an
                    // empty collection means nothing was found.
                    var fileChanges = OpsCompareSheets.PerformComparison(this._compareProps, false);

                    if (fileChanges != null && fileChanges.Count > 0 )
                    {
                        this.SetWorkbooksDisplayFullScreen(true);
                        // SplitWindows takes the properties by ref, so it may replace
                        // _compareProps with the values the navigator and the restore steps use
                        // afterwards.
                        OpsCompareSheets.SplitWindows(ref this._compareProps);

                        //--- Get size of window containing current active cell ---
                        Rectangle rect = NativeMethods.GetWindowRectangle(AddinModule.CurrentInstance.ExcelHandle);

                        // The navigator gets the differences, the properties and the Excel window
                        // rectangle. It is shown non-modally, so CompareSheets returns while the
                        // navigator stays open.
                        this._frm = new Forms.frmCompareNavigator(fileChanges, this._compareProps, rect);
                        // Removing the handler first ensures it is attached only once.
                        this._frm.FormClosed -= frmCompNav_FormClosed;
                        this._frm.FormClosed += frmCompNav_FormClosed;
                        this._frm.Show();
                    }
                    else
                    {
                        Messages.ShowInfoMsg("No differences were detected between the two spreadsheets", "Spreadsheet Compare");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure shows a generic error titled for this command and is logged.
                Messages.ShowTopLevelErrMessage("Worksheet Compare");
                EventLogger.LogEvent(ex);
            }
        }


        private void frmCompNav_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The navigator decides whether restoring happens; full screen is switched off in
            // every case, after any restore.
            this._restoreOnClose = this._frm.RestoreOnClose;
            this.RestoreOnClose();
            this.SetWorkbooksDisplayFullScreen(false);
        }
        #endregion

        #region - Private Methods -

        private void RestoreOnClose()
        {
            // The three steps run in order inside one try, so a failure in one skips the rest and
            // is only logged.
            if (this._restoreOnClose)
            {
                try
                { 
                    OpsCompareSheets.BreakSplitView();
                    CloseNewBaseBook();
                    AddinModule.CurrentInstance.RestoreLastRangeStyleFromStack();
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                }
            }
        }
        private void CloseNewBaseBook()
        {
            try
            {
                // Book1 is closed only when its name differs from OriginalBook1Name; the false
                // argument closes it without saving its changes.
                if (this._compareProps != null && this._compareProps.OriginalBook1Name != this._compareProps.Book1Name)
                {
                    Excel.Workbooks wbs = XL.App.Workbooks;
                    Excel.Workbook book = wbs.Item[this._compareProps.Book1Name];

                    book.Close(false, Type.Missing, Type.Missing);
                    Utilities.MRCO(book);
                    Utilities.MRCO(wbs);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Each book is set in its own try, so a failure on the first does not stop the second;
        /// both failures are logged at debug level only. Null properties make this do nothing.
        /// </summary>
        private void SetWorkbooksDisplayFullScreen(bool fullScreen)
        {
            if (this._compareProps != null)
            {
                try
                {
                    BookUtilities.SetBookFullScreen(this._compareProps.Book1Name, fullScreen);
                }
                catch (Exception ex)
                {
                    EventLogger.LogDebugEvent(ex, "");
                }

                try
                {
                    BookUtilities.SetBookFullScreen(this._compareProps.Book2Name, fullScreen);
                }
                catch (Exception ex)
                {
                    EventLogger.LogDebugEvent(ex, "");
                }
            }
        }

        private Point GetLastRowAndColumnOfBaseline(SheetCompareProperties props)
        {
            // (1,1) is returned when the sheet is not found or any error occurs, so callers then
            // receive row 1, column 1.
            Point pt = new Point(1, 1);
            try
            {
                Excel.Worksheet baselineWksht = BookUtilities.GetSheetFromNames(props.Book1Name, props.Sheet1Name);

                if (baselineWksht != null)
                {
                    var xlaCells = baselineWksht.Cells;
                    // SpecialCells with the last-cell type gives the bottom-right cell of the
                    // sheet's used area; its Row goes into X and its Column into Y.
                    var xlaLastCell = xlaCells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing);

                    pt = new Point(xlaLastCell.Row, xlaLastCell.Column);

                    Utilities.MRCO(xlaLastCell);
                    Utilities.MRCO(xlaCells);
                    Utilities.MRCO(baselineWksht);
                }
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                // NOTE: Ignore error 0x800A03EC
                if (comEx.ErrorCode != unchecked((int)0x800A03EC))
                {
                    // That one COM error code is dropped without logging; other COM errors are
                    // logged, and the default point is still returned.
                    EventLogger.LogEvent(comEx);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return pt;
        }

        #endregion


    }
}
