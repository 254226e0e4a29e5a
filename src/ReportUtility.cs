using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace Valsavo
{
    /// <summary>
    /// Provides utility methods for generating and formatting Excel reports and output ranges.
    /// </summary>
    public static class ReportUtility
    {

        /// <summary>
        /// Writes a report title to the specified cell with appropriate formatting and column width adjustment.
        /// </summary>
        /// <param name="cell">The target Excel cell for the title.</param>
        /// <param name="title">The title text to be displayed.</param>
        /// <param name="longestString">The longest string to use for column width measurement and AutoFit.</param>
        public static void OutputTitle(Range cell, string title, string longestString)
        {
            if (cell == null)
                return;

            var origSettingState = XL.App.ScreenUpdating;
            try
            {
                XL.App.ScreenUpdating = true;
                if (!string.IsNullOrEmpty(longestString))
                {
                    cell.Value2 = longestString;
                    var column = cell.EntireColumn;
                    column.AutoFit();
                    Utilities.MRCO(column);
                }

                cell.Value2 = title;
                LocaleUtility.SetPropertyInternational(cell, "Style", new object[] { "Title" });
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.ScreenUpdating = origSettingState;
            }
        }

        /// <summary>
        /// Writes a subtitle to the specified cell with Heading 4 style formatting.
        /// </summary>
        /// <param name="cell">The Excel range cell to write the title to</param>
        /// <param name="title">The subtitle text to be written</param>
        public static void OutputSubtitle(Range cell, string title)
        {
            if (cell == null)
                return;

            try
            {
                cell.Value2 = title;
                LocaleUtility.SetPropertyInternational(cell, "Style", new object[] { "Heading 4" });
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Outputs header cells to an Excel worksheet with specified formatting and automatic column width adjustment.
        /// </summary>
        /// <param name="baseCell">The starting Excel range cell where headings will be placed</param>
        /// <param name="headings">The list of header text strings to write</param>
        /// <param name="rowOffset">Optional vertical offset from the base cell (default: 0)</param>
        /// <param name="colCount">Optional total number of columns to account for when adjusting width (default: 0)</param>
        public static void OutputHeadings(Range baseCell, List<string> headings, int rowOffset = 0, int colCount = 0)
        {
            if (baseCell == null)
                return;

            try
            {
                for (var a = 0; a < headings.Count; a++)
                {
                    var outCell = baseCell.get_Offset(rowOffset, a);

                    outCell.Value2 = headings[a];
                    LocaleUtility.SetPropertyInternational(outCell, "Style", new object[] { "Accent1" });
                    Utilities.MRCO(outCell);
                }

                if (colCount > headings.Count)
                {
                    for (var a = headings.Count; a < colCount; a++)
                    {
                        var outCell = baseCell.get_Offset(rowOffset, a);
                        LocaleUtility.SetPropertyInternational(outCell, "Style", new object[] { "Accent1" });
                        Utilities.MRCO(outCell);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Writes a row of values to consecutive cells in the specified Excel range.
        /// </summary>
        /// <param name="baseCell">The starting Excel range cell</param>
        /// <param name="rowOffset">The vertical offset from the base cell</param>
        /// <param name="values">The list of values to write to the row</param>
        public static void OutputContentRow(Range baseCell, int rowOffset, List<string> values)
        {
            try
            {
                for (var a = 0; a < values.Count; a++)
                {
                    if (!string.IsNullOrEmpty(values[a]))
                    {
                        var outCell = baseCell.get_Offset(rowOffset, a);

                        if (values[a].StartsWith("="))
                            outCell.Value2 = "'" + values[a];
                        else
                            outCell.Value2 = values[a];

                        Utilities.MRCO(outCell);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets the number format for a specific cell using an offset from the base cell.
        /// </summary>
        /// <param name="baseCell">The base Excel cell reference.</param>
        /// <param name="rowOffset">The row offset from the base cell.</param>
        /// <param name="colOffset">The column offset from the base cell.</param>
        /// <param name="numberFormat">The number format string to apply (e.g., "General", "0.00", "#,##0.000").</param>
        public static void SetCellNumberFormat(Range baseCell, int rowOffset, int colOffset, string numberFormat)
        {
            try
            {
                var cell = baseCell.get_Offset(rowOffset, colOffset);
                if (numberFormat == "General")
                    cell.NumberFormat = numberFormat;
                else
                    LocaleUtility.SetPropertyInternational(cell, "NumberFormatLocal", new object[] { numberFormat });

                Utilities.MRCO(cell);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Converts the value in an Excel cell to a hyperlink that points to the specified address.
        /// </summary>
        /// <param name="baseCell">The base Excel cell reference</param>
        /// <param name="links">The Excel Hyperlinks collection</param>
        /// <param name="rowOffset">The row offset from the base cell</param>
        /// <param name="colOffset">The column offset from the base cell</param>
        /// <param name="linkAddress">The address or URL that the hyperlink should point to</param>
        public static void SetCellLink(Range baseCell, Hyperlinks links, int rowOffset, int colOffset, string linkAddress)
        {
            try
            {
                var cell = baseCell.get_Offset(rowOffset, colOffset);
                dynamic sValue = (cell.Value2 == null) ? "" : cell.Value2.ToString();
                string address = Convert.ToString(sValue);

                var newLink = links.Add(cell, "", linkAddress, "", address) as Hyperlink;
                Utilities.MRCO(newLink);

                Utilities.MRCO(cell);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Autofits all columns and rows in the used range of a worksheet, ensuring minimum column width requirements are met.
        /// </summary>
        /// <param name="sheet">The worksheet to autofit</param>
        /// <param name="minWidth">The minimum column width to enforce (default: 8.43)</param>
        public static void AutofitColumns(Worksheet sheet, double minWidth = 8.43)
        {
            try
            {
                var workingRange = sheet.UsedRange;
                var columnCount = RangeUtilities.GetRangeColumnCount(workingRange);
                var rowCount = RangeUtilities.GetRangeRowCount(workingRange);
                var firstCell = workingRange[1, 1] as Range;
                if (firstCell != null)
                {
                    for (var columnOffset = 0; columnOffset < columnCount; columnOffset++)
                    {
                        var cell = firstCell.get_Offset(0, columnOffset);

                        var excelColumn = cell.EntireColumn;
                        excelColumn.AutoFit();
                        // Compare actual column width with minimum width requirement
                        if (Convert.ToDouble(excelColumn.ColumnWidth) < minWidth)
                            excelColumn.ColumnWidth = minWidth;

                        Utilities.MRCO(excelColumn);
                        Utilities.MRCO(cell);
                    }

                    for (var rowOffset = 0; rowOffset < rowCount; rowOffset++)
                    {
                        var cell = firstCell.get_Offset(rowOffset, 0);

                        var excelRow = cell.EntireRow;
                        excelRow.AutoFit();
                        Utilities.MRCO(excelRow);
                        Utilities.MRCO(cell);
                    }

                    Utilities.MRCO(firstCell);
                }

                Utilities.MRCO(workingRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
