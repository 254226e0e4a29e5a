/*
 * Cleans up or fills in repeated values in a selected Excel range, one column or one row at a time
 * within each area of the selection. RemoveRepeatingData walks each line and hands every cell to
 * RemoveTextIfDuplicate, which clears the cell when its text repeats the last kept text.
 * FillRepeatingDataGaps walks the same way and copies the last non-blank value and its number
 * format into blank cells. Both methods suspend triggers through XLSpeed for the whole run and log
 * exceptions instead of rethrowing them. Both restore the triggers in a finally block.
 */
using Microsoft.Office.Interop.Excel;
using AddinExpress.XL;

namespace Valsavo
{
    public static class OpsRepeatingData
    {
        /// <summary>
        /// Clears a cell when its trimmed, case-insensitive text equals the last non-blank text
        /// kept in the same column (btDataColumns) or row (any other orientation). For example, the
        /// column "A", blank, "a", "B", "b" becomes "A", blank, blank, "B", blank. A repeat that is
        /// not consecutive, as in "a", "b", "a", is kept.
        /// </summary>
        public static void RemoveRepeatingData(Microsoft.Office.Interop.Excel.Range inputRange, btDataOrientation dataOrientation)
        {
            // The null check runs before the try block, so this exception reaches the caller
            // rather than being logged.
            if (inputRange == null)
            {
                throw new System.ArgumentNullException("inputRange", "You must select a range before running this function.");
            }
            // References: None

            // Start speeding things up...
            var tempSpeed = new XLSpeed();
            // After this point any exception stops the remaining cells, is logged, and is not
            // rethrown, so cells already cleared stay cleared.
            try
            {
                tempSpeed.SuspendTriggers();

                // Initialize variables.
                int i, j;

                int rangeRows;
                int rangeColumns;
                string baseText;

                // Loop through possible areas.
                var rangeAreas = inputRange.Areas;
                // Excel collections are 1-based, so the loop runs from 1 to Count inclusive. Each
                // area of a multi-area selection is handled independently.
                int areaCount = rangeAreas.Count;
                for (var areaIndex = 1; areaIndex <= areaCount; areaIndex++)
                {
                    var currentArea = rangeAreas[areaIndex];

                    // Get total count of cells in the usable range.
                    rangeRows = RangeUtilities.GetRangeRowCount(currentArea);
                    rangeColumns = RangeUtilities.GetRangeColumnCount(currentArea);

                    if (dataOrientation == btDataOrientation.btDataColumns)
                    {
                        for (j = 1; j <= rangeColumns; j++)
                        {
                            // Comparison text restarts for each column, so a value at the top of a
                            // column is never cleared because of the previous column.
                            baseText = "";
                            for (i = 1; i <= rangeRows; i++)
                            {
                                var tempCell = currentArea[i, j] as Microsoft.Office.Interop.Excel.Range;
                                if (tempCell != null)
                                {
                                    // The returned text becomes the comparison for the next cell.
                                    // Blank cells return it unchanged, so blanks between repeats
                                    // do not break the chain.
                                    baseText = RemoveTextIfDuplicate(tempCell, baseText);
                                    // Each cell object goes to Utilities.MRCO once it has been
                                    // processed, and each area and the Areas collection follow the
                                    // same pattern.
                                    Utilities.MRCO(tempCell);
                                }
                            }
                        }
                    }
                    else
                    {
                        for (i = 1; i <= rangeRows; i++)
                        {
                            // Row orientation mirrors the column branch with the loops swapped,
                            // resetting the comparison text at the start of each row.
                            baseText = "";
                            for (j = 1; j <= rangeColumns; j++)
                            {
                                var tempCell = currentArea[i, j] as Microsoft.Office.Interop.Excel.Range;
                                if (tempCell != null)
                                {
                                    baseText = RemoveTextIfDuplicate(tempCell, baseText);
                                    Utilities.MRCO(tempCell);
                                }
                            }
                        }
                    }

                    Utilities.MRCO(currentArea);
                }
                Utilities.MRCO(rangeAreas);
            }
            catch (System.Exception ex)
            {
                // Log the error.
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Resume regular calculations.
                tempSpeed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Returns the text that the next cell in the line should be compared against. That is the
        /// cell's own normalized text if it differs, otherwise the incoming comparisonText. If
        /// reading or clearing throws, the incoming text is returned after logging.
        /// </summary>
        static string RemoveTextIfDuplicate(Microsoft.Office.Interop.Excel.Range cell, string comparisonText)
        {
            // Prepare to exit gracefully.
            string acquiredText = comparisonText;

            try
            {
                // Trimming and lower-casing make "  Apple" and "apple" count as the same value.
                // Numbers are compared through their ToString text.
                string tempText = (cell.Value2 is null ? "" : cell.Value2.ToString().Trim().ToLowerInvariant());
                // Blank or whitespace-only cells are neither cleared nor used as new comparison
                // text.
                if (!string.IsNullOrEmpty(tempText))
                {
                    if (tempText == comparisonText)
                    {
                        // Only the contents are cleared; the cell's formatting stays in place.
                        Utilities.MRCOSafe(cell.ClearContents());
                    }
                    else
                    {
                        acquiredText = tempText;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Log the error.
                EventLogger.LogEvent(ex);
            }

            // Exit gracefully.
            return acquiredText;
        }

        /// <summary>
        /// Fills each blank cell with the nearest non-blank value above it (btDataColumns) or to
        /// its left (other orientations), together with that cell's number format. For example, the
        /// column 5, blank, blank, 7, blank becomes 5, 5, 5, 7, 7.
        /// </summary>
        public static void FillRepeatingDataGaps(Microsoft.Office.Interop.Excel.Range inputRange, btDataOrientation dataOrientation)
        {
            if (inputRange == null)
            {
                throw new System.ArgumentNullException("inputRange", "You must select a range before running this function.");
            }
            // References: None

            // Start speeding things up...
            var tempSpeed = new XLSpeed();
            try
            {
                tempSpeed.SuspendTriggers();

                // Initialize variables.
                int i, j;
                string firstCellValue;
                string firstCellNumberFormat;

                int rangeRows;
                int rangeColumns;

                // Loop through possible areas.
                var rangeAreas = inputRange.Areas;
                int areaCount = rangeAreas.Count;
                for (var areaIndex = 1; areaIndex <= areaCount; areaIndex++)
                {
                    var currentArea = rangeAreas[areaIndex];

                    // Get total count of cells in the usable range.
                    rangeRows = RangeUtilities.GetRangeRowCount(currentArea);
                    rangeColumns = RangeUtilities.GetRangeColumnCount(currentArea);

                    // Apply formatting.
                    if (dataOrientation == btDataOrientation.btDataColumns)
                    {
                        for (j = 1; j <= rangeColumns; j++)
                        {
                            // These defaults apply to blanks before the first non-blank cell in a
                            // line, which are written with an empty string and the "General"
                            // format.
                            firstCellValue = "";
                            firstCellNumberFormat = "General";
                            for (i = 1; i <= rangeRows; i++)
                            {
                                var tempCell = currentArea[i, j] as Microsoft.Office.Interop.Excel.Range;
                                if (tempCell != null)
                                {
                                    // Unlike the duplicate check, case is kept here, because this
                                    // trimmed text is what gets written into the gaps.
                                    string tempValue = (tempCell.Value2 is null ? "" : tempCell.Value2.ToString().Trim());
                                    if (!string.IsNullOrEmpty(tempValue))
                                    {
                                        firstCellValue = tempValue;
                                        // The format is captured together with the value so that
                                        // dates or currency copied into a gap keep their
                                        // appearance.
                                        string tempFormat = (tempCell.NumberFormat is null ? "General" : tempCell.NumberFormat.ToString());
                                        firstCellNumberFormat = tempFormat;
                                    }
                                    else
                                    {
                                        // The value written is the trimmed string form of the
                                        // source's Value2, not the source's raw value object.
                                        tempCell.Value2 = firstCellValue;
                                        tempCell.NumberFormat = firstCellNumberFormat;
                                    }
                                    Utilities.MRCO(tempCell);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same fill logic applied across each row, restarting the carried value
                        // and format at the start of every row.
                        for (i = 1; i <= rangeRows; i++)
                        {
                            firstCellValue = "";
                            firstCellNumberFormat = "General";
                            for (j = 1; j <= rangeColumns; j++)
                            {
                                var tempCell = currentArea[i, j] as Microsoft.Office.Interop.Excel.Range;
                                if (tempCell != null)
                                {
                                    string tempValue = (tempCell.Value2 is null ? "" : tempCell.Value2.ToString().Trim());
                                    if (!string.IsNullOrEmpty(tempValue))
                                    {
                                        firstCellValue = tempValue;
                                        string tempFormat = (tempCell.NumberFormat is null ? "General" : tempCell.NumberFormat.ToString());
                                        firstCellNumberFormat = tempFormat;
                                    }
                                    else
                                    {
                                        tempCell.Value2 = firstCellValue;
                                        tempCell.NumberFormat = firstCellNumberFormat;
                                    }
                                    Utilities.MRCO(tempCell);
                                }
                            }
                        }
                    }

                    Utilities.MRCO(currentArea);
                }
                Utilities.MRCO(rangeAreas);
            }
            catch (System.Exception ex)
            {
                // Log the error.
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Resume regular calculations.
                tempSpeed.ResumeTriggers();
            }
        }
    }
}
