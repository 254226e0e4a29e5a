/*
 * Formatting commands for Excel workbooks: turning merged cells into center-across-selection
 * alignment, clearing chosen kinds of cell formatting, sizing rows and columns, listing, pruning
 * and resetting cell styles, shrinking a worksheet's used range, and stripping formats past the
 * last used cell. Each command that changes cells wraps its work in a try whose finally calls
 * XLSpeed.ResumeTriggers, so the resume runs even after an error. Exceptions are handed to
 * EventLogger.LogEvent and not rethrown. Most COM objects read along the way are passed to
 * Utilities.MRCO once they are no longer needed. The style commands share private helpers:
 * GetStyleList ranks names through GetIndexOfDefaultStyle, and
 * DeleteUnusedCellStylesInActiveWorkbook keeps only what GetUtilizedCustomStyles reports.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Constants = Microsoft.Office.Interop.Excel.Constants;

namespace Valsavo
{
    /// <summary>
    /// Holds no state; every member is static and works on the sheet or range it is given or on the
    /// active one reached through XL.App.
    /// </summary>
    public static class OpsFormat
    {
        /// <summary>
        /// Unmerges every merged area touching the selection within the used range and gives each
        /// one center-across-selection alignment instead. It works in two passes: first it collects
        /// distinct merge-area addresses, then it changes each area.
        /// </summary>
        public static void MergedToCenterAcross()
        {
            var speed = new XLSpeed();
            try
            {
                // When the active sheet is not a worksheet, such as a chart sheet, the cast yields
                // null and the command stops after a message.
                var sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                // A null result ends the command after a message; ResumeTriggers still runs in
                // finally even though triggers were not yet suspended.
                var inputRange = ComHelper.GetSelectedAndUsedRangeIntersection();
                if (inputRange == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    Utilities.MRCO(sheet);
                    return;
                }

                speed.SuspendTriggers();

                int row;
                int rowcount = RangeUtilities.GetRangeRowCount(inputRange);
                int columncount = RangeUtilities.GetRangeColumnCount(inputRange);
                // Despite its name, rowlist holds merge-area addresses. Each cell of one merged
                // area returns the same MergeArea, so the Contains check keeps one entry per area.
                // Example: with A1:C1 merged, cells A1, B1 and C1 each yield that address and it
                // is stored once.
                var rowlist = new List<string>();
                for (row = 1; row <= rowcount; row++)
                {
                    for (int col = 1; col <= columncount; col++)
                    {
                        // A failure on one cell is logged and the scan moves on to the next cell.
                        try
                        {
                            var testrange = inputRange[row, col] as Range;
                            if (testrange != null)
                            {
                                // MergeCells comes back as an object and is converted; for a
                                // single cell it tells whether that cell belongs to a merged area.
                                if (Convert.ToBoolean(testrange.MergeCells))
                                {
                                    var irange = testrange.MergeArea;
                                    var caddress = RangeUtilities.GetAddress(irange);
                                    if (!rowlist.Contains(caddress))
                                    {
                                        rowlist.Add(caddress);
                                    }

                                    Utilities.MRCO(irange);
                                }
                            }

                            Utilities.MRCO(testrange);
                        }
                        catch (Exception e)
                        {
                            EventLogger.LogEvent(e);
                        }
                    }
                }

                // Changes are made only after the scan, so unmerging an area cannot alter what
                // later cells in the same pass report.
                if (rowlist.Count > 0)
                {
                    foreach (var caddress in rowlist)
                    {
                        // The area is looked up again by address because the Range objects from
                        // the scan were already passed to MRCO.
                        var irange = sheet.Range[caddress];
                        // The area is unmerged first, and the alignment is then set on the whole
                        // former area so its content spans the same columns.
                        irange.MergeCells = false;
                        irange.HorizontalAlignment = XlHAlign.xlHAlignCenterAcrossSelection;
                        Utilities.MRCO(irange);
                    }
                }

                Utilities.MRCO(inputRange);

                Utilities.MRCO(sheet);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Resets the chosen kinds of formatting on each area of inputRange. Each flag acts on its
        /// own, so any combination is accepted, including none. A null inputRange throws inside the
        /// try and is only logged.
        /// </summary>
        public static void ClearSelectedFormats(Range inputRange, bool clearBorders, bool clearFill, bool clearFont,
            bool clearNumberFormat, bool clearTextAlignment)
        {
            var speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();

                // Areas splits a multi-part selection, for example A1:B2 plus D5, so that each
                // contiguous block is formatted separately.
                var areas = inputRange.Areas;
                for (int i = 1; i <= areas.Count; i++)
                {
                    var area = areas[i];

                    if (clearBorders)
                    {
                        var borders = area.Borders;
                        // Setting LineStyle on the Borders collection removes the lines on all of
                        // its edges at once.
                        borders.LineStyle = XlLineStyle.xlLineStyleNone;
                        Utilities.MRCO(borders);
                    }

                    if (clearFill)
                    {
                        var interior = area.Interior;
                        interior.ColorIndex = XlColorIndex.xlColorIndexNone;
                        Utilities.MRCO(interior);
                    }

                    if (clearFont)
                    {
                        var font = area.Font;
                        // The font name and size come from the application's standard font
                        // settings, not from fixed values.
                        font.Name = XL.App.StandardFont;
                        font.Size = XL.App.StandardFontSize;
                        font.Bold = false;
                        font.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                        font.Italic = false;
                        font.Strikethrough = false;
                        font.Subscript = false;
                        font.Superscript = false;
                        font.Underline = XlUnderlineStyle.xlUnderlineStyleNone;
                        Utilities.MRCO(font);
                    }

                    if (clearNumberFormat)
                    {
                        area.NumberFormat = "General";
                    }

                    if (clearTextAlignment)
                    {
                        // Sets the default alignment: general horizontal, bottom vertical, no
                        // wrap, no rotation, no indent and no shrink-to-fit.
                        area.HorizontalAlignment = XlHAlign.xlHAlignGeneral;
                        area.VerticalAlignment = Constants.xlBottom;
                        area.WrapText = false;
                        area.Orientation = 0;
                        area.IndentLevel = 0;
                        area.ShrinkToFit = false;
                    }

                    Utilities.MRCO(area);
                }

                Utilities.MRCO(areas);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Sets column widths, then row heights, on the whole sheet. For each axis, AutofitFixed
        /// applies the given size. AutofitWidest autofits and then applies the largest fitted size
        /// found in the used range. Any other value autofits, first setting a fixed size when the
        /// matching reset flag is true.
        /// </summary>
        public static void FitRowsAndColumns(Worksheet sheet, btAutofitType colFit, double colWidth,
            bool resetBlankColumns, btAutofitType rowFit, double rowHeight, bool resetBlankRows)
        {
            if (sheet == null)
            {
                return;
            }

            var speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();
                // Columns covers every column of the sheet, so a size set here also reaches
                // columns outside the used range.
                var columns = sheet.Columns as Range;
                if (colFit == btAutofitType.AutofitFixed)
                {
                    columns.ColumnWidth = colWidth;
                }
                else if (colFit == btAutofitType.AutofitWidest)
                {
                    // AutoFit runs first so that the widths read below are the fitted ones.
                    columns.AutoFit();
                    var urange = sheet.UsedRange;
                    if (urange != null)
                    {
                        var colcount = RangeUtilities.GetRangeColumnCount(urange);
                        double maxwidth = 0;
                        for (int i = 1; i <= colcount; i++)
                        {
                            // Row 1 of the used range only serves as a handle for each used
                            // column, and EntireColumn supplies that column's width. Example:
                            // fitted widths of 8, 12.5 and 10 give maxwidth 12.5, which every
                            // column of the sheet then receives.
                            var oneirange = urange[1, i] as Range;
                            if (oneirange != null)
                            {
                                var rng = oneirange.EntireColumn;
                                if (rng != null)
                                {
                                    var x = Convert.ToDouble(rng.ColumnWidth);
                                    if (x > maxwidth)
                                    {
                                        maxwidth = x;
                                    }

                                    Utilities.MRCO(rng);
                                }

                                Utilities.MRCO(oneirange);
                            }
                        }

                        // If no width above zero was read, the autofitted widths are left as they
                        // are.
                        if (maxwidth > 0)
                        {
                            columns.ColumnWidth = maxwidth;
                        }

                        Utilities.MRCO(urange);
                    }
                }
                else if (resetBlankColumns)
                {
                    // The width is set to 8.43 before AutoFit runs, so any column that AutoFit
                    // does not resize ends at 8.43.
                    columns.ColumnWidth = 8.43;
                    columns.AutoFit();
                }
                else
                {
                    columns.AutoFit();
                }

                // The row pass mirrors the column pass but reads RowHeight through EntireRow of
                // each used-range row.
                var rows = sheet.Rows as Range;
                if (rowFit == btAutofitType.AutofitFixed)
                {
                    rows.RowHeight = rowHeight;
                }
                else if (rowFit == btAutofitType.AutofitWidest)
                {
                    rows.AutoFit();
                    var urange = sheet.UsedRange;
                    if (urange != null)
                    {
                        var rowcount = RangeUtilities.GetRangeRowCount(urange);
                        double maxheight = 0;
                        for (int i = 1; i <= rowcount; i++)
                        {
                            // Column 1 of the used range serves as a handle for each used row.
                            // Example: fitted heights of 15, 30 and 20 give maxheight 30.
                            var oneirange = urange[i, 1] as Range;
                            if (oneirange != null)
                            {
                                var rng = oneirange.EntireRow;
                                if (rng != null)
                                {
                                    var x = Convert.ToDouble(rng.RowHeight);
                                    if (x > maxheight)
                                    {
                                        maxheight = x;
                                    }

                                    Utilities.MRCO(rng);
                                }

                                Utilities.MRCO(oneirange);
                            }
                        }

                        // Nothing is assigned when no height above zero was read.
                        if (maxheight > 0)
                        {
                            columns.RowHeight = maxheight;
                        }

                        Utilities.MRCO(urange);
                    }
                }
                else if (resetBlankRows)
                {
                    // Same pattern as the column reset: the height is set to 15 first, and AutoFit
                    // then runs over it.
                    rows.RowHeight = 15d;
                    rows.AutoFit();
                }
                else
                {
                    rows.AutoFit();
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Returns the active workbook's styles sorted by a fixed rank. Names found in
        /// defaultStyles take their position in that list, and all other names follow in the order
        /// the workbook lists them. The result is empty when there is no active workbook, and holds
        /// the items gathered so far when reading fails partway.
        /// </summary>
        public static List<StyleItem> GetStyleList()
        {
            var styles = new List<StyleItem>();
            try
            {
                var defaultStyles = new List<string>
                {
                    "Input", "Explanatory Text", "Normal", "Good", "Bad", "Neutral", "Calculation", "Check Cell",
                    "Heading 1", "Heading 2", "Heading 3", "Heading 4", "Linked Cell", "Note", "Output", "Percent",
                    "Title", "Total", "Warning Text", "Comma", "Comma [0]", "Currency", "Currency [0]", "20% - Accent1",
                    "20% - Accent2", "20% - Accent3", "20% - Accent4", "20% - Accent5", "20% - Accent6", "40% - Accent1",
                    "40% - Accent2", "40% - Accent3", "40% - Accent4", "40% - Accent5", "40% - Accent6", "60% - Accent1",
                    "60% - Accent2", "60% - Accent3", "60% - Accent4", "60% - Accent5", "60% - Accent6", "Accent1",
                    "Accent2", "Accent3", "Accent4", "Accent5", "Accent6"
                };
                // Ranks for styles outside the list start at defaultStyles.Count, which is 47, so
                // they sort after every listed name. Example: Input gets 0, Normal gets 2, and the
                // first two unlisted styles get 47 and 48.
                int nextIndex = defaultStyles.Count;

                var book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    var defstyles = book.Styles;
                    if (defstyles != null)
                    {
                        int sCount = defstyles.Count;
                        for (int i = 1; i <= sCount; i++)
                        {
                            var ds = defstyles[i];
                            if (ds != null)
                            {
                                // Matching uses Name, not NameLocal, and is exact and
                                // case-sensitive.
                                int indx = GetIndexOfDefaultStyle(defaultStyles, ds.Name);
                                if (indx < 0)
                                {
                                    indx = nextIndex;
                                    nextIndex++;
                                }

                                styles.Add(new StyleItem{ Name = ds.Name, BuiltIn = ds.BuiltIn, NameLocal = ds.NameLocal, Index = indx});

                                Utilities.MRCO(ds);
                            }
                        }

                        Utilities.MRCO(defstyles);
                    }


                    Utilities.MRCO(book);
                }

                if (styles.Count > 0)
                {
                    styles.Sort((s1,s2) => s1.Index.CompareTo(s2.Index));
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }

            return styles;
        }

        /// <summary>
        /// Linear search with ordinal string equality. It returns the first matching position, or
        /// -1 when styleName is absent or null.
        /// </summary>
        private static int GetIndexOfDefaultStyle(List<string> defaultStyles, string styleName)
        {
            for(int i =0; i < defaultStyles.Count; i++)
            {
                if (defaultStyles[i] == styleName)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Runs the used-range reset on the active sheet with blank-text detection on and the last
        /// cell selected. Does nothing when the active sheet is not a worksheet.
        /// </summary>
        public static void ResetUsedRange()
        {
            try
            {
                var sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet != null)
                {
                    ResetUsedRange(sheet, true);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Finds the last row and the last column that still hold content and clears everything
        /// beyond them, then optionally selects the sheet's last cell. With deleteEmptyStrings, a
        /// row or column counts as used only if one of its checked cells shows text that is not
        /// blank after trimming. Cells holding only empty strings or spaces are therefore treated
        /// as empty and cleared.
        /// </summary>
        public static void ResetUsedRange(Worksheet sheet, bool deleteEmptyStrings, bool selectLastCell = true)
        {
            if (sheet == null)
            {
                return;
            }

            var speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();

                // A1 is the anchor: every row and column below is reached by an offset from it, so
                // row r is Offset[r - 1, 0].
                var rngA1 = sheet.Range["A1"];
                //Grab the row length of the A1 row 
                Range hRng;
                int tCol;
                if (rngA1 != null)
                {
                    hRng = rngA1.EntireRow;
                    // The entire row and entire column of A1 give the sheet's total column count
                    // and total row count, which form the far edges of the ranges to clear.
                    var rA = new ParsedRange(hRng);
                    Utilities.MRCO(hRng);
                    hRng = rngA1.EntireColumn;
                    var cA = new ParsedRange(hRng);
                    Utilities.MRCO(hRng);

                    int maxHorzColCount = rA.ColumnCount;
                    int maxVertRowCount = cA.RowCount;

                    var rng = sheet.UsedRange;
                    // The last used row and column are the used range's start plus its size minus
                    // one. Example: for a used range of B3:D10, currFinalRow is 3 + 8 - 1 = 10 and
                    // currFinalCol is 2 + 3 - 1 = 4.
                    int currFinalRow = rng.Row + RangeUtilities.GetRangeRowCount(rng) - 1;
                    int currFinalCol = rng.Column + RangeUtilities.GetRangeColumnCount(rng) - 1;
                    Utilities.MRCO(rng);

                    int row;
                    // If no row or column with content is found, uRow and uCol keep their current
                    // final values and nothing is cleared on that axis.
                    int uRow = currFinalRow;
                    int uCol = currFinalCol;
                    // Scans upward from the last used row; the first row with content ends the
                    // scan and becomes uRow.
                    for (row = currFinalRow; row >= 1; row--)
                    {
                        var oirng = rngA1.Offset[row - 1, 0];
                        hRng = oirng.EntireRow;
                        // CountA counts non-empty cells across the whole row, and the result is
                        // rounded before the comparison.
                        bool foundCell = Math.Round(WorksheetFunctions.CountA(hRng), 0) > 0;
                        Utilities.MRCO(hRng);
                        if (foundCell && deleteEmptyStrings)
                        {
                            bool foundvalue = false;
                            // Only columns 1 to currFinalCol are checked, and the loop stops at
                            // the first cell whose displayed Text is not blank.
                            for (tCol = 0; tCol < currFinalCol; tCol++)
                            {
                                var rng1 = oirng.Offset[0, tCol];
                                if (rng1.Text != null && !string.IsNullOrEmpty(rng1.Text.ToString().Trim()))
                                {
                                    foundvalue = true;
                                }

                                Utilities.MRCO(rng1);

                                if (foundvalue)
                                {
                                    break;
                                }
                            }

                            // A row that CountA counts as non-empty but that holds only blank text
                            // is treated as empty, so the scan continues upward.
                            foundCell = foundvalue;
                        }

                        Utilities.MRCO(oirng);

                        if (foundCell)
                        {
                            uRow = row;
                            break;
                        }
                    }

                    int col;
                    // Same scan for columns, moving left from the last used column. The inner
                    // check walks rows 1 to currFinalRow of each column.
                    for (col = currFinalCol; col >= 1; col--)
                    {
                        var nextirng = rngA1.Offset[0, col - 1];
                        hRng = nextirng.EntireColumn;
                        bool foundCell = Math.Round(WorksheetFunctions.CountA(hRng), 0) > 0;
                        Utilities.MRCO(hRng);

                        if (foundCell && deleteEmptyStrings)
                        {
                            bool foundvalue = false;
                            for (tCol = 0; tCol < currFinalRow; tCol++)
                            {
                                var rng1 = nextirng.Offset[tCol, 0];
                                if (rng1.Text != null && !string.IsNullOrEmpty(rng1.Text.ToString().Trim()))
                                {
                                    foundvalue = true;
                                }

                                Utilities.MRCO(rng1);

                                if (foundvalue)
                                {
                                    break;
                                }
                            }

                            foundCell = foundvalue;
                        }

                        Utilities.MRCO(nextirng);

                        if (foundCell)
                        {
                            uCol = col;
                            break;
                        }
                    }

                    // Clears rows from uRow + 1 to the sheet's last row across all columns,
                    // contents and formats alike. Example: if content ends at row 7 and the used
                    // range ended at row 10, rows 8 onward are cleared.
                    if (uRow != currFinalRow && uRow < maxVertRowCount)
                    {
                        var delRange = sheet.Range[RangeUtilities.Cells2Address(uRow + 1, 1, maxVertRowCount, maxHorzColCount)];
                        delRange.Clear();
                        Utilities.MRCO(delRange);
                    }

                    // Same for the columns right of uCol, across all rows.
                    if (uCol != currFinalCol && uCol < maxHorzColCount)
                    {
                        var delRange = sheet.Range[RangeUtilities.Cells2Address(1, uCol + 1, maxVertRowCount, maxHorzColCount)];
                        delRange.Clear();
                        Utilities.MRCO(delRange);
                    }

                    Utilities.MRCO(rngA1);
                }

                // UsedRange is read again after clearing, and its last cell is selected.
                hRng = sheet.UsedRange;
                if (selectLastCell)
                {
                    try
                    {
                        var celRng = hRng.SpecialCells(XlCellType.xlCellTypeLastCell);
                        celRng.Select();
                        Utilities.MRCO(celRng);
                    }
                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // A COMException with this error code is ignored without logging. Any
                        // other is logged, and the method continues.
                        if (e.ErrorCode != -2146827284)
                        {
                            EventLogger.LogEvent(e);
                        }
                    }
                }

                Utilities.MRCO(hRng);
            }

            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// After a yes/no prompt, deletes each non-built-in style of the active workbook that
        /// GetUtilizedCustomStyles did not find on any cell, then reports how many were removed. If
        /// the prompt is declined, no further message is shown.
        /// </summary>
        public static void DeleteUnusedCellStylesInActiveWorkbook()
        {
            try
            {
                string inputstr = "Do you want to delete all the unused custom cell styles in this workbook?";
                string title = "Delete Unused Cell Styles?";

                int itemsDeleted = 0;

                bool answer = Messages.ShowYesNoConfirmation(inputstr, title);
                if (answer)
                {
                    var wkb = XL.App.ActiveWorkbook;
                    if (wkb != null)
                    {
                        // Only styles found on cells inside each worksheet's used range are in
                        // this list; any other custom style is deleted below.
                        var utilizedCustomStyles = GetUtilizedCustomStyles(wkb);

                        var defstyles = wkb.Styles;
                        // The loop walks from the last index down so that deleting a style does
                        // not shift the indices still to be visited.
                        for (int i = defstyles.Count; i >= 1; i--)
                        {
                            var ds = defstyles[i];
                            if (ds != null)
                            {
                                if (!ds.BuiltIn)
                                {
                                    string stylename = ds.Name;
                                    if (!utilizedCustomStyles.Contains(stylename))
                                    {
                                        ds.Delete();
                                        itemsDeleted++;
                                    }
                                    Utilities.MRCO(ds);
                                }
                            }
                        }

                        Utilities.MRCO(wkb);
                    }
                }

                if (answer)
                {
                    // The wording follows the count: 3 gives the plural sentence, 1 the singular
                    // sentence, and 0 the none-found text.
                    if (itemsDeleted > 1)
                    {
                        Messages.ShowInfoMsg($"{itemsDeleted} unused cell styles have been deleted.", "Finished");
                    }
                    else if (itemsDeleted == 1)
                    {
                        Messages.ShowInfoMsg($"{itemsDeleted} unused cell style has been deleted.", "Finished");
                    }
                    else
                    {
                        Messages.ShowInfoMsg("No unused cell styles were found.", "Finished");
                    }
                }
            }

            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Collects the distinct names of non-built-in styles applied to cells in each worksheet's
        /// used range. Returns null only for a null book; an error partway returns the names found
        /// so far.
        /// </summary>
        private static List<string> GetUtilizedCustomStyles(Workbook book)
        {
            if (book == null)
            {
                return null;
            }

            List<string> retList = new List<string>();

            try
            {
                var sheets = book.Sheets;

                int sheetCount = sheets.Count;
                for (int i = 1; i <= sheetCount; i++)
                {
                    // Sheets that are not worksheets, such as chart sheets, cast to null and are
                    // skipped.
                    var sheet = sheets[i] as Worksheet;
                    if (sheet != null)
                    {
                        var urange = sheet.UsedRange;
                        if (urange != null)
                        {
                            // A one-cell used range is read directly; larger ranges are walked
                            // cell by cell below.
                            if (urange.Count == 1)
                            {
                                try
                                {
                                    // Style is read as an object and cast; a failed read is
                                    // swallowed by the empty catch.
                                    var uStyle = urange.Style as Style;
                                    if (uStyle != null)
                                    {
                                        if (!uStyle.BuiltIn)
                                        {
                                            string styleName = uStyle.Name;
                                            if (!retList.Contains(styleName))
                                            {
                                                retList.Add(styleName);
                                            }
                                            Utilities.MRCO(uStyle);
                                        }
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                var rowcount = RangeUtilities.GetRangeRowCount(urange);
                                var colcount = RangeUtilities.GetRangeColumnCount(urange);
                                var oneirange = urange[1, 1] as Range;
                                if (oneirange != null)
                                {
                                    // Every cell is visited by offset from the used range's
                                    // top-left cell. Example: a used range of 100 rows by 20
                                    // columns means 2,000 style reads.
                                    for (int row = 0; row < rowcount; row++)
                                    {
                                        for (int col = 0; col < colcount; col++)
                                        {
                                            var rng = oneirange.Offset[row, col];

                                            try
                                            {
                                                var rStyle = rng.Style as Style;
                                                if (rStyle != null)
                                                {
                                                    if (!rStyle.BuiltIn)
                                                    {
                                                        string styleName = rStyle.Name;
                                                        if (!retList.Contains(styleName))
                                                        {
                                                            retList.Add(styleName);
                                                        }
                                                        Utilities.MRCO(rStyle);
                                                    }
                                                }
                                            }
                                            catch { }

                                            Utilities.MRCO(rng);
                                        }
                                    }

                                    Utilities.MRCO(oneirange);
                                }
                            }

                            Utilities.MRCO(urange);
                        }

                        Utilities.MRCO(sheet);
                    }
                }

                Utilities.MRCO(sheets);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }

            return retList;
        }

        /// <summary>
        /// After a yes/no prompt, deletes every non-built-in style of the active workbook, then
        /// merges in the styles of a new blank workbook. The result message depends only on how
        /// many custom styles were deleted, not on the merge.
        /// </summary>
        public static void ResetCellStylesInActiveWorkbook()
        {
            int itemsreset = 0;
            bool answer = false;

            try
            {
                string inputstr = "Do you want to delete all custom styles in this workbook and reset the built-in cell styles to their original formats?";
                string title = "Reset Cell Styles?";
                answer = Messages.ShowYesNoConfirmation(inputstr, title);
                if (answer)
                {
                    var wkb = XL.App.ActiveWorkbook;
                    if (wkb != null)
                    {
                        var thestyles = wkb.Styles;
                        if (thestyles != null)
                        {
                            // Descending index order keeps deletions from shifting the styles
                            // still to be visited.
                            for (int i = thestyles.Count; i >= 1; i--)
                            {
                                var style = thestyles[i];
                                if (style != null && !style.BuiltIn)
                                {
                                    style.Delete();
                                    itemsreset++;
                                    Utilities.MRCO(style);
                                }
                            }

                            // now merge in style sheet in new empty workbook

                            XL.App.ScreenUpdating = false;
                            // The finally block sets both settings back to true after an error,
                            // and also when the prompt was declined.
                            XL.App.DisplayAlerts = false;
                            var blanksheet = XL.App.Workbooks.Add();
                            // Styles.Merge copies the blank workbook's styles into this workbook's
                            // Styles collection.
                            var theresults = thestyles.Merge(blanksheet);
                            // The blank workbook is closed without saving, and only after Merge
                            // has read from it.
                            blanksheet.Close(false);
                            Utilities.MRCOSafe(theresults);
                            Utilities.MRCO(blanksheet);
                        }

                        Utilities.MRCO(wkb);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
            }

            // The messages come after finally, so screen updating and alerts are back on when they
            // appear.
            if (answer)
            {
                if (itemsreset > 0)
                {
                    Messages.ShowInfoMsg("The cell styles have been reset.", "Finished");
                }
                else
                {
                    Messages.ShowInfoMsg("No custom cell styles were found.", "Finished");
                }
            }
        }

        /// <summary>
        /// Removes formatting from every column right of the last cell and every row below it on
        /// the active worksheet. It uses a temporary cell style that is created, applied and then
        /// deleted. Example: with the last cell at E20, columns F to the sheet's last column and
        /// rows 21 to the sheet's last row are cleared.
        /// </summary>
        public static void CleanExcessFormatting()
        {
            var speed = new XLSpeed();
            try
            {
                var sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                {
                    return;
                }

                speed.SuspendTriggers();
                var wkb = sheet.Parent as Workbook;

                var styles = wkb.Styles;
                var clrStl = styles.Add("ValsavoClear");
                // The temporary style's font is set to the standard font and size, with automatic
                // color, no emphasis and no theme font.
                var font = clrStl.Font;
                font.Bold = false;
                font.Italic = false;
                font.Name = XL.App.StandardFont;
                font.Size = XL.App.StandardFontSize;
                font.Strikethrough = false;
                font.Underline = XlUnderlineStyle.xlUnderlineStyleNone;
                font.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                font.TintAndShade = 0;
                font.ThemeFont = XlThemeFont.xlThemeFontNone;

                var wksCells = sheet.Cells;
                // The last cell marks the far corner of what the sheet treats as used; one is
                // added to its row and column so clearing starts just past it.
                var lastCell = wksCells.SpecialCells(XlCellType.xlCellTypeLastCell);
                int rLast = lastCell.Row + 1;
                int cLast = lastCell.Column + 1;

                var wksColumns = wksCells.Columns;
                int totalCols = wksColumns.Count;
                // The address runs from row 1, column cLast to row 1, column totalCols, and
                // EntireColumn then widens it to full columns.
                string addr = RangeUtilities.Cells2Address(1, cLast, 1, totalCols);
                var wksCol = sheet.Range[addr];
                var entirecol = wksCol.EntireColumn;
                // The style is assigned before ClearFormats on the same range; columns are handled
                // first, then rows.
                entirecol.Style = clrStl;
                entirecol.ClearFormats();

                var wksRows = wksCells.Rows;
                int totalRows = wksRows.Count;
                // The address runs from row rLast, column 1 to row totalRows, column 1, and
                // EntireRow then widens it to full rows.
                string addr2 = RangeUtilities.Cells2Address(rLast, 1, totalRows, 1);
                var wksRow = sheet.Range[addr2];
                var entirerow = wksRow.EntireRow;
                entirerow.Style = clrStl;
                entirerow.ClearFormats();

                // The style is deleted after both ranges have used it, so a normal run does not
                // leave the temporary style behind.
                clrStl.Delete();

                Utilities.MRCO(font);
                Utilities.MRCO(clrStl);
                Utilities.MRCO(styles);
                Utilities.MRCO(wkb);
                Utilities.MRCO(entirecol);
                Utilities.MRCO(wksCol);
                Utilities.MRCO(wksColumns);
                Utilities.MRCO(entirerow);
                Utilities.MRCO(wksRow);
                Utilities.MRCO(wksRows);
                Utilities.MRCO(lastCell);
                Utilities.MRCO(wksCells);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }
    }
}
