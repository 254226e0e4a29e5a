/*
 * Compares two worksheets cell by cell over the rectangle from A1 to the furthest used row and
 * column of either sheet, and records each cell position that differs as a ChangedCell carrying
 * combined btComparisonType flags for formula, value, number or date format and cell format.
 * Outside report mode, differing cells in the second sheet are also shaded with a colour from
 * SheetCompareProperties, where the first category found in the order formula, value, number
 * format, cell format sets the colour. The remaining methods lay the two sheets out side by side
 * for visual comparison, undo that layout and minimize or restore the ribbon. COM objects obtained
 * along the way are handed to Utilities.MRCO once they are used, and exceptions are passed to
 * EventLogger.LogEvent rather than rethrown.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Valsavo
{
    public class OpsCompareSheets
    {

        #region Comparison

        /// <summary>
        /// Looks up both sheets by book and sheet name from props, compares them and sorts the
        /// result by change type and then by row. If the lookup or the comparison throws, the
        /// exception is logged and null is returned, so callers must handle a null list.
        /// </summary>
        public static List<ChangedCell> PerformComparison(SheetCompareProperties props, bool isReport)
        {
            List<ChangedCell> changes = null;

            try
            {
                Worksheet sheet1 = BookUtilities.GetSheetFromNames(props.Book1Name, props.Sheet1Name);
                Worksheet sheet2 = BookUtilities.GetSheetFromNames(props.Book2Name, props.Sheet2Name);

                changes = CompareSheets(sheet1, sheet2, props, isReport);
                ChangedCellSort.ByTypeThenRow(changes);

                Utilities.MRCO(sheet1);
                Utilities.MRCO(sheet2);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return changes;
        }

        /// <summary>
        /// Returns null if either sheet is null, otherwise a list that may be empty. Because
        /// exceptions inside the scan are caught and logged, a failure partway through returns only
        /// the changes found up to that point. With isReport true, only the list is produced and
        /// neither sheet is recoloured.
        /// </summary>
        public static List<ChangedCell> CompareSheets(Worksheet sheet1, Worksheet sheet2, SheetCompareProperties props, bool isReport)
        {
            if (sheet1 == null || sheet2 == null) return null;

            List<ChangedCell> changes = new List<ChangedCell>();

            // SuspendTriggers is called before the scan and ResumeTriggers is called in the
            // finally block, so the resume step runs even when the scan throws.
            XLSpeed xls = new XLSpeed();

            try
            {
                // Example: if sheet1's used area ends at row 10, column 4 and sheet2's ends at row
                // 5, column 6, the loops visit rows 1 to 10 and columns 1 to 6, which is 60 cell
                // pairs.
                RowColumnPair xyPair1 = GetLastCells(sheet1);
                RowColumnPair xyPair2 = GetLastCells(sheet2);

                //  get the biggest area between the two sheets
                int maxLimit1 = xyPair1.Row > xyPair2.Row ? xyPair1.Row : xyPair2.Row;
                int maxLimit2 = xyPair1.Column > xyPair2.Column ? xyPair1.Column : xyPair2.Column;

                Range cells1 = sheet1.Cells;
                Range cells2 = sheet2.Cells;

                xls.SuspendTriggers();

                for (int row = 1; row <= maxLimit1; row++)
                {
                    for (int col = 1; col <= maxLimit2; col++)
                    {
                        Range cell1 = cells1[row, col] as Range;
                        Range cell2 = cells2[row, col] as Range;

                        if (cell1 != null && cell2 != null)
                        {
                            // The second sheet's Interior is the one that receives any highlight
                            // colour. It is fetched once per cell and reused by every colouring
                            // step below.
                            Interior interior = cell2.Interior;
                            btComparisonType value = btComparisonType.None;
                            bool formulaChanged = false;
                            // Read before any highlighting below recolours cell 2.
                            bool formatChanged = props.InspectCellFormats && CellFormatChanged(cell1, cell2, interior);

                            //  is the formula different in the two cells?
                            if (props.InspectFormulas && FormulaChanged(cell1, cell2))
                            {
                                // formulaChanged is set after any highlight is applied, not only a
                                // formula highlight. Later checks read it so that only the first
                                // category found colours the cell, while every category found is
                                // still added to value.
                                value |= btComparisonType.Formula;

                                if (!isReport)
                                {
                                    interior.Color = props.FormulasOLEColor;
                                    formulaChanged = true;
                                }
                            }

                            // Value comparison runs only when no formula difference was flagged,
                            // so Formula and Value are never both set on one cell. If
                            // InspectFormulas is off, values are always compared.
                            if (props.InspectValues && (value & btComparisonType.Formula) != btComparisonType.Formula)
                            {
                                //  is it a different value?
                                if (ValueChanged(cell1, cell2))
                                {
                                    value |= btComparisonType.Value;

                                    if (!isReport && !formulaChanged)
                                    {
                                        interior.Color = props.ValuesOLEColor;
                                        formulaChanged = true;
                                    }
                                }

                            }

                            // NumberFormatChanged returns None, DateFormat or NumberFormat, and a
                            // non-None result is OR-ed into the flags.
                            if (props.InspectNumberFormats)
                            {
                                //  is the number format (for dates or numbers) different?
                                btComparisonType numFormatChange = NumberFormatChanged(cell1, cell2);

                                if (numFormatChange != btComparisonType.None)
                                {
                                    value |= numFormatChange;

                                    if (!isReport && !formulaChanged)
                                    {
                                        interior.Color = props.NumberFormatsOLEColor;
                                        formulaChanged = true;
                                    }
                                }
                            }

                            if (props.InspectCellFormats)
                            {
                                //  is the cell formatted  differently?
                                if (formatChanged)
                                {
                                    value |= btComparisonType.CellFormat;

                                    if (!isReport && !formulaChanged)
                                    {
                                        // This is the last category, so formulaChanged does not
                                        // need to be set after this colour is applied.
                                        interior.Color = props.CellFormatsOLEColor;
                                    }
                                }
                            }

                            // Only positions with at least one flag are recorded. The ChangedCell
                            // is built from both ranges and the combined flags.
                            if (value != btComparisonType.None)
                            {
                                // note it in the results list
                                ChangedCell cc = new ChangedCell(cell1, cell2, value);
                                changes.Add(cc);
                            }

                            Utilities.MRCO(interior);
                        }

                        Utilities.MRCO(cell1);
                        Utilities.MRCO(cell2);
                    }
                }

                Utilities.MRCO(cells1);
                Utilities.MRCO(cells2);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xls.ResumeTriggers();
            }

            return changes;
        }

        //  determines if the cell has a different formula in the same location vs another sheet
        private static bool FormulaChanged(Range cell1, Range cell2)
        {
            // Stays false when neither cell has a formula, or when reading either cell throws,
            // because exceptions are logged and count as no change.
            bool changed = false;

            try
            {
                bool bHasFormula = Convert.ToBoolean(cell1.HasFormula);

                //  check if the target cell has a formula
                bool bHasFormula2 = Convert.ToBoolean(cell2.HasFormula);

                if (bHasFormula && bHasFormula2)
                {
                    // FormulaR1C1 text is compared. For example, "=A1" entered in B2 reads as
                    // "=R[-1]C[-1]", so both cells must hold the same formula text in relative
                    // form.
                    string formula1 = cell1.FormulaR1C1.ToString();
                    string formula2 = cell2.FormulaR1C1.ToString();

                    changed = (formula1 != formula2);
                }
                else if (bHasFormula != bHasFormula2)
                {
                    //  one has a formula; the other doesn't
                    changed = true;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return changed;
        }

        //  determines if the cell has a different value in the same location vs another sheet
        private static bool ValueChanged(Range cell1, Range cell2)
        {
            // Returns false if anything throws, and also for same-typed pairs that are neither
            // both numbers nor both strings, such as two empty cells or two booleans.
            bool changed = false;

            try
            {
                // A type mismatch from RangeUtilities.GetCellType counts as a change without
                // looking at the values.
                btCellType type1 = RangeUtilities.GetCellType(cell1);
                btCellType type2 = RangeUtilities.GetCellType(cell2);

                //  if values have a binary comparison that's not truthful, we have a change
                if (type1 != type2)
                {
                    changed = true;
                }
                else if (cell1.Value2 is double && cell2.Value2 is double)
                {
                    // Value2 returns dates as plain doubles, so dates are compared here as serial
                    // numbers.
                    double val1 = Convert.ToDouble(cell1.Value2);
                    double val2 = Convert.ToDouble(cell2.Value2);
                    changed = (val1 != val2);
                }
                else if (cell1.Value2 is string && cell2.Value2 is string)
                {
                    string val1 = cell1.Value2.ToString();
                    string val2 = cell2.Value2.ToString();
                    // The string comparison is ordinal and case-sensitive, so "Total" and "total"
                    // count as different.
                    changed = (val1 != val2);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return changed;
        }

        //  determines if the cell has a different number format in the same location vs another sheet
        private static btComparisonType NumberFormatChanged(Range cell1, Range cell2)
        {
            // Returns None when the two format strings match or when reading either cell throws.
            btComparisonType type = btComparisonType.None;

            try
            {
                string nfKind1 = "";

                // A null NumberFormat is treated as an empty string, so two null formats compare
                // equal.
                if (cell1.NumberFormat != null)
                {
                    nfKind1 = cell1.NumberFormat.ToString();
                }

                string nfKind2 = "";

                if (cell2.NumberFormat != null)
                {
                    nfKind2 = cell2.NumberFormat.ToString();
                }

                if (nfKind1 != nfKind2)
                {
                    //  check if either is a date type
                    if (RangeUtilities.GetCellType(cell1) == btCellType.Date || RangeUtilities.GetCellType(cell2) == btCellType.Date)
                    {
                        type = btComparisonType.DateFormat;
                    }
                    else
                    {
                        type = btComparisonType.NumberFormat;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return type;
        }

        //  determines if cell's cell format (font, border, interior color, etc) is different in the same location vs another sheet
        private static bool CellFormatChanged(Range cell1, Range cell2, Interior interior1)
        {
            // Checks interior colour first, then font, then borders. Each later group is read only
            // if every earlier group matched. Exceptions are logged and the result is false.
            bool changed = false;

            try
            {
                Interior interior2 = cell2.Interior;
                // The interior1 argument is replaced here with cell1's own Interior, so the colour
                // check compares cell1 against cell2 rather than using the Interior passed in by
                // the caller.
                interior1 = cell1.Interior;

                changed = interior1.Color != interior2.Color;


                Utilities.MRCO(interior1);
                Utilities.MRCO(interior2);

                if (!changed)
                {
                    //  check bold, italic, underline
                    Font theFont = cell1.Font;
                    Font theFont2 = cell2.Font;

                    // Font name, size, bold, italic, underline and colour must all match for this
                    // group to count as unchanged.
                    changed = theFont.Name != theFont2.Name ||
                                    theFont.Size != theFont2.Size ||
                                    theFont.Bold != theFont2.Bold ||
                                    theFont.Italic != theFont2.Italic ||
                                    theFont.Underline != theFont2.Underline ||
                                    theFont.Color != theFont2.Color;

                    Utilities.MRCO(theFont);
                    Utilities.MRCO(theFont2);
                }

                if (!changed)
                {
                    Borders borders1 = cell1.Borders;
                    Borders borders2 = cell2.Borders;

                    //  check each border style
                    Border border1 = borders1[XlBordersIndex.xlEdgeTop];
                    Border border2 = borders2[XlBordersIndex.xlEdgeTop];

                    Border border3 = borders1[XlBordersIndex.xlEdgeRight];
                    Border border4 = borders2[XlBordersIndex.xlEdgeRight];

                    Border border5 = borders1[XlBordersIndex.xlEdgeBottom];
                    Border border6 = borders2[XlBordersIndex.xlEdgeBottom];

                    Border border7 = borders1[XlBordersIndex.xlEdgeLeft];
                    Border border8 = borders2[XlBordersIndex.xlEdgeLeft];

                    // Only the LineStyle of the four outer edges is compared, so a change in
                    // border weight or colour alone is not detected.
                    changed = border1.LineStyle != border2.LineStyle ||
                                border3.LineStyle != border4.LineStyle ||
                                border5.LineStyle != border6.LineStyle ||
                                border7.LineStyle != border8.LineStyle;

                    Utilities.MRCO(border1);
                    Utilities.MRCO(border2);
                    Utilities.MRCO(border3);
                    Utilities.MRCO(border4);
                    Utilities.MRCO(border5);
                    Utilities.MRCO(border6);
                    Utilities.MRCO(border7);
                    Utilities.MRCO(border8);
                    Utilities.MRCO(borders1);
                    Utilities.MRCO(borders2);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return changed;
        }

        #endregion

        #region Windows

        /// <summary>
        /// props is passed by ref because, when both sheets are in the same workbook, Book1Name and
        /// Sheet1Name are rewritten to point at a new copy of sheet 1. Later uses of props will
        /// then refer to that copy.
        /// </summary>
        public static void SplitWindows(ref SheetCompareProperties props)
        {
            try
            {
                Workbooks theWorkbooks = XL.App.Workbooks;

                Workbook workbook = theWorkbooks[props.Book1Name];
                Workbook workbook2 = theWorkbooks[props.Book2Name];

                if (workbook != null && workbook2 != null)
                {
                    //  if the two books are different, we just move them into place
                    if (props.Book1Name != props.Book2Name)
                    {
                        // Each sheet is activated and shown full screen in turn, which leaves book
                        // 2's window active. CompareSideBySideWith then pairs that window with
                        // book 1.
                        BookUtilities.ActivateWorksheet(props.Book1Name, props.Sheet1Name, "");
                        XL.App.DisplayFullScreen = true;

                        BookUtilities.ActivateWorksheet(props.Book2Name, props.Sheet2Name, "");
                        XL.App.DisplayFullScreen = true;

                        Microsoft.Office.Interop.Excel.Windows theWindows = XL.App.Windows;
                        theWindows.CompareSideBySideWith(workbook.Name);
                        theWindows.SyncScrollingSideBySide = true;
                        theWindows.ResetPositionsSideBySide();

                        Utilities.MRCO(theWindows);
                    }
                    else
                    {
                        //  the sheets are in the same workbook -- copy one of them to a new book, then split the windows
                        workbook.Activate();

                        Sheets theSheets = workbook.Sheets;
                        Worksheet theSheet = theSheets[props.Sheet1Name] as Worksheet;
                        // Calling Worksheet.Copy with both Before and After missing creates a new
                        // workbook that holds only the copied sheet and becomes the active
                        // workbook, so ActiveWorkbook is read straight afterwards.
                        theSheet.Copy(Type.Missing, Type.Missing);

                        Workbook newWorkbook = XL.App.ActiveWorkbook;
                        props.Book1Name = newWorkbook.Name;

                        Sheets newSheets = newWorkbook.Sheets;

                        // The new workbook's sheet is read at index 1 because the copy is its only
                        // sheet.
                        Worksheet newSheet = newSheets[1] as Worksheet;
                        props.Sheet1Name = newSheet.Name;

                        BookUtilities.ActivateWorksheet(props.Book1Name, props.Sheet1Name, "A1");
                        BookUtilities.ActivateWorksheet(props.Book2Name, props.Sheet2Name, "A1");

                        Microsoft.Office.Interop.Excel.Windows theWindows = XL.App.Windows;
                        theWindows.CompareSideBySideWith(newWorkbook.Name);
                        theWindows.SyncScrollingSideBySide = true;
                        theWindows.ResetPositionsSideBySide();

                        Utilities.MRCO(theWindows);
                        Utilities.MRCO(newSheet);
                        Utilities.MRCO(newSheets);
                        Utilities.MRCO(newWorkbook);
                        Utilities.MRCO(theSheet);
                        Utilities.MRCO(theSheets);
                    }
                }

                Utilities.MRCO(workbook);
                Utilities.MRCO(workbook2);
                Utilities.MRCO(theWorkbooks);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Turns off synchronized scrolling before leaving side-by-side mode, undoing the layout
        /// made by SplitWindows.
        /// </summary>
        public static void BreakSplitView()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Windows theWindows = XL.App.Windows;

                theWindows.SyncScrollingSideBySide = false;
                theWindows.BreakSideBySide();

                Utilities.MRCO(theWindows);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// The height of the "Ribbon" command bar shows its state, with 100 as the dividing value.
        /// Ctrl+F1, which toggles the ribbon in Excel, is sent only when the state differs from the
        /// one requested. Example: with minimize true, a height of 150 sends the keys and a height
        /// of 60 does nothing.
        /// </summary>
        public static void ToggleRibbon(bool minimize)
        {
            try
            {
                Microsoft.Office.Core.CommandBars theCommandBars = XL.App.CommandBars;
                Microsoft.Office.Core.CommandBar theBar = theCommandBars["Ribbon"];

                if ((minimize && theBar.Height > 100) || (!minimize && theBar.Height < 100))
                {
                    SendKeys.Send("^{F1}");
                }

                Utilities.MRCO(theBar);
                Utilities.MRCO(theCommandBars);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion

        /// <summary>
        /// The used range need not start at A1, so its starting row and column are added to its
        /// size. Example: a used range of B3:E10 has Row 3 and 8 rows, giving last row 10, and
        /// Column 2 and 4 columns, giving last column 5. If reading the range throws, the pair is
        /// returned as it was first constructed.
        /// </summary>
        private static RowColumnPair GetLastCells(Worksheet sheet)
        {
            RowColumnPair xyPair = new RowColumnPair();

            try
            {
                Range range = sheet.UsedRange;

                xyPair.Row = range.Row + RangeUtilities.GetRangeRowCount(range) - 1;
                xyPair.Column = range.Column + RangeUtilities.GetRangeColumnCount(range) - 1;

                Utilities.MRCO(range);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return xyPair;
        }

    }


}
