/*
 * Walks up a column or left along a row from a given cell and returns the block of non-blank cells
 * of a requested value type that lies beyond any blank gap next to the cell. Each scan first skips
 * blanks, then collects matching cells. It stops at the first blank after data, at the first cell
 * of the wrong type, or at the sheet edge. The returned range runs from the farthest matching cell
 * back to the cell next to the start. Each scan also records in a property whether its directly
 * adjacent cell was blank. Callers read that property after the call, so an instance carries this
 * state between calls.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo
{
    /// <summary>
    /// Handles selecting adjacent ranges of non-blank data
    /// </summary>
    class AdjacentRangeSelector
    {
        #region Public properties

        /// <summary>
        /// Whether or not the last row above this row was blank
        /// </summary>
        public bool LastRowBlank { get; set; }

        /// <summary>
        /// Whether or not the last row left of this column was blank
        /// </summary>
        public bool LastColumnBlank { get; set; }

        #endregion

        /// <summary>
        /// Get the range of non-blank data above this cell
        /// </summary>
        /// <param name="cell">Range</param>
        /// <returns>Range of data above cell which is data type for this cell</returns>
        public Range GetNonBlankRangeAboveCell(Range cell, btRangeValueType valueType)
        {
            // The result stays null for a cell in row 1, when no matching cell is found, or when
            // an exception is caught and logged.
            Range result = null;

            try
            {
                // Row 1 has nothing above it, so the scan is skipped and LastRowBlank keeps
                // whatever value it already had.
                if (cell.Row > 1)
                {
                    int column = cell.Column;
                    // stopRow is the start cell's own row, so the scan begins one row above it.
                    // lastNonBlankRow stays -1 until a matching cell is seen.
                    int stopRow = cell.Row;
                    int row = stopRow - 1;
                    int lastNonBlankRow = -1;

                    Boolean bFoundDataType = false;
                    Boolean bDone = false;
                    Worksheet sheet = cell.Worksheet as Worksheet;
                    Range cells = sheet.Cells;

                    if (cells != null)
                    {
                        while (row >= 1)
                        {
                            // bDone is set inside the previous pass and takes effect here at the
                            // top of the next one. The loop also ends when it steps past row 1.
                            if (bDone)
                            {
                                break;
                            }

                            Range sheetCell = cells[row, column] as Range;
                            if (sheetCell != null)
                            {
                                Boolean isCurrentCellBlank = RangeUtilities.RangeIsBlank(sheetCell);

                                // The first cell examined is always the one directly above the
                                // start, so LastRowBlank describes that cell.
                                if (row == cell.Row - 1)
                                {
                                    LastRowBlank = isCurrentCellBlank;
                                }

                                // Blanks before any data are skipped, so the scan can cross a gap
                                // to reach a block further up.
                                if (isCurrentCellBlank && !bFoundDataType)
                                {
                                    row--;
                                    Utilities.MRCO(sheetCell);
                                    continue;
                                }
                                else if (isCurrentCellBlank && bFoundDataType)
                                {
                                    // A blank after matching data ends the block.
                                    bDone = true;
                                    row--;
                                    Utilities.MRCO(sheetCell);
                                    continue;
                                }

                                btCellType type = RangeUtilities.GetCellType(sheetCell);

                                // A non-blank cell must match valueType. A mismatch ends the scan
                                // whether or not data has been found, so if the first non-blank
                                // cell is the wrong type, the result is null.
                                if (valueType == btRangeValueType.Numeric)
                                {
                                    if (type == btCellType.Number)
                                    {
                                        bFoundDataType = true;
                                        lastNonBlankRow = row;
                                    }
                                    else
                                    {
                                        bDone = true;
                                    }
                                }
                                else if (valueType == btRangeValueType.Date)
                                {
                                    if (type == btCellType.Date)
                                    {
                                        bFoundDataType = true;
                                        lastNonBlankRow = row;
                                    }
                                    else
                                    {
                                        bDone = true;
                                    }
                                }
                                else if (valueType == btRangeValueType.Text)
                                {
                                    if (type == btCellType.Text)
                                    {
                                        bFoundDataType = true;
                                        lastNonBlankRow = row;
                                    }
                                    else
                                    {
                                        bDone = true;
                                    }
                                }
                                else
                                {
                                    // Any other valueType accepts every non-blank cell.
                                    bFoundDataType = true;
                                    lastNonBlankRow = row;
                                }

                                row--;
                                Utilities.MRCO(sheetCell);
                            }
                        }

                        // The range includes the skipped leading blanks. Example: start at row 10,
                        // rows 9 and 8 blank, rows 7 to 5 numbers, row 4 text, type Numeric. Rows
                        // 9 and 8 are skipped, rows 7 to 5 match so lastNonBlankRow is 5, and row
                        // 4 sets bDone. The result covers rows 5 to 9.
                        if (lastNonBlankRow >= 1)
                        {
                            // Both scans call Cells2Address with arguments in the order first row,
                            // first column, last row, last column.
                            String address = RangeUtilities.Cells2Address(lastNonBlankRow, column, stopRow - 1, column);
                            result = sheet.get_Range(address);
                        }
                    }

                    // cells and sheet exist only when the start is below row 1, which is why they
                    // are passed to Utilities.MRCO inside this block.
                    Utilities.MRCO(cells);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return result;
        }

        /// <summary>
        /// Get the range of non-blank data left of this cell
        /// </summary>
        /// <param name="cell">Range</param>
        /// <returns>Range of data left of cell</returns>
        public Range GetNonBlankRangeLeftOfCell(Range cell, btRangeValueType valueType)
        {
            // Mirrors GetNonBlankRangeAboveCell along the row. It returns null for column 1, when
            // nothing matches, or when an exception is caught.
            Range result = null;

            try
            {
                // Column 1 has nothing to its left, so LastColumnBlank keeps its earlier value.
                if (cell.Column > 1)
                {
                    int row = cell.Row;
                    int stopColumn = cell.Column;
                    int column = stopColumn - 1;
                    int lastNonBlankColumn = -1;

                    Boolean bFoundDataType = false;
                    Boolean bDone = false;
                    Worksheet sheet = cell.Worksheet as Worksheet;
                    Range cells = sheet.Cells;

                    if (cells != null)
                    {
                        while (column >= 1)
                        {
                            if (bDone)
                            {
                                break;
                            }

                            Range sheetCell = cells[row, column] as Range;
                            if (sheetCell != null)
                            {
                                Boolean isCurrentCellBlank = RangeUtilities.RangeIsBlank(sheetCell);

                                // The first cell examined is the one directly left of the start,
                                // and LastColumnBlank records whether it was blank.
                                if (column == cell.Column - 1)
                                {
                                    LastColumnBlank = isCurrentCellBlank;
                                }

                                // Leading blanks are skipped and a blank after data ends the
                                // block, exactly as in the upward scan.
                                if (isCurrentCellBlank && !bFoundDataType)
                                {
                                    column--;
                                    Utilities.MRCO(sheetCell);
                                    continue;
                                }
                                else if (isCurrentCellBlank && bFoundDataType)
                                {
                                    bDone = true;
                                    column--;
                                    Utilities.MRCO(sheetCell);
                                    continue;
                                }

                                if (valueType == btRangeValueType.Numeric)
                                {
                                    // The numeric test here uses Excel's ISNUMBER rather than
                                    // GetCellType as the upward scan does. Excel stores dates as
                                    // serial numbers, so ISNUMBER also accepts date cells.
                                    if (XL.App.WorksheetFunction.IsNumber(sheetCell))
                                    {
                                        bFoundDataType = true;
                                        lastNonBlankColumn = column;
                                    }
                                    else
                                    {
                                        bDone = true;
                                    }
                                }
                                else if (valueType == btRangeValueType.Date)
                                {
                                    if (RangeUtilities.GetCellType(sheetCell) == btCellType.Date)
                                    {
                                        bFoundDataType = true;
                                        lastNonBlankColumn = column;
                                    }
                                    else
                                    {
                                        bDone = true;
                                    }
                                }
                                else if (valueType == btRangeValueType.Text)
                                {
                                    if (RangeUtilities.GetCellType(sheetCell) == btCellType.Text)
                                    {
                                        bFoundDataType = true;
                                        lastNonBlankColumn = column;
                                    }
                                    else
                                    {
                                        bDone = true;
                                    }
                                }
                                else
                                {
                                    // Any other valueType accepts every non-blank cell, and the
                                    // first wrong-type cell ends the scan.
                                    bFoundDataType = true;
                                    lastNonBlankColumn = column;
                                }

                                column--;
                                Utilities.MRCO(sheetCell);
                            }
                        }

                        // Example: start at column 8, column 7 blank, columns 6 to 4 text, column
                        // 3 a number, type Text. Column 7 is skipped, columns 6 to 4 match, and
                        // column 3 sets bDone. The result spans columns 4 to 7 of the start row.
                        if (lastNonBlankColumn >= 1)
                        {
                            String address = RangeUtilities.Cells2Address(row, lastNonBlankColumn, row, stopColumn - 1);
                            result = sheet.get_Range(address);
                        }
                    }

                    Utilities.MRCO(cells);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return result;
        }
    }
}
