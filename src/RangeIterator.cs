/*
 * Walks every cell of an Excel range and hands each one to an ICellAction's PerformAction, either
 * column by column or row by row. IterateAreas splits a multi-area range into its areas and sends
 * each to IterateColumnsRows or IterateRowsColumns; IterateCells performs the same walk on one
 * range, choosing the order from a flag and suspending triggers only when asked. Each walk wraps
 * its work in XLSpeed.SuspendTriggers and ResumeTriggers, resuming in a finally block, and logs
 * rather than rethrows exceptions, so an error ends that walk early.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo
{
    static class RangeIterator
    {

        /// <summary>
        /// Any iterateBy value other than ColumnsThenRows selects the rows-first walk. Areas are
        /// indexed from 1, as Excel collections are.
        /// </summary>
        private static void IterateAreas(Range inputRange, ICellAction cellAction, btIterateBy iterateBy = btIterateBy.ColumnsThenRows)
        {
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                // Suspension here stays in force across every area; each per-area walk also
                // creates and suspends its own XLSpeed.
                xlSpeed.SuspendTriggers();

                Microsoft.Office.Interop.Excel.Areas areas = inputRange.Areas;
                for (int areaIdx = 1; areaIdx <= areas.Count; ++areaIdx)
                {
                    Range areaRng = areas[areaIdx];
                    if (areaRng == null)
                    {
                        continue;
                    }

                    if (iterateBy == btIterateBy.ColumnsThenRows)
                        IterateColumnsRows(areaRng, cellAction);
                    else
                        IterateRowsColumns(areaRng, cellAction);

                    // Each area is passed to Utilities.MRCO after its walk, and the Areas
                    // collection once the loop ends; an exception skips these calls.
                    Utilities.MRCO(areaRng);
                }
                Utilities.MRCO(areas);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }

        /// <summary>
        /// The outer loop runs over columns, so a 2-column, 3-row range is visited (1,1), (2,1),
        /// (3,1), (1,2), (2,2), (3,2) as (row, column).
        /// </summary>
        private static void IterateColumnsRows(Range inputRange, ICellAction cellAction)
        {
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();

                int rowCount = RangeUtilities.GetRangeRowCount(inputRange);
                int colCount = RangeUtilities.GetRangeColumnCount(inputRange);
                for (int c = 1; c <= colCount; ++c)
                {
                    for (int r = 1; r <= rowCount; ++r)
                    {
                        // Row and column indexes are 1-based and relative to the range's top-left
                        // cell, not the sheet.
                        Range cell = inputRange[r, c] as Range;
                        if (cell == null)
                        {
                            continue;
                        }

                        cellAction.PerformAction(cell);

                        Utilities.MRCO(cell);
                    }
                }
                // The input range itself is passed to Utilities.MRCO here, so callers should not
                // rely on it afterwards.
                Utilities.MRCO(inputRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }
        /// <summary>
        /// Same walk as IterateColumnsRows with the loops swapped, so a 2-column, 3-row range goes
        /// (1,1), (1,2), (2,1), (2,2), (3,1), (3,2).
        /// </summary>
        private static void IterateRowsColumns(Range inputRange, ICellAction cellAction)
        {
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();

                int rowCount = RangeUtilities.GetRangeRowCount(inputRange);
                int colCount = RangeUtilities.GetRangeColumnCount(inputRange);
                for (int r = 1; r <= rowCount; ++r)
                {
                    for (int c = 1; c <= colCount; ++c)
                    {
                        Range cell = inputRange[r, c] as Range;
                        if (cell == null)
                        {
                            continue;
                        }

                        cellAction.PerformAction(cell);

                        Utilities.MRCO(cell);
                    }
                }
                Utilities.MRCO(inputRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Works on a single range only; it does not split areas. When speedup is false no XLSpeed
        /// is created and triggers are left as they are.
        /// </summary>
        private static void IterateCells(Range inputRange, ICellAction cellAction, btIterateBy iterateBy, bool speedup)
        {
            XLSpeed xlSpeed = null;
            try
            {
                if (speedup)
                {
                    xlSpeed = new XLSpeed();
                    xlSpeed.SuspendTriggers();
                }

                int rowCount = RangeUtilities.GetRangeRowCount(inputRange);
                int colCount = RangeUtilities.GetRangeColumnCount(inputRange);
                // Swaps which count drives the outer loop; e.g. ColumnsThenRows with 3 rows and 2
                // columns gives outer 2, inner 3, and r = i, c = o, matching IterateColumnsRows.
                bool byRows = iterateBy != btIterateBy.ColumnsThenRows;
                int outerCount = byRows ? rowCount : colCount;
                int innerCount = byRows ? colCount : rowCount;
                for (int o = 1; o <= outerCount; ++o)
                {
                    for (int i = 1; i <= innerCount; ++i)
                    {
                        int r = byRows ? o : i;
                        int c = byRows ? i : o;
                        Range cell = inputRange[r, c] as Range;
                        if (cell == null)
                        {
                            continue;
                        }

                        cellAction.PerformAction(cell);

                        Utilities.MRCO(cell);
                    }
                }
                Utilities.MRCO(inputRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // The null check covers a failure inside the XLSpeed constructor, where speedup is
                // true but no object was assigned.
                if (speedup && xlSpeed != null)
                {
                    xlSpeed.ResumeTriggers();
                }
            }
        }
    }
}
