/*
 * Concatenates the displayed text of a range's cells and writes one joined string per column or
 * per row, starting at an output cell. JoinRowsInRange joins down each column and writes the
 * results across one row. JoinColumnsInRange joins across each row and writes the results down one
 * column. Both skip empty text, can trim each value, wrap it in double quotes or walk in reverse
 * order, and turn a typed \n in the delimiter into a line feed. The output row or column is
 * autofitted afterwards.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo
{
    public static class OpsJoinRange
    {
        /// <summary>
        /// For each column c, joins the cells of that column from top to bottom, or bottom to top
        /// when reverse is set. The result is written to baseOutputCell offset by c columns.
        /// </summary>
        public static void JoinRowsInRange(Range inputRange, Range baseOutputCell, string delimiter, bool enquote, bool reverse, bool trim)
        {
            // A single-cell input leaves the output untouched. This check runs before the try, so
            // a null inputRange throws to the caller instead of being logged.
            if (inputRange.Count == 1) { return; }

            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                string lChar = '\n'.ToString();
                // A typed backslash-n, as the two characters, becomes a real line feed. The
                // delimiter ", \n" therefore puts each value on its own line inside the cell.
                if (delimiter.Contains(@"\n"))
                {
                    delimiter = delimiter.Replace(@"\n", lChar);
                }

                int rowCount = RangeUtilities.GetRangeRowCount(inputRange);
                int colCount = RangeUtilities.GetRangeColumnCount(inputRange);

                int c = 0;
                string quote = enquote ? "\"" : "";

                Range inputCell = inputRange[1, 1] as Range;
                if (inputCell != null)
                {
                    while (c < colCount)
                    {
                        string data = "";

                        int r = 0;
                        // In forward mode r starts at 0. In reverse mode it starts at the last
                        // row, and the loop below counts down to 0.
                        bool loop = (r < rowCount);
                        if (reverse)
                        {
                            r = rowCount - 1;
                            loop = (r >= 0) ? true : false;
                        }

                        bool added = false;
                        while (loop)
                        {
                            Range nextCell = inputCell.Offset[r, c];
                            // Text is the formatted display string, so numbers and dates are
                            // joined as they appear on the sheet, not as their underlying values.
                            if (nextCell.Text != null)
                            {
                                string thisDatum = nextCell.Text.ToString();
                                if (trim)
                                {
                                    thisDatum = thisDatum.Trim();
                                }
                                // Empty values add no delimiter. With cells "a", "", " b ", trim
                                // set and delimiter ", ", the result is "a, b", or "b, a" in
                                // reverse.
                                if (!string.IsNullOrEmpty(thisDatum))
                                {
                                    // The added flag puts the delimiter only between kept values,
                                    // never before the first one.
                                    if (!added)
                                    {
                                        data = $"{quote}{thisDatum}{quote}";
                                    }
                                    else
                                    {
                                        data += $"{delimiter}{quote}{thisDatum}{quote}";
                                    }
                                    added = true;
                                }
                            }
                            Utilities.MRCO(nextCell);

                            if (reverse)
                            {
                                r--;
                                loop = (r >= 0) ? true : false;
                            }
                            else
                            {
                                r++;
                                loop = (r < rowCount) ? true : false;
                            }
                        }

                        Range outputCell = baseOutputCell.Offset[0, c];
                        // A column with no non-empty text writes "", which clears whatever the
                        // output cell held.
                        outputCell.Value2 = data;
                        Utilities.MRCO(outputCell);
                        ++c;
                    }
                }

                // The whole output row is autofitted so that joined text containing line feeds
                // shows at full height.
                Range outputRow = baseOutputCell.EntireRow;
                outputRow.AutoFit();
                Utilities.MRCO(outputRow);
                Utilities.MRCO(inputCell);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }


        /// <summary>
        /// For each row r, joins the cells of that row from left to right, or right to left when
        /// reverse is set. The result is written to baseOutputCell offset by r rows.
        /// </summary>
        public static void JoinColumnsInRange(Range inputRange, Range baseOutputCell, string delimiter, bool enquote, bool reverse, bool trim)
        {
            if (inputRange.Count == 1) { return; }

            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                bool foundNewLine = false;
                string lChar = '\n'.ToString();
                string quote = enquote ? "\"" : "";
                if (delimiter.Contains(@"\n"))
                {
                    delimiter = delimiter.Replace(@"\n", lChar);
                    // The flag records that the delimiter held a line feed. Only then is each
                    // output row autofitted below.
                    foundNewLine = true;
                }

                int rowCount = RangeUtilities.GetRangeRowCount(inputRange);
                int colCount = RangeUtilities.GetRangeColumnCount(inputRange);

                int r = 0;
                Range inputCell = inputRange[1, 1] as Range;
                if (inputCell != null)
                {
                    while (r < rowCount)
                    {
                        string data = "";

                        int c = 0;
                        bool loop = (c < colCount);
                        if (reverse)
                        {
                            c = colCount - 1;
                            loop = (c >= 0) ? true : false;
                        }

                        bool added = false;
                        while (loop)
                        {
                            Range nextCell = inputCell.Offset[r, c];
                            if (nextCell.Text != null)
                            {
                                string thisDatum = nextCell.Text.ToString();
                                if (trim)
                                {
                                    thisDatum = thisDatum.Trim();
                                }
                                if (!string.IsNullOrEmpty(thisDatum))
                                {
                                    if (!added)
                                    {
                                        data = $"{quote}{thisDatum}{quote}";
                                    }
                                    else
                                    {
                                        data += $"{delimiter}{quote}{thisDatum}{quote}";
                                    }
                                    added = true;
                                }
                            }
                            Utilities.MRCO(nextCell);

                            if (reverse)
                            {
                                c--;
                                loop = (c >= 0) ? true : false;
                            }
                            else
                            {
                                c++;
                                loop = (c < colCount) ? true : false;
                            }
                        }

                        // Outputs go down one column, one row per input row. A 4-row input fills
                        // baseOutputCell and the three cells below it.
                        Range outputCell = baseOutputCell.Offset[r, 0];
                        outputCell.Value2 = data;
                        // Row heights are adjusted only when joined values can span several lines,
                        // which avoids an autofit call per row otherwise.
                        if (foundNewLine)
                        {
                            Range outputRow = outputCell.EntireRow;
                            outputRow.AutoFit();
                            Utilities.MRCO(outputRow);
                        }
                        Utilities.MRCO(outputCell);
                        ++r;
                    }
                }

                // The output column is always autofitted so its width fits the longest joined
                // string.
                Range outputColumn = baseOutputCell.EntireColumn;
                outputColumn.AutoFit();
                Utilities.MRCO(outputColumn);
                Utilities.MRCO(inputCell);
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }
    }
}
