/*
 * Removes worksheets by name, and removes blank rows or columns from a worksheet's used area or
 * from the selection. Every routine walks from the last index back to the first, so a deletion
 * never shifts a row, column or sheet that is still to be visited. The selection and active-sheet
 * entry points find their target and pass it to the Range or UsedRange routine. Each routine pairs
 * XLSpeed.SuspendTriggers with a ResumeTriggers call in its finally block, so the resume also runs
 * when an exception is logged. Each routine returns how many items it deleted, counting any
 * deleted before a failure.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace Valsavo
{
    public static class OpsDeleteBlanks
    {
        /// <summary>
        /// Deletes each worksheet whose name is in sheetNames and returns how many were deleted.
        /// Chart sheets and other non-Worksheet sheets are never deleted. A null sheetNames throws
        /// at Count, which is logged, and 0 is returned.
        /// </summary>
        public static int DeleteSheets(Workbook book, List<string> sheetNames)
        {
            var retCount = 0;
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Sheets sheets = book.Sheets;
                if (sheets != null)
                {
                    int sheetsCount = sheets.Count;
                    // Only the counts are compared. When the list is as long as the workbook,
                    // sheet 1 is never examined, so one sheet stays. For example, with 3 sheets
                    // and 3 names, only sheets 3 and 2 are checked.
                    bool noDelete = sheetsCount == sheetNames.Count;
                    // Counting down keeps index n pointing at the same sheet after the
                    // higher-numbered sheets are deleted.
                    for (int n = sheetsCount; n >= 1; n--)
                    {
                        if (n == 1 && noDelete)
                        {
                            break;
                        }
                        // The pattern match skips sheets that are not worksheets, such as chart
                        // sheets, and leaves them in place.
                        if (sheets[n] is Worksheet ws)
                        {
                            if (sheetNames.Contains(ws.Name))
                            {
                                ws.Delete();
                                retCount++;
                            }
                            Utilities.MRCO(ws);
                        }
                    }
                    Utilities.MRCO(sheets);
                }
            }
            catch (Exception e)
            {
                // A failed deletion stops the loop, but the count of sheets already deleted is
                // still returned.
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
            return retCount;
        }

        #region DeleteBlankRows

        #region RowsInSheetOrSelectedRange
        /// <summary>
        /// Works on the active sheet. If the active sheet is not a Worksheet, nothing is deleted
        /// and 0 is returned.
        /// </summary>
        public static int DeleteBlankRowsInSheet()
        {
            var retCount = 0;
            try
            {
                if (XL.App.ActiveSheet is Worksheet sheet)
                {
                    retCount = DeleteBlankRowsInUsedRange(sheet);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return retCount;
        }

        public static int DeleteBlankRowsInSelectedRange()
        {
            var retCount = 0;
            try
            {
                // Works only where the selection overlaps the used range. If the helper does not
                // return a Range, the method returns 0 without touching anything.
                if (ComHelper.GetSelectedAndUsedRangeIntersection() is Range inputRange)
                {
                    retCount = DeleteBlankRowsInRange(inputRange);
                    Utilities.MRCO(inputRange);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return retCount;
        }
        #endregion

        /// <summary>
        /// Deletes each row slice of every area that RangeUtilities.RangeIsBlank reports as blank.
        /// Cells shift up only inside the area's columns, so cells outside the area are not moved.
        /// </summary>
        public static int DeleteBlankRowsInRange(Range inputRange)
        {
            if (inputRange == null) { return 0; }
            var retCount = 0;
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Worksheet sheet = inputRange.Worksheet;

                Areas areas = inputRange.Areas;
                // Areas are handled from last to first, in the same reverse pattern as the rows
                // inside each area.
                for (int a = areas.Count; a >= 1; a--)
                {
                    Range area = areas[a];
                    if (area[1, 1] is Range cell01)
                    {
                        // These are zero-based offsets from the area's top-left cell. For B2:D5,
                        // areaRows is 3 and areaCols is 2, so i = 3 builds the slice B5:D5.
                        int areaRows = RangeUtilities.GetRangeRowCount(area) - 1;
                        int areaCols = RangeUtilities.GetRangeColumnCount(area) - 1;
                        // Going bottom to top means a deleted slice only pulls up cells that have
                        // already been checked, so offset i still points at an unvisited row.
                        for (int i = areaRows; i >= 0; i--)
                        {
                            Range cell = cell01.Offset[i, 0];
                            Range cell2 = cell.Offset[0, areaCols];
                            Range rowCells = sheet.Range[cell, cell2];

                            if (RangeUtilities.RangeIsBlank(rowCells))
                            {
                                // xlShiftUp moves just the cells below this slice, inside the
                                // slice's columns, rather than deleting the whole sheet row.
                                rowCells.Delete(XlDeleteShiftDirection.xlShiftUp);
                                retCount++;
                            }
                            Utilities.MRCO(rowCells);
                            Utilities.MRCO(cell);
                            Utilities.MRCO(cell2);
                        }
                        Utilities.MRCO(cell01);
                    }
                    Utilities.MRCO(area);
                }
                Utilities.MRCO(areas);
                Utilities.MRCO(sheet);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
            return retCount;
        }

        public static int DeleteBlankRowsInUsedRange(Worksheet sheet)
        {
            if (sheet == null) { return 0; }
            var retCount = 0;
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Range uRange = sheet.UsedRange;
                if (uRange != null)
                {
                    Range sheetCells = sheet.Cells;
                    if (sheetCells != null)
                    {
                        // Starts at the last used row. For a used range that begins at row 3 and
                        // spans 10 rows, r runs from 12 down to 1. Blank rows above the used range
                        // are therefore removed as well.
                        for (int r = uRange.Row + RangeUtilities.GetRangeRowCount(uRange) - 1; r >= 1; r--)
                        {
                            if (sheetCells[r, 1] is Range cell)
                            {
                                Range rowRange = cell.EntireRow;
                                if (rowRange != null)
                                {
                                    if (RangeUtilities.RangeIsBlank(rowRange))
                                    {
                                        // The entire row is deleted. With Type.Missing, Excel
                                        // chooses the shift, which for a whole row is upward.
                                        rowRange.Delete(Type.Missing);
                                        retCount++;
                                    }
                                    Utilities.MRCO(rowRange);
                                }
                                Utilities.MRCO(cell);
                            }
                        }
                        Utilities.MRCO(sheetCells);
                    }
                    Utilities.MRCO(uRange);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
            return retCount;
        }
        #endregion DeleteBlankRows

        #region DeleteBlankColumns

        #region ColumnsInSheetOrSelectedRange
        /// <summary>
        /// This is the column counterpart of DeleteBlankRowsInSheet, and it targets the active
        /// sheet's used range.
        /// </summary>
        public static int DeleteBlankColumnsInSheet()
        {
            var retCount = 0;
            try
            {
                if (XL.App.ActiveSheet is Worksheet sSheet)
                {
                    retCount = DeleteBlankColumnsInUsedRange(sSheet);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return retCount;
        }

        public static int DeleteBlankColumnsInSelectedRange()
        {
            var retCount = 0;
            try
            {
                // Only the intersection of the selection and the used range is scanned. If the
                // helper does not return a Range, the method returns 0.
                if (ComHelper.GetSelectedAndUsedRangeIntersection() is Range inputRange)
                {
                    retCount = OpsDeleteBlanks.DeleteBlankColumnsInRange(inputRange);
                    Utilities.MRCO(inputRange);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return retCount;
        }
        #endregion

        /// <summary>
        /// Deletes each column slice of every area that RangeIsBlank reports as blank. Cells shift
        /// left only inside the area's rows.
        /// </summary>
        public static int DeleteBlankColumnsInRange(Range inputRange)
        {
            if (inputRange == null) { return 0; }
            var retCount = 0;
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Worksheet sheet = inputRange.Worksheet;
                Areas areas = inputRange.Areas;
                for (int a = areas.Count; a >= 1; a--)
                {
                    Range area = areas[a];
                    if (area[1, 1] is Range cell01)
                    {
                        int areaCols = RangeUtilities.GetRangeColumnCount(area) - 1;
                        int areaRows = RangeUtilities.GetRangeRowCount(area) - 1;
                        // Going right to left means a deletion only pulls in columns that have
                        // already been checked. For B2:D5, c = 2 builds the slice D2:D5.
                        for (int c = areaCols; c >= 0; c--)
                        {
                            Range cell = cell01.Offset[0, c];
                            Range cell2 = cell.Offset[areaRows, 0];
                            Range colCells = sheet.Range[cell, cell2];

                            if (RangeUtilities.RangeIsBlank(colCells))
                            {
                                // xlShiftToLeft moves just the cells to the right of this slice,
                                // within the slice's rows.
                                colCells.Delete(XlDeleteShiftDirection.xlShiftToLeft);
                                retCount++;
                            }
                            Utilities.MRCO(colCells);
                            Utilities.MRCO(cell);
                            Utilities.MRCO(cell2);
                        }
                        Utilities.MRCO(cell01);
                    }
                    Utilities.MRCO(area);
                }
                Utilities.MRCO(areas);
                Utilities.MRCO(sheet);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
            return retCount;
        }

        public static int DeleteBlankColumnsInUsedRange(Worksheet sheet)
        {
            if (sheet == null) { return 0; }
            var retCount = 0;
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                Range uRange = sheet.UsedRange;
                // Despite its name, firstColumn is the rightmost used column. A used range that
                // starts at column 3 and spans 4 columns gives 6, and the loop runs from 6 down to
                // column 1.
                int firstColumn = uRange.Column + RangeUtilities.GetRangeColumnCount(uRange) - 1;
                Range sheetCells = sheet.Cells;
                for (int c = firstColumn; c >= 1; c--)
                {
                    if (sheetCells[1, c] is Range cell)
                    {
                        Range colRange = cell.EntireColumn;
                        if (colRange != null)
                        {
                            if (RangeUtilities.RangeIsBlank(colRange))
                            {
                                // The whole column is deleted, so every column to its right shifts
                                // left, and the loop continues with the next lower index.
                                colRange.Delete(Type.Missing);
                                retCount++;
                            }
                            Utilities.MRCO(colRange);
                        }
                        Utilities.MRCO(cell);
                    }
                }
                Utilities.MRCO(sheetCells);
                Utilities.MRCO(uRange);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
            return retCount;
        }
        #endregion DeleteBlankColumns
    }
}
