/*
 * Merges a second Excel table into a first one in place, changing cells of table 1 only. RunQuery
 * turns the configured matching columns of each data row into a text key, stops with an error if
 * either table repeats a key, and pairs rows whose keys agree. It then copies differing cells of
 * each pair from table 2 into table 1 and shades them. It can also shade unpaired table 1 rows,
 * append unpaired table 2 rows below table 1, and insert a notes column. The shading, appending
 * and pairing steps add to one report list that the notes step writes out, and the _keyFromTable2
 * flag tells GetRowKey which table's column indexes to read.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valsavo
{
    public class OpsTableMergeEngine
    {
        #region Members
        /// <summary>
        /// Source of the table addresses, match columns, option flags and OLE colours read
        /// throughout the merge.
        /// </summary>
        private TableMergeProperties _mergeProps;
        /// <summary>
        /// Comparison for key and match-column text, chosen in the constructor from
        /// IgnoreMatchingColumnTextCase.
        /// </summary>
        private StringComparison _tableColMatchStringComp;
        /// <summary>
        /// Comparison used when deciding whether two text cells differ, chosen from IgnoreTextCase.
        /// </summary>
        private StringComparison _cellStringComp;
        /// <summary>
        /// Read by GetRowKey to choose Column2Index over Column1Index; RunQuery must set it before
        /// keying each table.
        /// </summary>
        private bool _keyFromTable2;
        #endregion

        /// <summary>
        /// Fixes both text comparisons once, so later option changes on mergeProps do not affect
        /// them.
        /// </summary>
        public OpsTableMergeEngine(TableMergeProperties mergeProps)
        {
            _mergeProps = mergeProps;

            _tableColMatchStringComp = _mergeProps.IgnoreMatchingColumnTextCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
            _cellStringComp = _mergeProps.IgnoreTextCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
        }

        public void RunQuery()
        {
            // Triggers stay suspended for the whole merge and are resumed in the finally block,
            // including after early returns and exceptions.
            XLSpeed xs = new XLSpeed();
            xs.SuspendTriggers();
            Microsoft.Office.Interop.Excel.Range table1Range = null;
            Microsoft.Office.Interop.Excel.Range table2Range = null;

            try
            {
                table1Range = XL.App.Range[_mergeProps.ParsedRange1.FullAddress, Type.Missing];
                table2Range = XL.App.Range[_mergeProps.ParsedRange2.FullAddress, Type.Missing];

                // Row and column counts are relative to each range, and every row index below is
                // 1-based within its range, not a sheet row.
                int rr1 = RangeUtilities.GetRangeRowCount(table1Range);
                int cc1 = RangeUtilities.GetRangeColumnCount(table1Range);
                int rr2 = RangeUtilities.GetRangeRowCount(table2Range);
                int cc2 = RangeUtilities.GetRangeColumnCount(table2Range);

                // A header occupies row 1 of the range, so keying starts at row 2 and the header
                // is never matched or updated.
                int startRow1 = _mergeProps.Table1HasHeader ? 2 : 1;
                int startRow2 = _mergeProps.Table2HasHeader ? 2 : 1;

                // table1, start and key; save off the start; fail on duplicate key
                _keyFromTable2 = false;
                // Maps each table 1 key to its row, comparing keys by the same case rule as the
                // match columns.
                Dictionary<string, int> ut1rows = new Dictionary<string, int>(_mergeProps.IgnoreMatchingColumnTextCase ? StringComparer.CurrentCultureIgnoreCase : StringComparer.CurrentCulture);
                for (int k1 = startRow1; k1 <= rr1; k1++)
                {
                    // GetRowKey appends "|" after every match cell, so a row with blank match
                    // cells still gets a non-empty key such as "|" for one column, and two such
                    // rows count as duplicates.
                    string key1 = GetRowKey(table1Range, k1);
                    if (!String.IsNullOrEmpty(key1))
                    {
                        if (!ut1rows.ContainsKey(key1))
                        {
                            ut1rows.Add(key1, k1);
                        }
                        else
                        {
                            Messages.ShowErrMsg("Table 1 contains duplicate rows. On the 'Select Table-Matching Column(s)'\n" +
                                                "step of the Table Merge dialog, you must select columns that uniquely identify a row.\n\n" +
                                                "You can use the Extract Duplicate Data from Table tool to identify non-unique rows.", "Duplicate Rows");
                            // The ranges are released and nulled here so the finally block does
                            // not release them a second time.
                            Utilities.MRCO(table1Range);
                            Utilities.MRCO(table2Range);
                            table1Range = null;
                            table2Range = null;
                            return;
                        }
                    }
                }

                // table2, start and key; remove the matches from table1; fail on duplicate
                Dictionary<string, int> ut2rows = new Dictionary<string, int>();
                // Pairs each matched table 1 row with its table 2 row; ut2rows collects the table
                // 2 rows that have no partner, keyed by their text.
                Dictionary<int, int> mrows = new Dictionary<int, int>();
                // From here GetRowKey reads table 2's column indexes, which may sit at different
                // positions from table 1's.
                _keyFromTable2 = true;
                for (int k2 = startRow2; k2 <= rr2; k2++)
                {
                    bool isDup = false;
                    string key2 = GetRowKey(table2Range, k2);
                    if (!String.IsNullOrEmpty(key2))
                    {
                        int matchRow;

                        // if we tested this key against table1 and it matched
                        if (ut1rows.TryGetValue(key2, out matchRow))
                        {
                            // A second table 2 row with the same key as an already paired table 1
                            // row would map onto it again, so it is treated as a duplicate.
                            if (!mrows.ContainsKey(matchRow))
                            {
                                mrows.Add(matchRow, k2);
                            }
                            else
                            {
                                isDup = true;
                            }
                        }
                        // if it never matched, save of the row number based on key value
                        else if (!ut2rows.ContainsKey(key2))
                        {
                            ut2rows.Add(key2, k2);
                        }
                        // not in table1 and it's a dup in table 2
                        else
                        {
                            isDup = true;
                        }

                        if (isDup)
                        {
                            Messages.ShowErrMsg("Table 2 contains duplicate rows. On the 'Select Table-Matching Column(s)'\n" +
                                                "step of the Table Merge dialog, you must select columns that uniquely identify a row.\n\n" +
                                                "You can use the Extract Duplicate Data from Table tool to identify non-unique rows.", "Duplicate Rows");
                            Utilities.MRCO(table1Range);
                            Utilities.MRCO(table2Range);
                            table1Range = null;
                            table2Range = null;
                            return;
                        }
                    }
                }
                // Keeps only table 1 rows that found no partner, reusing the original comparer so
                // lookups keep the same case rule.
                ut1rows = ut1rows.Where(p => !mrows.ContainsKey(p.Value)).ToDictionary(p => p.Key, p => p.Value, ut1rows.Comparer);

                List<MergeReportItem> mergedReport = new List<MergeReportItem>();
                // Only columns present in both tables are compared, by position; for example cc1 =
                // 5 and cc2 = 3 compares columns 1 to 3.
                int minCols = cc1 < cc2 ? cc1 : cc2;
                foreach (KeyValuePair<int, int> kvp in mrows)
                {
                    // The item starts as None and is added to the report only if at least one cell
                    // in the row changes.
                    MergeReportItem item = new MergeReportItem(kvp.Key, btMergeType.None);
                    for (int c = 1; c <= minCols; c++)
                    {
                        Microsoft.Office.Interop.Excel.Range cell1 = (Microsoft.Office.Interop.Excel.Range)table1Range[kvp.Key, c];
                        Microsoft.Office.Interop.Excel.Range cell2 = (Microsoft.Office.Interop.Excel.Range)table2Range[kvp.Value, c];
                        // object.Equals compares the boxed Value2 contents, so a double 5 and a
                        // string "5" count as different and go on to the typed comparison.
                        if (!object.Equals((object)cell1.Value2, (object)cell2.Value2))
                        {
                            if (CompareAndUpdateCellValues(cell1, cell2) != btComparisonType.None)
                            {
                                // The address is relative A1 text such as "C7", recorded for each
                                // updated cell of the row.
                                item.UpdatedCells.Add(cell1.AddressLocal[false, false, XlReferenceStyle.xlA1, Type.Missing, Type.Missing]);
                                item.MergeType = btMergeType.Update;

                                Microsoft.Office.Interop.Excel.Interior interior = cell1.Interior;
                                interior.Color = _mergeProps.OLEMergeColor;
                                Utilities.MRCO(interior);
                            }
                        }
                        Utilities.MRCO(cell1);
                        Utilities.MRCO(cell2);
                    }
                    if (item.MergeType != btMergeType.None)
                    {
                        mergedReport.Add(item);
                    }
                }

                // Shading and appending run before the notes column is inserted, so they still
                // work with the original column count and row count rr1.
                if (_mergeProps.ColorCodeUnmatchedTable1Rows && ut1rows.Count > 0)
                {
                    ColorCodeUnmatchedTable1Rows(ut1rows, mergedReport, table1Range, cc1, _mergeProps.OLEUnmatchedTable1RowsColor);
                }

                if (_mergeProps.AppendNewRows && ut2rows.Count > 0)
                {
                    AppendNewRowsToMergeReport(table1Range, table2Range, ut2rows, mergedReport, rr1, cc2);
                }

                // The notes column goes in last because inserting it shifts the cells to its
                // right.
                if (_mergeProps.AddChangeIndicatorColumn && mergedReport.Count > 0)
                {
                    CreateMergeReport(mergedReport, table1Range, cc1);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                if (table1Range != null) Utilities.MRCO(table1Range);
                if (table2Range != null) Utilities.MRCO(table2Range);
                xs.ResumeTriggers();
            }
        }

        /// <summary>
        /// Returns the kind of change made, or None, and only ever writes to cell1; any exception
        /// is logged and the value reached so far is returned.
        /// </summary>
        private btComparisonType CompareAndUpdateCellValues(Microsoft.Office.Interop.Excel.Range cell1, Microsoft.Office.Interop.Excel.Range cell2)
        {
            btComparisonType ct = btComparisonType.None;

            try
            {
                btCellType cell1Type = RangeUtilities.GetCellType(cell1);
                btCellType cell2Type = RangeUtilities.GetCellType(cell2);
                // When both cells have the same type, table 1 is overwritten only if the content
                // really differs under that type's rules.
                if (cell1Type == cell2Type)
                {
                    // push from table2 to table1
                    if (cell2Type == btCellType.Text)
                    {
                        // Compares the displayed Text; with IgnoreTextCase set, "abc" against
                        // "ABC" returns None and nothing is written.
                        if (!cell2.Text.ToString().Equals(cell1.Text.ToString(), _cellStringComp))
                        {
                            ct = btComparisonType.Value;
                            cell1.Value2 = cell2.Text.ToString();
                        }
                    }
                    else if (cell2Type == btCellType.Number)
                    {
                        string cell1F = cell1.NumberFormat == null ? "General" : cell1.NumberFormat.ToString();
                        string cell2F = cell2.NumberFormat == null ? "General" : cell2.NumberFormat.ToString();

                        // A Number cell type is taken to hold a double in Value2, so the casts
                        // rely on GetCellType.
                        double cell1V = (double)cell1.Value2;
                        double cell2V = (double)cell2.Value2;

                        // A changed value brings table 2's number format along; the format alone
                        // is compared only when the values are equal and CompareNumberFormats is
                        // set.
                        if (cell1V != cell2V)
                        {
                            cell1.Value2 = cell2V;
                            cell1.NumberFormat = cell2F;
                            ct = btComparisonType.Value;
                        }
                        else if (_mergeProps.CompareNumberFormats)
                        {
                            if (cell1F != cell2F)
                            {
                                cell1.NumberFormat = cell2F;
                                ct = btComparisonType.NumberFormat;
                            }
                        }
                    }
                    else if (cell2Type == btCellType.Formula)
                    {
                        if (!_mergeProps.SkipFormulas)
                        {
                            // R1C1 text is compared, so formulas with the same relative references
                            // at the same position in both tables count as equal.
                            string cell1V = cell1.FormulaR1C1Local.ToString();
                            string cell2V = cell2.FormulaR1C1Local.ToString();
                            if (cell1V != cell2V)
                            {
                                cell1.FormulaR1C1Local = cell2V;
                                ct = btComparisonType.Formula;
                            }
                        }
                    }
                    else if (cell2Type == btCellType.Date)
                    {
                        string cell1F = cell1.NumberFormat == null ? "" : cell1.NumberFormat.ToString();
                        string cell2F = cell2.NumberFormat == null ? "" : cell2.NumberFormat.ToString();

                        double cell1V = (double)cell1.Value2;
                        double cell2V = (double)cell2.Value2;

                        if (cell1V != cell2V)
                        {
                            cell1.Value2 = cell2V;
                            cell1.NumberFormat = cell2F;
                            ct = btComparisonType.Value;
                        }
                        else if (_mergeProps.CompareNumberFormats)
                        {
                            // An empty table 2 date format is never copied, so table 1 keeps its
                            // own format.
                            if (cell1F != cell2F && !String.IsNullOrEmpty(cell2F))
                            {
                                cell1.NumberFormat = cell2F;
                                ct = btComparisonType.DateFormat;
                            }
                        }
                    }
                }
                // value in table2 is blank
                else if (cell2Type == btCellType.Blank)
                {
                    // clear the cell value in table1
                    if (!_mergeProps.IgnoreTable2Blanks)
                    {
                        cell1.ClearContents();
                        ct = btComparisonType.Value;
                    }
                }
                // table1 does not hold a formula, or formulas are not skipped
                else if (cell1Type != btCellType.Formula || !_mergeProps.SkipFormulas)
                {
                    // change the cell in table1 to a text cell
                    if (cell2Type == btCellType.Text)
                    {
                        cell1.Value2 = cell2.Text.ToString();
                        ct = btComparisonType.Value;
                    }

                    // change the cell in table1 to a number cell
                    else if (cell2Type == btCellType.Number)
                    {
                        string cell2F = cell2.NumberFormat == null ? "General" : cell2.NumberFormat.ToString();

                        cell1.Value2 = (double)cell2.Value2;
                        cell1.NumberFormat = cell2F;
                        ct = btComparisonType.Value;
                    }

                    // change the cell in table1 to a formula cell
                    else if (cell2Type == btCellType.Formula)
                    {
                        cell1.FormulaR1C1Local = cell2.FormulaR1C1Local.ToString();
                        ct = btComparisonType.Formula;
                    }

                    // change the cell in table1 to a date cell
                    else if (cell2Type == btCellType.Date)
                    {
                        string cell2F = cell2.NumberFormat == null ? "" : cell2.NumberFormat.ToString();

                        cell1.Value2 = (double)cell2.Value2;
                        if (!String.IsNullOrEmpty(cell2F))
                        {
                            cell1.NumberFormat = cell2F;
                        }
                        ct = btComparisonType.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return ct;
        }

        /// <summary>
        /// Compares the match-column cells of one row in each range; only string-to-string and
        /// double-to-double pairs can match, and the result is set only when the cells of the first
        /// TableMatchProperties entry match.
        /// </summary>
        private bool IsMatchingRow(Microsoft.Office.Interop.Excel.Range range1, int r1, Microsoft.Office.Interop.Excel.Range range2, int r2)
        {
            bool retVal = true;
            bool isMatch = false;

            try
            {
                int compIndex = 0;
                foreach (TableMatchProperties tmp in _mergeProps.TableMatchProperties)
                {
                    // Column indexes are zero-based, so 1 is added for the 1-based Range indexer.
                    Microsoft.Office.Interop.Excel.Range cell1 = (Microsoft.Office.Interop.Excel.Range)range1[r1, (tmp.Column1Index + 1)];
                    Microsoft.Office.Interop.Excel.Range cell2 = (Microsoft.Office.Interop.Excel.Range)range2[r2, (tmp.Column2Index + 1)];

                    bool isMatchingVals = false;

                    if ((cell1.Value2 != null) && (cell2.Value2 != null))
                    {
                        // string compare
                        if (cell1.Value2 is string && cell2.Value2 is string)
                        {
                            isMatchingVals = cell1.Value2.ToString().Equals(cell2.Value2.ToString(), _tableColMatchStringComp);
                        }

                        else if (cell1.Value2 is double && cell2.Value2 is double)
                        {
                            double d1 = (double)cell1.Value2;
                            double d2 = (double)cell2.Value2;
                            isMatchingVals = d1 == d2;
                        }
                    }

                    // update our conditional isMatch attribute
                    if (isMatchingVals)
                    {
                        if (compIndex == 0)
                        {
                            isMatch = isMatch | retVal;
                        }
                    }

                    compIndex += 1;

                    Utilities.MRCO(cell1);
                    Utilities.MRCO(cell2);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return isMatch;
        }

        /// <summary>
        /// Adds one UnmatchedRow report item per row and fills numCols cells of that row with the
        /// given colour.
        /// </summary>
        private void ColorCodeUnmatchedTable1Rows(Dictionary<string, int> unmatchedTable1RowSet, List<MergeReportItem> mergedReport, Microsoft.Office.Interop.Excel.Range range, int numCols, int OLEUnmatchedTableRowColor)
        {
            foreach (KeyValuePair<string, int> kvp in unmatchedTable1RowSet)
            {
                mergedReport.Add(new MergeReportItem(kvp.Value, btMergeType.UnmatchedRow));
                for (int c = 1; c <= numCols; c++)
                {
                    // The as-cast yields null instead of throwing if the indexer returns something
                    // other than a Range, and such cells are skipped.
                    Microsoft.Office.Interop.Excel.Range cell = range[kvp.Value, c] as Microsoft.Office.Interop.Excel.Range;
                    if (cell != null)
                    {
                        Microsoft.Office.Interop.Excel.Interior interior = cell.Interior;
                        interior.Color = OLEUnmatchedTableRowColor;
                        Utilities.MRCO(interior);
                        Utilities.MRCO(cell);
                    }
                }
            }
        }

        /// <summary>
        /// Writes each unpaired table 2 row below the last row of table 1, copying cc2 columns even
        /// when table 2 is wider than table 1.
        /// </summary>
        private void AppendNewRowsToMergeReport(Microsoft.Office.Interop.Excel.Range range1, Microsoft.Office.Interop.Excel.Range range2, Dictionary<string, int> unmatchedTable2RowSet, List<MergeReportItem> mergedReport, int rr1, int cc2)
        {
            try
            {
                // Offsets are taken from the top-left cell of table 1, so new rows land directly
                // under the table.
                Microsoft.Office.Interop.Excel.Range anchor = range1[1, 1] as Microsoft.Office.Interop.Excel.Range;

                // With rr1 = 10 the first appended row is at offset 10, the 11th row of the table,
                // and its report item records row 11.
                int newRow = rr1;
                foreach (KeyValuePair<string, int> kvp in unmatchedTable2RowSet)
                {
                    mergedReport.Add(new MergeReportItem(newRow + 1, btMergeType.NewRow));
                    for (int i = 1; i <= cc2; i++)
                    {
                        Microsoft.Office.Interop.Excel.Range dest = anchor.Offset[newRow, i - 1] as Microsoft.Office.Interop.Excel.Range;
                        Microsoft.Office.Interop.Excel.Range src = range2[kvp.Value, i] as Microsoft.Office.Interop.Excel.Range;

                        if (dest != null && src != null)
                        {
                            // Formulas are copied as R1C1 text, so relative references follow the
                            // row to its new position; other cells copy their value.
                            if (Convert.ToBoolean(src.HasFormula))
                            {
                                dest.FormulaR1C1Local = src.FormulaR1C1Local.ToString();
                            }
                            else
                            {
                                dest.set_Value(Type.Missing, src.get_Value(Type.Missing));
                            }
                            // The local number format is copied after the content so the written
                            // value takes table 2's display format.
                            if (src.NumberFormatLocal != null)
                            {
                                dest.NumberFormatLocal = src.NumberFormatLocal.ToString();
                            }

                            Microsoft.Office.Interop.Excel.Interior interior = dest.Interior;
                            interior.Color = _mergeProps.OLENewRowColor;
                            Utilities.MRCO(interior);

                            Utilities.MRCO(dest);
                            Utilities.MRCO(src);
                        }
                    }
                    newRow += 1;
                }

                Utilities.MRCO(anchor);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Inserts a whole column immediately right of table 1's numCols columns and writes one
        /// note per report item in it.
        /// </summary>
        private void CreateMergeReport(List<MergeReportItem> mergedReport, Microsoft.Office.Interop.Excel.Range range, int numCols)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Range anchor = (Microsoft.Office.Interop.Excel.Range)range[1, 1];

                Microsoft.Office.Interop.Excel.Range z = anchor.Offset[0, numCols] as Microsoft.Office.Interop.Excel.Range;
                Microsoft.Office.Interop.Excel.Range z1 = z.EntireColumn;
                // Inserting the entire column shifts everything to the right of table 1 across the
                // whole sheet, not just the table rows.
                z1.Insert(XlInsertShiftDirection.xlShiftToRight, Type.Missing);
                Utilities.MRCO(z1);
                Utilities.MRCO(z);

                // Without a header row, row 1 of the column may hold a note for data row 1 instead
                // of a title.
                if (_mergeProps.Table1HasHeader)
                {
                    Microsoft.Office.Interop.Excel.Range y = anchor.Offset[0, numCols] as Microsoft.Office.Interop.Excel.Range;
                    y.Value2 = "Change Notes";
                    Utilities.MRCO(y);
                }

                foreach (MergeReportItem mri in mergedReport)
                {
                    // RowNumber is 1-based within the table, so it becomes the zero-based offset
                    // from the anchor.
                    Microsoft.Office.Interop.Excel.Range y1 = anchor.Offset[mri.RowNumber - 1, numCols] as Microsoft.Office.Interop.Excel.Range;
                    // Clears any formatting the note cell carries, such as a fill, before the note
                    // text from MergeDesc is written.
                    y1.ClearFormats();
                    y1.Value2 = mri.MergeDesc;
                    Utilities.MRCO(y1);
                }

                Utilities.MRCO(anchor);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Builds a key by joining the Text of each match cell with a trailing "|"; for example
        /// cells "A" and "7" give "A|7|".
        /// </summary>
        private string GetRowKey(Microsoft.Office.Interop.Excel.Range range, int row)
        {
            // An empty key is returned only when there are no match columns or the first cell
            // throws; RunQuery skips such rows.
            string key = "";
            try
            {
                foreach (TableMatchProperties tmp in _mergeProps.TableMatchProperties)
                {
                    Microsoft.Office.Interop.Excel.Range cell = (Microsoft.Office.Interop.Excel.Range)range[row, (_keyFromTable2 ? tmp.Column2Index : tmp.Column1Index) + 1];

                    // Text is the displayed string, so cells holding the same number shown with
                    // different formats give different keys.
                    string cellVal = cell.Text != null ? cell.Text : "";
                    key += (cellVal + "|");

                    Utilities.MRCO(cell);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return key;
        }
    }
}
