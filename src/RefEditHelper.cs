/*
 * Chooses a starting range and an adjacent cell address from the live Excel selection, used range
 * or tables, depending on the range type it is built with, and records the window and screen
 * rectangle to position against. The constructor sends control to exactly one Set* method, and
 * each of them builds ParsedRange and _adjacentCell from interop ranges. When no usable range is
 * found they fall back to SetFailSafeRange, which points at A1. UpdateWindowHandle later
 * re-activates the book, sheet and address held in ParsedRange, then captures the window again.
 * Every method logs and swallows its own exceptions, so properties can stay null when Excel calls
 * fail.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class RefEditHelper
    {
        /// <summary>
        /// Address of the cell next to the chosen range; it is "A1" after the fail-safe path, and
        /// stays null if no setter reaches an assignment.
        /// </summary>
        private string _adjacentCell;
        private btRefEditRangeType _rangeType;
        private btRangeValueType _valueType;

        /// <summary>
        /// Each range setter catches its own errors, so a failure there still lets SetWindowAndRect
        /// run; the outer catch only sees errors from the dispatch or the window capture, and those
        /// leave Window and Rect unset.
        /// </summary>
        public RefEditHelper(
            btRefEditRangeType rangeType,
            btRangeValueType valueType
        )
        {
            try
            {
                _rangeType = rangeType;
                _valueType = valueType;

                // Starts empty; only SetUsedRangeOrTableAddress gives it another value, so for
                // every other range type it stays empty.
                TableName = "";

                // Only one setter runs. For example, SelectAdjacentRangePlusOne passes offset 1,
                // while any value not tested above, including the plain adjacent-range type, falls
                // to the final else with the default offset 0.
                if (_rangeType == btRefEditRangeType.UsedRange)
                    SetUsedRangeAddress();
                else if (_rangeType == btRefEditRangeType.UsedRangeOrTable)
                    SetUsedRangeOrTableAddress();
                else if (_rangeType == btRefEditRangeType.InputOnly)
                    SetInputOnlyRangeAddress();
                else if (_rangeType == btRefEditRangeType.OutputOnly)
                    SetOutputOnlyRangeAddress();
                else if (_rangeType == btRefEditRangeType.Selection)
                    SetSelectionRangeAddress();
                else if (_rangeType == btRefEditRangeType.SelectAdjacentRangePlusOne)
                    SetRangeAddressAndAdjacentCell(1);
                else
                    SetRangeAddressAndAdjacentCell();

                SetWindowAndRect();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public WindowWrapper Window { get; private set; }
        public System.Drawing.Rectangle Rect { get; private set; }
        /// <summary>
        /// The setter is public, so callers may replace the range, and ActivateParsedRange works on
        /// whatever value is current when it runs.
        /// </summary>
        public ParsedRange ParsedRange { get; set; }
        public btRefEditRangeType RefEditRangeType { get { return _rangeType; } }
        public btRangeValueType RangeValueType { get { return _valueType; } }
        public string AdjacentCell { get { return _adjacentCell; } }
        public string TableName { get; private set; }

        private void SetWindowAndRect()
        {
            Window = new WindowWrapper();
            // The rectangle is read once from the handle at this moment and is not refreshed by
            // itself; UpdateWindowHandle is the way to capture it again.
            Rect = NativeMethods.GetWindowRectangle(Window.Handle);
        }

        public void UpdateWindowHandle()
        {
            try
            {
                // Activation runs first, so the new wrapper and rectangle are taken after Excel
                // has switched to ParsedRange's book and sheet and selected its address.
                ActivateParsedRange();
                SetWindowAndRect();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// The offset shifts the adjacent cell away from the data: downward when rows are used and
        /// rightward when a range to the left is chosen; 0 keeps the plain neighbouring position.
        /// </summary>
        private void SetRangeAddressAndAdjacentCell(int offset = 0)
        {
            try
            {
                Excel.Range targetRange = null;
                Excel.Range selectedRange = null;
                Excel.Range selectedAndUsedRangeIntersection = null;
                Excel.Range nonBlankRangeAboveRangeStart = null;
                Excel.Range nonBlankRangeLeftOfRangeStart = null;

                selectedRange = ComHelper.GetSelectedRange();
                selectedAndUsedRangeIntersection = ComHelper.GetSelectedAndUsedRangeIntersection();
                // The part of the selection that lies inside the used range is preferred, so a
                // whole-column selection shrinks to its data; without an intersection, the raw
                // selection is used.
                Excel.Range rowRange = selectedAndUsedRangeIntersection ?? selectedRange;

                if (!RangeUtilities.RangeIsBlank(rowRange)) // selected range contains a non-blank cell, just return the next row as the adjacent cell
                {
                    targetRange = rowRange;
                    // The cell below the range is returned as a relative reference, moved a
                    // further offset rows down.
                    _adjacentCell = RangeUtilities.GetCellBelowRange(targetRange, btRefType.Relative, offset);
                }
                else
                {
                    // find the closest available row that contains at least one non-blank cell
                    AdjacentRangeSelector adjacentRangeSelector = new AdjacentRangeSelector();
                    // Both searches look outward from rowRange using the same value type, and they
                    // leave the selector's LastRowBlank and LastColumnBlank flags set for the
                    // choice below.
                    nonBlankRangeAboveRangeStart = adjacentRangeSelector.GetNonBlankRangeAboveCell(rowRange, _valueType);
                    nonBlankRangeLeftOfRangeStart = adjacentRangeSelector.GetNonBlankRangeLeftOfCell(rowRange, _valueType);

                    // The left range wins when only it exists, or when both exist and the selector
                    // reports the last row blank but not the last column. Worked case: above
                    // found, left found, LastRowBlank false, so the above range is chosen and
                    // targetRowOffset becomes offset.
                    int targetRowOffset = 0;
                    int targetColumnOffset = 0;

                    // if either the range above or left of the rowRange start are blank but not both, select the one with data
                    if (nonBlankRangeAboveRangeStart == null && nonBlankRangeLeftOfRangeStart != null ||
                            nonBlankRangeAboveRangeStart != null && nonBlankRangeLeftOfRangeStart != null && adjacentRangeSelector.LastRowBlank && !adjacentRangeSelector.LastColumnBlank)
                    {
                        // select data area left of the rowRange start, start on the same row, but offset toward the right
                        targetRange = nonBlankRangeLeftOfRangeStart;
                        targetColumnOffset = offset;
                    }
                    else if (nonBlankRangeAboveRangeStart != null) // select data area above the rowRange start, start on the same column...
                    {
                        // ...but offset toward the bottom
                        targetRange = nonBlankRangeAboveRangeStart;
                        targetRowOffset = offset;
                    }
                    else  // both the range left of range start and the range above range start are blank
                    {
                        // just select the range identified above as the rowRange
                        targetRange = rowRange;
                    }

                    // The cell is taken from rowRange's first cell rather than from targetRange,
                    // with the column offset passed first and the row offset second; at most one
                    // of them is non-zero.
                    _adjacentCell = RangeUtilities.GetFirstCellAddressOfRange(rowRange, targetColumnOffset, targetRowOffset);
                }

                // targetRange is null only when rowRange was null, because every branch assigns
                // either a non-null search result or rowRange itself.
                if (targetRange != null)
                    ParsedRange = new ParsedRange(targetRange);
                else
                    SetFailSafeRange();

                // dispose of Excel Interop objects
                Utilities.MRCO(nonBlankRangeLeftOfRangeStart);
                Utilities.MRCO(nonBlankRangeAboveRangeStart);
                Utilities.MRCO(targetRange);
                Utilities.MRCO(rowRange);
                Utilities.MRCO(selectedRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void SetInputOnlyRangeAddress()
        {
            try
            {
                bool isAbsolute = true;
                // Prefers the selection clipped to the used range; a null here means there is no
                // usable intersection.
                Excel.Range intersectionRange = ComHelper.GetSelectedAndUsedRangeIntersection();

                if (intersectionRange == null)
                {
                    intersectionRange = ComHelper.GetSelectedRange();
                    isAbsolute = false;
                }

                if (intersectionRange != null)
                {
                    ParsedRange = new ParsedRange(intersectionRange);
                    // The adjacent cell is the relative address just below the input range.
                    _adjacentCell = RangeUtilities.GetCellBelowRange(intersectionRange, btRefType.Relative);
                }
                else
                {
                    SetFailSafeRange();
                }

                // dispose of Excel Interop objects
                Utilities.MRCO(intersectionRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void SetOutputOnlyRangeAddress()
        {
            try
            {
                Excel.Range rangeSelection = ComHelper.GetSelectedRange();

                if (rangeSelection != null)
                {
                    ParsedRange = new ParsedRange(rangeSelection);
                    // Output needs one anchor cell, so a multi-cell selection is reduced to a
                    // single cell, and the adjacent cell is that same cell rather than a
                    // neighbour.
                    ParsedRange.ForceToSingleCell();
                    _adjacentCell = ParsedRange.FirstCellAddress;
                }
                else
                {
                    SetFailSafeRange();
                }

                // dispose of Excel Interop objects
                Utilities.MRCO(rangeSelection);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void SetSelectionRangeAddress()
        {
            try
            {
                Excel.Range rangeSelection = ComHelper.GetSelectedRange();

                if (rangeSelection != null)
                {
                    ParsedRange = new ParsedRange(rangeSelection);
                    // For a plain selection, the adjacent cell is the row after the selection as
                    // ParsedRange reports it.
                    _adjacentCell = ParsedRange.NextRowAddress;
                }
                else
                {
                    SetFailSafeRange();
                }

                // dispose of Excel Interop objects
                Utilities.MRCO(rangeSelection);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void SetUsedRangeAddress()
        {
            try
            {
                // If the active sheet is not a Worksheet, the cast yields null and nothing is set,
                // not even the fail-safe, so ParsedRange and _adjacentCell stay null.
                Worksheet worksheet = XL.App.ActiveSheet as Worksheet;
                if (worksheet != null)
                {
                    Excel.Range usedRange = worksheet.UsedRange;
                    if (usedRange != null)
                    {
                        ParsedRange = new ParsedRange(usedRange);
                        _adjacentCell = RangeUtilities.GetCellBelowRange(usedRange, btRefType.Relative);

                        // dispose of Excel Interop objects
                        Utilities.MRCO(usedRange);
                    }
                    else
                    {
                        SetFailSafeRange();
                    }

                    // dispose of Excel Interop objects
                    Utilities.MRCO(worksheet);
                }             
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void SetUsedRangeOrTableAddress()
        {
            try
            {
                Excel.Range rangeSelection = ComHelper.GetSelectedRange();
                if (rangeSelection != null)
                {
                    bool tableFound = false;
                    Worksheet worksheet = rangeSelection.Worksheet as Worksheet;
                    // Tables on the selection's sheet are checked before the used range is
                    // considered.
                    Excel.ListObjects listObjects = worksheet.ListObjects as Excel.ListObjects;
                    if (listObjects != null && listObjects.Count > 0)
                    {
                        var listObject_Count = listObjects.Count;
                        // Interop collections are 1-based, so the index runs from 1 to Count
                        // inclusive.
                        for (int listObject_Index = 1; listObject_Index <= listObject_Count; listObject_Index++)
                        {
                            Excel.ListObject listObject = listObjects[listObject_Index] as Excel.ListObject;
                            Excel.Range rangeList = listObject.Range;

                            // The loop does not stop at a match, so each intersecting table
                            // overwrites the previous one and the last one wins; if tables 1 and 3
                            // both touch the selection, table 3 supplies the range and name.
                            if (RangeUtilities.RangesIntersect(rangeSelection, rangeList))
                            {
                                ParsedRange = new ParsedRange(rangeList);
                                tableFound = true;
                                TableName = listObject.Name;
                            }

                            // dispose of Excel Interop objects
                            Utilities.MRCO(rangeList);
                            Utilities.MRCO(listObject);
                        }
                    }

                    if (!tableFound)
                    {
                        // With no table touching the selection, the whole used range is taken and
                        // the sheet name stands in as TableName.
                        Excel.Range usedRange = worksheet.UsedRange;
                        ParsedRange = new ParsedRange(usedRange);
                        TableName = ParsedRange.SheetName;
                        // dispose of Excel Interop objects
                        Utilities.MRCO(usedRange);
                    }

                    // This is computed from whichever ParsedRange was chosen above, table or used
                    // range.
                    _adjacentCell = ParsedRange.NextRowAddress;

                    // dispose of Excel Interop objects
                    Utilities.MRCO(listObjects);
                    Utilities.MRCO(worksheet);
                }
                else
                {
                    SetFailSafeRange();
                }

                // dispose of Excel Interop objects
                Utilities.MRCO(rangeSelection);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Points at A1 of the active sheet. If there is no active workbook, or it is hidden,
        /// ParsedRange is left as it was, but _adjacentCell is still set to "A1".
        /// </summary>
        private void SetFailSafeRange()
        {
            try
            {
                Workbook workbook = XL.App.ActiveWorkbook;
                if (workbook != null && !BookUtilities.IsWorkbookHidden(workbook))
                {                    
                    Worksheet worksheet = workbook.ActiveSheet as Worksheet;
                    if (worksheet != null)
                    {
                        Excel.Range failSafeRange = worksheet.Range["A1"];
                        ParsedRange = new ParsedRange(failSafeRange);

                        // dispose of Excel Interop objects
                        Utilities.MRCO(failSafeRange);
                        Utilities.MRCO(worksheet);
                    }

                    // dispose of Excel Interop objects
                    Utilities.MRCO(workbook);
                }

                _adjacentCell = "A1";
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void ActivateParsedRange()
        {
            try
            {
                // Nothing to activate without a range; the window capture that follows in
                // UpdateWindowHandle still runs.
                if (ParsedRange == null)
                    return;

                Excel.Workbooks workbooks = XL.App.Workbooks;
                if (workbooks == null)
                    return;

                bool bookFound = false;
                bool sheetFound = false;

                // activate the workbook and worksheet
                var workbooks_Count = workbooks.Count;
                for (int workbooks_Index = 1; workbooks_Index <= workbooks_Count; workbooks_Index++)
                {
                    Workbook workbook = workbooks[workbooks_Index];

                    // Books are matched by name only, and the first match ends the outer loop even
                    // if its sheet is not found.
                    if (workbook.Name == ParsedRange.BookName)
                    {
                        bookFound = true;
                        workbook.Activate();

                        Sheets worksheets = workbook.Sheets;
                        var sheet_Count = worksheets.Count;
                        for (int sheet_Index = 1; sheet_Index <= sheet_Count; sheet_Index++)
                        {
                            Worksheet worksheet = worksheets[sheet_Index] as Worksheet;
                            // Non-worksheet sheets cast to null and are skipped; the sheet is
                            // matched by name against ParsedRange.
                            if (worksheet != null && worksheet.Name == ParsedRange.SheetName)
                            {
                                sheetFound = true;

                                // A hidden or very hidden sheet still counts as found and stops
                                // the search, but it is neither activated nor selected, since
                                // selecting on a sheet that is not visible is not possible.
                                if (worksheet.Visible == XlSheetVisibility.xlSheetVisible)
                                {
                                    worksheet.Activate();
                                    // The stored address is re-resolved on the activated sheet and
                                    // selected, so the user sees the range the helper will use.
                                    Excel.Range failSafeRange = worksheet.Range[ParsedRange.RangeAddress];
                                    failSafeRange.Select();

                                    // dispose of Excel Interop objects
                                    Utilities.MRCO(failSafeRange);
                                }

                                // dispose of Excel Interop objects
                                Utilities.MRCO(worksheet);
                            }

                            // Stops at the first sheet with a matching name, after that sheet has
                            // been handled.
                            if (sheetFound)
                                break;
                        }

                        // dispose of Excel Interop objects
                        Utilities.MRCO(worksheets);
                    }

                    // dispose of Excel Interop objects
                    Utilities.MRCO(workbook);

                    // Stops after the first workbook with a matching name, once its sheets have
                    // been searched.
                    if (bookFound)
                        break;
                }

                // dispose of Excel Interop objects
                Utilities.MRCO(workbooks);
            }
            catch (Exception ex)
            {
                // Activation is best-effort; any interop error is logged and the caller continues.
                EventLogger.LogEvent(ex);
            }
        }
    }
}
