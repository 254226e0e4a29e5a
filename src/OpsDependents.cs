/*
 * Builds a list of dependency pairs for the active worksheet in Excel, each pairing a source range
 * with a range that depends on it. CreateDependentsList is the entry point: it parses the used
 * range, then fills the list either from every formula cell's direct precedents or by walking each
 * used cell and following Excel's dependent tracer arrows. It then gathers the workbook's named
 * ranges, sorts the pairs by source column then row, and gives a name to any source or target
 * whose full address matches a named range. Results are read through Dependents and
 * BaseParsedRange; COM objects are released through Utilities.MRCO once used, and errors are
 * logged or swallowed rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    class OpsDependents
    {
        /// <summary>
        /// Parsed used range of the active sheet; set only when CreateDependentsList finds a used
        /// range, and otherwise left as it was.
        /// </summary>
        private ParsedRange _prBase;
        /// <summary>
        /// Null until the first CreateDependentsList call, which replaces it with a new list every
        /// time, even when no sheet is active.
        /// </summary>
        private List<DependencySet> _dependents;
        /// <summary>
        /// Named ranges of the workbook, filled before UpdateDependentsNames runs and read only
        /// there.
        /// </summary>
        private List<ParsedRange> _namedParsedRanges;

        public OpsDependents()
        {
        }

        public List<DependencySet> Dependents
        {
            get
            {
                return _dependents;
            }
        }

        public ParsedRange BaseParsedRange
        {
            get
            {
                return _prBase;
            }
        }

        /// <summary>
        /// With directOnly true, each pair is a precedent cell and the formula cell that uses it;
        /// with false, each pair is a used cell and a dependent found through tracer arrows. Any
        /// exception is logged, so the list may be left partly filled.
        /// </summary>
        public void CreateDependentsList(bool directOnly=true)
        {
            _dependents = new List<DependencySet>();
            try
            {
                var sheet = XL.App.ActiveSheet as Excel.Worksheet;
                // ActiveSheet is not a Worksheet when a chart sheet is active, so the cast gives
                // null.
                if (sheet == null) { return; }
                var usedRange = sheet.UsedRange;
                if (usedRange != null)
                {
                    _prBase = new ParsedRange(usedRange);
                    if (directOnly)
                    {
                        SetDependentsFromFormulaCells(sheet);
                    }
                    else
                    {
                        GenerateDependencySets(sheet, usedRange);
                    }
                    // Names are applied after sorting and after the list is built, because
                    // UpdateDependentsNames edits the pairs already in _dependents.
                    _namedParsedRanges = GetNamedParsedRanges(sheet);
                    SortDependents();
                    UpdateDependentsNames();
                    Utilities.MRCO(usedRange);
                }
                //clean up
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void GenerateDependencySets(Excel.Worksheet sheet, Excel.Range usedRange)
        {
            // An empty or single-cell used range yields no pairs.
            if (usedRange == null || usedRange.Count <= 1) { return; }
            var xls = new XLSpeed();
            try
            {
                // Existing arrows are cleared first so that NavigateArrow in GetCellDependents
                // sees only the arrows drawn by this loop.
                sheet.ClearArrows();
                // Triggers stay suspended for the whole walk and are resumed in the finally block
                // even after an exception.
                xls.SuspendTriggers();
                var rows = RangeUtilities.GetRangeRowCount(usedRange);
                var cols = RangeUtilities.GetRangeColumnCount(usedRange);

                //start at the upper left corner cell of used range
                var upperLeftCell = usedRange[1, 1] as Excel.Range;
                if (upperLeftCell != null)
                {
                    // Walks column by column; for a used range of B2:C3 the order is B2, B3, C2,
                    // C3.
                    for (var colIndex = 0; colIndex < cols; colIndex++)
                    {
                        for (var rowIndex = 0; rowIndex < rows; rowIndex++)
                        {
                            var cell = upperLeftCell.Offset[rowIndex, colIndex];
                            // ShowDependents(false) draws one level of dependent arrows for the
                            // cell, and ShowDependents(true) below removes it, so arrows do not
                            // pile up from cell to cell; a failure in between skips that removal.
                            try
                            {
                                //get cell dependencies
                                cell.ShowDependents(false);
                                var parsedRange = new ParsedRange(cell);
                                // The cell's own first address is passed so that GetCellDependents
                                // can stop when an arrow leads back to the cell.
                                var dependents = GetCellDependents(cell, parsedRange.FirstCellAddress);

                                if (dependents != null && dependents.Count > 0)
                                {
                                    foreach (ParsedRange dependeeR in dependents)
                                    {
                                        // The cell goes first and its dependent second, the same
                                        // argument order SetDependentsFromFormulaCells uses for
                                        // precedent and formula cell.
                                        DependencySet ds = new DependencySet(parsedRange, dependeeR);
                                        _dependents.Add(ds);
                                    }
                                }
                                cell.ShowDependents(true);
                            }
                            catch {  }
                            //clean up
                            Utilities.MRCO(cell);
                        }
                    }
                    Utilities.MRCO(upperLeftCell);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xls.ResumeTriggers();
            }
        }


        private void SetDependentsFromFormulaCells(Excel.Worksheet sheet)
        {
            try
            {
                var range = RangeUtilities.GetFormulaCells(sheet);
                // A null result means there are no formula cells, and the list stays empty.
                if (range == null) return;
                foreach (Excel.Range cell in range)
                {
                    try
                    {
                        ParsedRange target = new ParsedRange(cell);
                        // Enumerating the precedents yields single cells, so a formula such as
                        // =SUM(A1:A3) in B1 adds three pairs: A1, A2 and A3 each with B1.
                        foreach (Excel.Range source in cell.DirectPrecedents)
                        {
                            ParsedRange parsedSource = new ParsedRange(source);
                            DependencySet ds = new DependencySet(parsedSource, target);
                            _dependents.Add(ds);
                        }
                    }
                    catch (Exception)
                    {
                        //don't stop: a cell without precedents is skipped
                    }
                    //clean up
                    Utilities.MRCO(cell);
                }
                //clean up
                Utilities.MRCO(range);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
               //catch errors like 'DirectPrecedents are to another book'
            }
            catch(Exception)
            {
                //don't stop
            }
        }

        /// <summary>
        /// Reads dependent arrows 1 through 7, taking the first reference on each, so at most seven
        /// dependents are returned per cell. The loop stops on a null result, on any exception, or
        /// when an arrow leads back to the cell itself. The result is never null but may be empty.
        /// </summary>
        public List<ParsedRange> GetCellDependents(Excel.Range cell, string cellAddress)
        {
            List<ParsedRange> ranges = new List<ParsedRange>();
            try
            {
                for (int i = 1; i <= 7; i++)
                {
                    try
                    {
                        var depRange = cell.NavigateArrow(false, i, 1) as Excel.Range;
                        if (depRange == null) { break; }
                        // A relative A1 address without dollar signs, so cellAddress must be
                        // passed in the same form for the stop test to match.
                        string cellAddressAtArrow = depRange.Address[false, false, Excel.XlReferenceStyle.xlA1, null, null];
                        if (cellAddress == cellAddressAtArrow)
                        {
                            Utilities.MRCO(depRange);
                            break;
                        }

                        var parsedRange = new ParsedRange(depRange);
                        ranges.Add(parsedRange);
                        //clean up
                        Utilities.MRCO(depRange);
                    }
                    catch
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return ranges;
        }

        /// <summary>
        /// Collects every workbook name whose RefersToRange resolves; names that refer to constants
        /// or formulas throw there and are skipped. Each parsed range keeps the name's text.
        /// </summary>
        private List<ParsedRange> GetNamedParsedRanges(Excel.Worksheet sheet)
        {
            var namedRanges = new List<ParsedRange>();
            try
            {
                Excel.Workbook wb = sheet.Parent as Excel.Workbook;
                if (wb != null)
                {
                    var names = wb.Names;
                    if (names != null)
                    {
                        var n = names.Count;
                        for (int i = 1; i <= n; i++)
                        {
                            Excel.Name name;
                            try
                            {
                                // A name that cannot be read is skipped instead of ending the
                                // loop.
                                name = names.Item(i);
                            }
                            catch { continue; }
                            if (name != null)
                            {
                                Excel.Range range = null;
                                try
                                {
                                    range = name.RefersToRange;
                                }
                                catch{ }
                                if (range != null)
                                {
                                    ParsedRange parsedR = new ParsedRange(range, false, name.Name); 
                                    namedRanges.Add(parsedR);
                                    //clean up
                                    Utilities.MRCO(range);
                                }
                                //clean up
                                Utilities.MRCO(name);
                            }
                        }
                        //clean up
                        Utilities.MRCO(names);
                    }
                    //clean up
                    Utilities.MRCO(wb);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return namedRanges;
        }

        /// <summary>
        /// Orders pairs by source column, then by source row; sources at C2 and A5 give 1 - 3 = -2,
        /// so A5 comes first. Pairs where either source is null compare equal to the other, and
        /// List.Sort is not stable, so tied pairs can change order.
        /// </summary>
        private void SortDependents()
        {
            if (_dependents == null || _dependents.Count == 0) { return; }
            try
            {
                _dependents.Sort((ds1, ds2) =>
                {
                    int order = 0;
                    if (ds1.SourceParsedRange != null && ds2.SourceParsedRange != null)
                    {
                        int compareCols = ds1.SourceParsedRange.ColumnNumber - ds2.SourceParsedRange.ColumnNumber;
                        if (compareCols == 0)
                        {
                            order = ds1.SourceParsedRange.RowNumber - ds2.SourceParsedRange.RowNumber;
                        }
                        else
                        {
                            order = compareCols;
                        }
                    }
                    return order;
                });
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void UpdateDependentsNames()
        {
            try
            {
                if (_dependents == null || _namedParsedRanges == null || _namedParsedRanges.Count == 0) { return; }
                // Two names with the same full address make ToDictionary throw; the exception is
                // logged and no names are applied.
                var dict = _namedParsedRanges.ToDictionary(pr => pr.FullAddress, pr => pr.NamedRangeName);
                foreach(DependencySet ds in _dependents)
                {
                    string name;
                    // Source and target are looked up separately, so a pair can receive a name on
                    // either end, both, or neither.
                    if (dict.TryGetValue(ds.SourceParsedRange.FullAddress, out name))
                    {
                        ds.SourceParsedRange.NamedRangeName = name;
                    }
                    if (dict.TryGetValue(ds.TargetParsedRange.FullAddress, out name))
                    {
                        ds.TargetParsedRange.NamedRangeName = name;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
