/*
 * Shuffles the rows of a range into random order. It inserts a temporary column to the left of the
 * range, fills it with random numbers, sorts the widened range on that column and then deletes the
 * column. Ranges that overlap any table on the worksheet are refused with a message instead. Each
 * COM object obtained along the way is passed to Utilities.MRCO once it is no longer needed.
 * ResumeTriggers sits in the finally block, so it runs on every exit path, including the early
 * return for fewer than two rows.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class OpsRandomSort
    {
        public static void SortRangeRows(Microsoft.Office.Interop.Excel.Range range, bool hasHeader)
        {
            var xlSpeed = new XLSpeed();
            try
            {
                int firstRow0 = range.Row;
                int rowCount0 = RangeUtilities.GetRangeRowCount(range);
                // A range with one row or none has nothing to shuffle, so the method returns
                // before any change to the sheet.
                if (rowCount0 < 2)
                {
                    return;
                }

                Worksheet worksheet = range.Worksheet;
                ListObjects table = worksheet.ListObjects;
                bool inTable = false;

                // Check each table in the worksheet to see if its Range overlaps the range we want to sort.
                // If so, set inTable = true.
                if (table != null && table.Count > 0)
                {
                    int count = table.Count;
                    // ListObjects is indexed from 1; the loop keeps going after a match so that
                    // every table's objects still get released.
                    for (int tabIndex = 1; tabIndex <= count; tabIndex++)
                    {
                        ListObject tabi = table[tabIndex];

                        // Use the whole table range (not the DataBodyRange) in the RangesIntersect() function.
                        Microsoft.Office.Interop.Excel.Range tabiRange = tabi.Range;
                        if (RangeUtilities.RangesIntersect(range, tabiRange))
                        {
                            inTable = true;
                        }

                        Utilities.MRCO(tabiRange);
                        Utilities.MRCO(tabi);
                    }
                }

                Utilities.MRCO(table);

                // The Random Sort tool does not work with ranges formatted as Tables
                if (!inTable)
                {
                    int lastRow0 = firstRow0 + rowCount0 - 1;
                    int firstCol0 = range.Column;
                    // There is no minus one here because the temp column is inserted at firstCol0
                    // and shifts the data one column right, so the data's last column becomes
                    // firstCol0 plus the column count. For B2:D5, firstCol0 is 2 and lastCol0 is
                    // 5, which is column E after the shift.
                    int lastCol0 = firstCol0 + RangeUtilities.GetRangeColumnCount(range);

                    var cell00 = range[1, 1] as Microsoft.Office.Interop.Excel.Range;
                    if (cell00 != null)
                    {
                        xlSpeed.SuspendTriggers();

                        // Insert the temp column to left of range.
                        var rangeCol = cell00.EntireColumn;
                        // Inserting the entire column shifts every cell in that column to the
                        // right, not only the selected rows.
                        rangeCol.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftToRight,
                            Microsoft.Office.Interop.Excel.XlInsertFormatOrigin.xlFormatFromRightOrBelow);
                        Utilities.MRCO(rangeCol);
                        Utilities.MRCO(cell00);

                        // Loop through the selection rows and add random values in temp column
                        string rng0Address = RangeUtilities.Cells2Address(firstRow0, firstCol0);
                        // This cell is the top of the newly inserted temp column, at the position
                        // where the range used to start.
                        Microsoft.Office.Interop.Excel.Range rng0 = worksheet.Range[rng0Address];
                        Random rnd = new Random();
                        for (int i = 0; i < rowCount0; i++)
                        {
                            Microsoft.Office.Interop.Excel.Range rowCell0 = rng0.Offset[i, 0];
                            // Each row gets a value from NextDouble in [0, 1), so sorting on these
                            // values orders the rows independently of their original order.
                            rowCell0.Value2 = rnd.NextDouble();
                            Utilities.MRCO(rowCell0);
                        }

                        // Sort the temp range by temp column
                        XlYesNoGuess header = hasHeader ? XlYesNoGuess.xlYes : XlYesNoGuess.xlNo;
                        object oMissing = Type.Missing;
                        string srtRangeAddress = RangeUtilities.Cells2Address(lastRow0, lastCol0);
                        string srtKeyAddress = RangeUtilities.Cells2Address(firstRow0, firstCol0);
                        // Spans the temp column plus all data columns from firstRow0 down to
                        // lastRow0; in the B2:D5 example this is B2:E5.
                        Microsoft.Office.Interop.Excel.Range srtRange = worksheet.Range[rng0Address, srtRangeAddress];
                        Microsoft.Office.Interop.Excel.Range srtKey1 = worksheet.Range[rng0Address, srtKeyAddress];
                        Microsoft.Office.Interop.Excel.Range srtKey2 = worksheet.Range[RangeUtilities.Cells2Address(firstRow0, firstCol0), Type.Missing];
                        // Only the first key, the temp column's top cell, is used, in ascending
                        // order, with rows sorted top to bottom.
                        srtRange.Sort(
                                srtKey2, XlSortOrder.xlAscending, oMissing, oMissing, XlSortOrder.xlAscending, oMissing,
                                XlSortOrder.xlAscending, header, oMissing, oMissing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin,
                                XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);

                        // Delete the temp column
                        Microsoft.Office.Interop.Excel.Range delRng = srtKey1.EntireColumn;
                        // Deleting the entire temp column shifts the now-shuffled data back into
                        // its original columns.
                        delRng.Delete(Type.Missing);
                        Utilities.MRCO(delRng);

                        Utilities.MRCO(srtKey2);
                        Utilities.MRCO(srtKey1);
                        Utilities.MRCO(srtRange);

                        Utilities.MRCO(rng0);
                    }
                }
                else
                {
                    // Shown when any table's full range, header included, overlaps the selection.
                    string msg = "We're sorry, but the Random Sort tool does not work with ranges formatted as Tables";
                    string caption = "Table Sort Not Supported";
                    Messages.ShowInfoMsg(msg, caption);
                }

                Utilities.MRCO(worksheet);
            }
            catch (Exception e0)
            {
                EventLogger.LogEvent(e0);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }
    }
}
