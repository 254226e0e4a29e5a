/*
 * The single-table tools, run on the table described by SingleTableQueryProperties (range, header
 * row, checked columns, skip-hidden-rows, ignore-case and destination). Like OpsQueryEngine they
 * read the table once and write the result to a new worksheet of the active workbook or of a new
 * workbook, named as the user asked, with the header row when the table has one; a table that is
 * an Excel table gives a result formatted as a table. A message reports how many records were
 * written.
 *  - ExtractVisibleRows: the rows not hidden (e.g. by a filter), in the checked columns.
 *  - ExtractColumns: the checked columns, either as values or copied with formulas and formats.
 *  - ExtractDuplicateRows: every row whose values in the checked columns occur in another row too,
 *    with all its columns.
 *  - DeleteHiddenRows: deletes the hidden rows of the range from its sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class OpsQuerySingleTable
    {
        public void ExtractVisibleRows(SingleTableQueryProperties queryProps)
        {
            ExtractRows(queryProps, OutputColumns(queryProps), (table, rows) => rows);
        }

        public void ExtractColumns(SingleTableQueryProperties queryProps, bool pasteValues)
        {
            if (pasteValues)
            {
                ExtractRows(queryProps, OutputColumns(queryProps), (table, rows) => rows);
                return;
            }

            XLSpeed xlSpeed = new XLSpeed();
            int dataRows = 0;
            try
            {
                xlSpeed.SuspendTriggers();

                List<TableColumnProps> columns = OutputColumns(queryProps);
                Range table = XL.App.Range[queryProps.ParsedRange.FullAddress];
                List<int> rows = GetRows(table, queryProps.TableHasHeader, queryProps.SkipHiddenRows);
                dataRows = Math.Max(0, rows.Count - (queryProps.TableHasHeader ? 1 : 0));

                if (dataRows == 0 || columns.Count == 0)
                {
                    dataRows = 0;
                }
                else
                {
                    Worksheet sheet = CreateOutputSheet(queryProps);
                    Range anchor = sheet.Range["A1"];

                    // Copy each run of consecutive kept rows column by column, so formulas and formats
                    // come along.
                    for (int c = 0; c < columns.Count; c++)
                    {
                        int column = columns[c].SourceIndexOffset + 1;
                        int outRow = 0;
                        foreach (int[] run in GetRuns(rows))
                        {
                            Range first = (Range)table.Cells[run[0], column];
                            Range last = (Range)table.Cells[run[1], column];
                            Range source = table.Worksheet.Range[first, last];
                            Range destination = anchor.Offset[outRow, c];
                            source.Copy(destination);
                            outRow += run[1] - run[0] + 1;

                            Utilities.MRCO(destination);
                            Utilities.MRCO(source);
                            Utilities.MRCO(last);
                            Utilities.MRCO(first);
                        }
                    }

                    FinishOutput(queryProps, sheet);
                    Utilities.MRCO(anchor);
                    Utilities.MRCO(sheet);
                }
                Utilities.MRCO(table);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }

            ShowRecordCount(dataRows);
        }

        public void ExtractDuplicateRows(SingleTableQueryProperties queryProps)
        {
            List<TableColumnProps> keyColumns = OutputColumns(queryProps);
            StringComparer comparer = queryProps.IgnoreCase ? StringComparer.CurrentCultureIgnoreCase : StringComparer.CurrentCulture;

            ExtractRows(queryProps, queryProps.TableColumnProps, (values, rows) =>
            {
                int start = queryProps.TableHasHeader ? 1 : 0;
                Dictionary<string, int> counts = new Dictionary<string, int>(comparer);
                List<string> keys = new List<string>();

                for (int i = 0; i < rows.Count; i++)
                {
                    string key = i < start ? null : GetKey(values, rows[i], keyColumns);
                    keys.Add(key);
                    if (key != null)
                        counts[key] = counts.TryGetValue(key, out int n) ? n + 1 : 1;
                }

                List<int> result = new List<int>();
                for (int i = 0; i < rows.Count; i++)
                {
                    if (i < start || (keys[i] != null && counts[keys[i]] > 1))
                        result.Add(rows[i]);
                }
                return result;
            });
        }

        public void DeleteHiddenRows(ParsedRange parsedRange)
        {
            if (parsedRange == null)
                return;

            XLSpeed xlSpeed = new XLSpeed();
            int deleted = 0;
            try
            {
                xlSpeed.SuspendTriggers();

                Range range = XL.App.Range[parsedRange.FullAddress];
                int rowCount = RangeUtilities.GetRangeRowCount(range);

                // Bottom up, so the rows still to be looked at keep their numbers.
                for (int r = rowCount; r >= 1; r--)
                {
                    Range row = (Range)range.Rows[r];
                    Range entireRow = row.EntireRow;
                    if (Convert.ToBoolean(entireRow.Hidden))
                    {
                        entireRow.Delete(XlDeleteShiftDirection.xlShiftUp);
                        deleted++;
                    }
                    Utilities.MRCO(entireRow);
                    Utilities.MRCO(row);
                }

                Utilities.MRCO(range);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }

            if (deleted == 0)
                Messages.ShowInfoMsg("No hidden rows were found.", "No Rows Deleted");
            else if (deleted == 1)
                Messages.ShowInfoMsg("1 row was deleted.", "Row Deleted");
            else
                Messages.ShowInfoMsg($"{deleted} rows were deleted.", "Rows Deleted");
        }

        #region Private helpers

        private static List<TableColumnProps> OutputColumns(SingleTableQueryProperties queryProps)
        {
            return queryProps.TableColumnProps.Where(x => x.IsOutput).ToList();
        }

        /// <summary>
        /// Reads the table's values, keeps the rows that selectRows picks out of the table's rows
        /// (the header row comes first when there is one) and writes the given columns of them.
        /// </summary>
        private void ExtractRows(SingleTableQueryProperties queryProps, List<TableColumnProps> columns,
            Func<object[,], List<int>, List<int>> selectRows)
        {
            XLSpeed xlSpeed = new XLSpeed();
            int dataRows = 0;
            try
            {
                xlSpeed.SuspendTriggers();

                Range table = XL.App.Range[queryProps.ParsedRange.FullAddress];
                RangeData rangeData = new RangeData(table, queryProps.TableHasHeader);
                List<int> rows = GetRows(table, queryProps.TableHasHeader, queryProps.SkipHiddenRows);
                Utilities.MRCO(table);

                object[,] values = rangeData.RangeArray;
                rows = selectRows(values, rows);
                dataRows = rows.Count - (queryProps.TableHasHeader ? 1 : 0);

                if (dataRows > 0 && columns.Count > 0)
                {
                    object[,] output = new object[rows.Count, columns.Count];
                    for (int i = 0; i < rows.Count; i++)
                        for (int c = 0; c < columns.Count; c++)
                            output[i, c] = values[rows[i], columns[c].SourceIndexOffset + 1];

                    Worksheet sheet = CreateOutputSheet(queryProps);
                    Range first = (Range)sheet.Cells[1, 1];
                    Range last = (Range)sheet.Cells[rows.Count, columns.Count];
                    Range target = sheet.Range[first, last];
                    target.Value2 = output;

                    // The number formats of the source columns, below the header.
                    int firstDataRow = queryProps.TableHasHeader ? 2 : 1;
                    for (int c = 0; c < columns.Count; c++)
                    {
                        string format = columns[c].NumberFormat;
                        if (string.IsNullOrEmpty(format) || format == "General")
                            continue;
                        Range top = (Range)sheet.Cells[firstDataRow, c + 1];
                        Range bottom = (Range)sheet.Cells[rows.Count, c + 1];
                        Range columnRange = sheet.Range[top, bottom];
                        columnRange.NumberFormat = format;
                        Utilities.MRCO(columnRange);
                        Utilities.MRCO(bottom);
                        Utilities.MRCO(top);
                    }

                    FinishOutput(queryProps, sheet);

                    Utilities.MRCO(target);
                    Utilities.MRCO(last);
                    Utilities.MRCO(first);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }

            ShowRecordCount(Math.Max(0, dataRows));
        }

        /// <summary>
        /// The table's row numbers (1-based within the table) to work on: the header row, when
        /// there is one, and the data rows, leaving out hidden rows when asked to.
        /// </summary>
        private static List<int> GetRows(Range table, bool hasHeader, bool skipHiddenRows)
        {
            int rowCount = RangeUtilities.GetRangeRowCount(table);
            List<int> rows = new List<int>();
            for (int r = 1; r <= rowCount; r++)
            {
                if (skipHiddenRows && !(hasHeader && r == 1))
                {
                    Range row = (Range)table.Rows[r];
                    Range entireRow = row.EntireRow;
                    bool hidden = Convert.ToBoolean(entireRow.Hidden);
                    Utilities.MRCO(entireRow);
                    Utilities.MRCO(row);
                    if (hidden)
                        continue;
                }
                rows.Add(r);
            }
            return rows;
        }

        /// <summary>
        /// Consecutive row numbers joined into [first, last] runs.
        /// </summary>
        private static List<int[]> GetRuns(List<int> rows)
        {
            List<int[]> runs = new List<int[]>();
            foreach (int r in rows)
            {
                if (runs.Count > 0 && runs[runs.Count - 1][1] == r - 1)
                    runs[runs.Count - 1][1] = r;
                else
                    runs.Add(new[] { r, r });
            }
            return runs;
        }

        /// <summary>
        /// The row's values in the key columns joined into one text; null when they are all empty.
        /// </summary>
        private static string GetKey(object[,] values, int row, List<TableColumnProps> keyColumns)
        {
            bool empty = true;
            List<string> parts = new List<string>();
            foreach (TableColumnProps column in keyColumns)
            {
                object value = values[row, column.SourceIndexOffset + 1];
                string text = value == null ? "" : value.ToString();
                if (text.Length > 0)
                    empty = false;
                parts.Add(text);
            }
            return empty ? null : string.Join("|", parts);
        }

        private static Worksheet CreateOutputSheet(SingleTableQueryProperties queryProps)
        {
            Workbook book;
            Worksheet sheet;

            if (queryProps.IsNewWorkbook)
            {
                Workbooks workbooks = XL.App.Workbooks;
                book = workbooks.Add(Type.Missing);
                Sheets sheets = book.Sheets;
                sheet = (Worksheet)sheets[1];
                Utilities.MRCO(sheets);
                Utilities.MRCO(workbooks);
            }
            else
            {
                book = XL.App.ActiveWorkbook;
                sheet = BookUtilities.AddNewWorksheet(book, "");
            }

            if (!string.IsNullOrEmpty(queryProps.SheetName))
                BookUtilities.SetUniqueSheetName(book, sheet, queryProps.SheetName);

            Utilities.MRCO(book);
            return sheet;
        }

        /// <summary>
        /// Formats the result as a table when the source is one, and fits the columns.
        /// </summary>
        private static void FinishOutput(SingleTableQueryProperties queryProps, Worksheet sheet)
        {
            Range source = XL.App.Range[queryProps.ParsedRange.FullAddress];
            ListObject sourceTable = RangeUtilities.GetParentTable(source);
            if (sourceTable != null)
            {
                RangeUtilities.FormatAsTable(sheet, sourceTable, queryProps.TableHasHeader);
                Utilities.MRCO(sourceTable);
            }
            Utilities.MRCO(source);

            Range columns = sheet.Columns;
            columns.AutoFit();
            Utilities.MRCO(columns);
        }

        private static void ShowRecordCount(int count)
        {
            if (count == 0)
                Messages.ShowInfoMsg("No records meeting the criteria were found.", "Query Results");
            else if (count == 1)
                Messages.ShowInfoMsg("1 record was found.", "Query Results");
            else
                Messages.ShowInfoMsg(count.ToString() + " records were found.", "Query Results");
        }

        #endregion Private helpers
    }
}
