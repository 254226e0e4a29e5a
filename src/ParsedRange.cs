/*
 * Captures an Excel range as plain book and sheet names plus first and last row and column
 * numbers, so addresses can be rebuilt later without keeping the COM range. ParsedRange reads the
 * names once through the worksheet and its parent workbook and stores the corners through
 * SetCellValues. It can then clip the corners to the sheet's used range or shift the top row past
 * a header. ParsedRangeExt uses these fields to build the shortest reference that works from a
 * base range's sheet, and checks whether the book and sheet are still open. ParsedRangeFactory
 * creates instances from addresses, from explicit book and sheet names, or from each area of a
 * selection, logging any failures.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Valsavo
{
    public class ParsedRange
    {
        /// <summary>
        /// The *Original fields keep the names seen when the object was built. UpdateCurrentRange
        /// changes only the current names, and MinimalBookAndSheetNames compares the two sets to
        /// decide how much qualification an address needs.
        /// </summary>
        private string _bookNameOriginal;
        private string _sheetNameOriginal;
        private string _bookName;
        private string _sheetName;
        private string _bookFullName;
        private string _bookFullNameOriginal;
        private string _namedRangeName;

        /// <summary>
        /// Remembers the top row as it was first set, so SetFirstRowAsHeader can tell whether
        /// _firstRow has already been moved down by one.
        /// </summary>
        private int _headerRow = 0;
        private int _firstRow = 0;
        private int _lastRow = 0;
        private int _firstCol = 0;
        private int _lastCol = 0;
        private string _firstColLetters = "";
        private string _lastColLetters = "";
        /// <summary>
        /// Read by SetCellValues to clip right after the corners are set.
        /// SetIntersectionWithUsedRangeValues sets it to true once it has clipped.
        /// </summary>
        private bool _intersectWithUsedRange = false;
        /// <summary>
        /// Records that turning the header on pushed _lastRow down to keep at least one row, so
        /// turning it off can undo exactly that step.
        /// </summary>
        private bool _lastRowExtendedForHeader = false;

        //Public Constructors
        public ParsedRange(Range range, bool intersectWithUsedRange = false, string namedRangeName = "")
        {
            // Any failure while reading names or cells is logged and swallowed, so the caller gets
            // a partly filled object (for example null names and zero rows) instead of an
            // exception.
            try
            {
                Worksheet objSheet = range.Worksheet;
                if (objSheet != null)
                {
                    _sheetName = objSheet.Name;
                    _sheetNameOriginal = _sheetName;
                    // The parent is cast with as, so a parent that is not a Workbook leaves the
                    // book names null. BookAndSheetNames then falls back to a sheet-only prefix.
                    Workbook objBook = objSheet.Parent as Workbook;
                    if (objBook != null)
                    {
                        _bookName = objBook.Name;
                        _bookNameOriginal = _bookName;
                        _bookFullName = objBook.FullName;
                        _bookFullNameOriginal = _bookFullName;
                        Utilities.MRCO(objBook);
                    }
                    Utilities.MRCO(objSheet);
                    // These settings are stored before SetCellValues because it reads
                    // _intersectWithUsedRange to decide whether to clip to the used range.
                    _namedRangeName = namedRangeName;
                    _intersectWithUsedRange = intersectWithUsedRange;
                    SetCellValues(range);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Copies names and corners from another instance and clears the named range name.
        /// _intersectWithUsedRange is still false while SetCellValues runs, so clipping happens
        /// only once, through the explicit call below.
        /// </summary>
        public ParsedRange(ParsedRange parsedRange, bool intersectWithUsedRange)
        {
            _bookName = parsedRange.BookName;
            _bookNameOriginal = parsedRange.BookNameOriginal;
            _bookFullName = parsedRange.BookFullName;
            _bookFullNameOriginal = parsedRange.BookFullNameOriginal;
            _sheetName = parsedRange.SheetName;
            _sheetNameOriginal = parsedRange.SheetNameOriginal;
            _namedRangeName = "";
            SetCellValues(parsedRange.RowNumber, parsedRange.ColumnNumber, parsedRange.LastRowNumber, parsedRange.LastColumnNumber);
            _intersectWithUsedRange = intersectWithUsedRange;
            if (_intersectWithUsedRange)
            {
                SetIntersectionWithUsedRangeValues();
            }
        }
        /// <summary>
        /// Keeps the source's book and sheet names but takes the corners from outputRangeAddress
        /// through SetCellValues(string). If that lookup fails, the corners fall back to A1.
        /// </summary>
        public ParsedRange(ParsedRange parsedRange, string outputRangeAddress, bool intersectWithUsedRange, string namedRangeName = "")
        {
            _bookName = parsedRange.BookName;
            _bookNameOriginal = parsedRange.BookNameOriginal;
            _bookFullName = parsedRange.BookFullName;
            _bookFullNameOriginal = parsedRange.BookFullNameOriginal;
            _sheetName = parsedRange.SheetName;
            _sheetNameOriginal = parsedRange.SheetNameOriginal;
            _namedRangeName = namedRangeName;
            _intersectWithUsedRange = intersectWithUsedRange;
            SetCellValues(outputRangeAddress);
        }

        /// <summary>
        /// The corners may arrive in any order, and SetCellValues swaps them so first is never
        /// greater than last. For example, r1=5, c1=3, r2=2, c2=1 gives rows 2 to 5 and columns 1
        /// to 3.
        /// </summary>
        public ParsedRange(ParsedRange parsedRange, int r1, int c1, int r2, int c2, bool intersectWithUsedRange, string namedRangeName = "")
        {
            _bookName = parsedRange.BookName;
            _bookNameOriginal = parsedRange.BookNameOriginal;
            _bookFullName = parsedRange.BookFullName;
            _bookFullNameOriginal = parsedRange.BookFullNameOriginal;
            _sheetName = parsedRange.SheetName;
            _sheetNameOriginal = parsedRange.SheetNameOriginal;
            _namedRangeName = namedRangeName;
            _intersectWithUsedRange = intersectWithUsedRange;
            SetCellValues(r1, c1, r2, c2);
        }

        //Private properties
        private string BookAndSheetNames
        {
            // Builds an external-reference prefix and doubles any apostrophe inside the names:
            // book Q1.xlsx with sheet Bob's gives '[Q1.xlsx]Bob''s'!. With no book name only the
            // quoted sheet is used. With no sheet name the prefix is empty, so the address stays
            // local.
            get
            {
                if (string.IsNullOrEmpty(_bookName) == false && string.IsNullOrEmpty(_sheetName) == false)
                {
                    return "'[" + _bookName.Replace("'", "''") + "]" + _sheetName.Replace("'", "''") + "'!";
                }
                else if (string.IsNullOrEmpty(_sheetName) == false)
                {
                    return "'" + _sheetName.Replace("'", "''") + "'!";
                }
                else
                {
                    return "";
                }
            }
        }
        private string SheetNameWithBang
        {
            get
            {
                if (string.IsNullOrEmpty(_sheetName) == false)
                {
                    return "'" + _sheetName.Replace("'", "''") + "'!";
                }
                else
                {
                    return "";
                }
            }
        }
        private string MinimalBookAndSheetNames
        {
            // Qualifies only what changed since construction. A changed book name gives the full
            // book-and-sheet prefix, and a changed sheet name alone gives the sheet prefix. If
            // neither changed, the result is empty, so the address stays relative to the original
            // sheet. The comparisons are exact and case-sensitive.
            get
            {
                if (_bookName != _bookNameOriginal)
                {
                    return "'[" + _bookName.Replace("'", "''") + "]" + _sheetName.Replace("'", "''") + "'!";
                }
                else if (_sheetName != _sheetNameOriginal)
                {
                    return "'" + _sheetName.Replace("'", "''") + "'!";
                }
                else
                {
                    return "";
                }
            }
        }

        //Public properties
        public string BookName
        {
            get { return _bookName; }
        }
        public string BookNameOriginal
        {
            get { return _bookNameOriginal; }
        }
        public string BookFullName
        {
            get { return _bookFullName; }
        }
        public string BookFullNameOriginal
        {
            get { return _bookFullNameOriginal; }
        }
        public string SheetName
        {
            get { return _sheetName; }
        }
        public string SheetNameOriginal
        {
            get { return _sheetNameOriginal; }
        }
        public string NamedRangeName
        {
            get
            {
                return _namedRangeName;
            }
            set
            {
                _namedRangeName = value;
            }
        }

        //the row part of the the first cell of the range
        public int RowNumber
        {
            get { return _firstRow; }
        }
        //the column part of the the first cell of the range as an integer
        public int ColumnNumber
        {
            get { return _firstCol; }
        }
        //the column part of the the first cell of the range as a letter or letters
        public string ColumnLetter
        {
            get { return _firstColLetters; }
        }
        //the row part of the the last cell of the range
        public int LastRowNumber
        {
            get { return _lastRow; }
        }
        //the column part of the the last cell of the range as an integer
        public int LastColumnNumber
        {
            get { return _lastCol; }
        }
        //the column part of the the last cell of the range as a letter or letters
        public string LastColumnLetter
        {
            get { return _lastColLetters; }
        }

        //Indicates the total number of rows in the range
        public int RowCount
        {
            // Inclusive count from the stored corners: rows 3 to 7 give 5. After
            // SetFirstRowAsHeader(true) the header row is no longer counted.
            get { return _lastRow - _firstRow + 1; }
        }
        //Indicates the total number of columns in the range
        public int ColumnCount
        {
            get { return _lastCol - _firstCol + 1; }
        }
        //The width of the range in columns and its height in rows
        public int RangeWidth => ColumnCount;
        public int RangeHeight => RowCount;
        /// <summary>
        /// Indicates whether this is a present as a single cell - which means it's first and last are the same.
        /// </summary>
        public bool IsSingleCell
        {
            get { return _firstCol == _lastCol && _firstRow == _lastRow; }
        }

        ///The minimal address for the range itself. If the range spans whole columns,
        ///it simplifies down to the column letters, so A1:B1048576 becomes A:B.
        ///Validation is expected to have been done before this is used.
        public string MinimalRangeAddress
        {
            get
            {
                // The checks run in order, so a single cell wins first. Columns B to D spanning
                // rows 1 to 1048576 give B:D, while rows 1 to 10 give B1:D10. Whole rows are never
                // shortened.
                if (IsSingleCell)
                {
                    return FirstCellAddress;
                }
                else if (_firstRow == 1 && _lastRow == 1048576) //whole columns
                {
                    return _firstColLetters + ":" + _lastColLetters;
                }
                else
                {
                    return FirstCellAddress + ":" + LastCellAddress;
                }
            }
        }

        //The address for the range itself
        public string RangeAddress
        {
            get
            {
                // Unlike MinimalRangeAddress, this keeps whole columns in A1:B1048576 form.
                if (IsSingleCell)
                {
                    return FirstCellAddress;
                }
                else
                {
                    return FirstCellAddress + ":" + LastCellAddress;
                }
            }
        }

        //The absoulte address for the range itself
        public string RangeAddressAbs
        {
            get
            {
                if (IsSingleCell)
                {
                    return FirstCellAddressAbs;
                }
                else
                {
                    return FirstCellAddressAbs + ":" + LastCellAddressAbs;
                }
            }
        }

        //The full address for the range, including the book and sheet
        public string FullAddress
        {
            // Used as the lookup address in SetIntersectionWithUsedRangeValues and as the equality
            // key in AreParsedRangesEqual, so both depend on this prefix naming the right book and
            // sheet.
            get { return BookAndSheetNames + RangeAddress; }
        }

        //The full absolute address for the range, including the book and sheet
        public string FullAddressAbs
        {
            get { return BookAndSheetNames + RangeAddressAbs; }
        }

        //The address for just the first cell of the range
        public string FirstCellAddress
        {
            // Column letters followed by the row number: column 28 and row 4 give AB4.
            get { return _firstColLetters + _firstRow; }
        }

        //The absolute address for just the first cell of the range
        public string FirstCellAddressAbs
        {
            get { return "$" + _firstColLetters + "$" + _firstRow; }
        }

        //The address for just the first cell of the range with the row being relative and the column absolute
        public string FirstCellAddressRelRowAbsColumn
        {
            get { return "$" + _firstColLetters + _firstRow; }
        }

        //The address for just the first cell of the range with the row being absolute and the column relative
        public string FirstCellAddressAbsRowRelColumn
        {
            get { return _firstColLetters + "$" + _firstRow; }
        }

        //The address for just the last cell of the range
        public string LastCellAddress
        {
            get { return _lastColLetters + _lastRow; }
        }

        //The absolute address for just the last cell of the range
        public string LastCellAddressAbs
        {
            get { return "$" + _lastColLetters + "$" + _lastRow; }
        }

        //The row address for the next row down (next to the last row) of the range
        public string NextRowAddress
        {
            //By using _firstColLetters instead of _lastColumnLetters we are defaulting to the beginning of the row
            get { return _firstColLetters + (_lastRow + 1); }
        }

        //The column address for the next column over (next to the last column) of the range
        public string NextColumnAddress
        {
            //By using _firstRow instead of _lastRow we are defaulting to the top of the column
            get { return RangeUtilities.ColNum2Letter(_lastCol + 1) + _firstRow; }
        }

        public string GetNextRowAddress(int offset, btRefType refType)
        {
            // The row is _lastRow + offset and the column is always the first column. refType
            // decides which parts get a $. For B2:D5 with offset 2: Absolute gives $B$7,
            // AbsRowRelColumn gives B$7, RelRowAbsColumn gives $B7, and any other value gives B7.
            // An offset of 0 points at the last row itself.
            if (refType == btRefType.Absolute)
            {
                return "$" + _firstColLetters + "$" + (_lastRow + offset);
            }
            else if (refType == btRefType.AbsRowRelColumn)
            {
                return _firstColLetters + "$" + (_lastRow + offset);
            }
            else if (refType == btRefType.RelRowAbsColumn)
            {
                return "$" + _firstColLetters + (_lastRow + offset);
            }
            else
            {
                return _firstColLetters + (_lastRow + offset);
            }
        }

        //The address of the column next to the last column, spanning the rows of the range
        public string OffsetColumnAddress
        {
            get
            {
                // Spans the rows of the range one column to the right: B2:D5 gives E2:E5.
                string offsetColumn = RangeUtilities.ColNum2Letter(_lastCol + 1);
                return offsetColumn + _firstRow + ":" + offsetColumn + _lastRow;
            }
        }

        //The full address for the first cell, including the book and sheet
        public string FirstCellFullAddress
        {
            get { return BookAndSheetNames + FirstCellAddress; }
        }
        //The full absolute address for the first cell, including the book and sheet
        public string FirstCellFullAddressAbs
        {
            get { return BookAndSheetNames + FirstCellAddressAbs; }
        }
        //The full address for the first cell from the Base formula, but with the row being relative and the column being absolute
        public string FirstCellFullAddressRelRowAbsColumn
        {
            get { return BookAndSheetNames + FirstCellAddressRelRowAbsColumn; }
        }
        //The full address for the first cell from the Base formula, but with the row being absolute and the column being relative
        public string FirstCellFullAddressAbsRowRelColumn
        {
            get { return BookAndSheetNames + FirstCellAddressAbsRowRelColumn; }
        }
        //The minimal address for the range, taking into account the original names for the sheet and book names.
        public string MinimalAddress
        {
            // Combines change-only qualification with whole-column shortening. A range still on
            // its original book and sheet that covers all of columns A and B returns just A:B.
            get { return MinimalBookAndSheetNames + MinimalRangeAddress; }
        }

        //The address for the range at the sheet level only, prepended by the sheet name with a bang.
        public string SheetLevelRangeAddress
        {
            // Ignores the book name, giving for example 'Data'!B2:D5.
            get { return SheetNameWithBang + RangeAddress; }
        }
        /// <summary>
        /// Points the object at a new range but leaves the *Original names untouched, so
        /// MinimalAddress afterwards qualifies with the new sheet or book where they differ.
        /// _intersectWithUsedRange keeps its earlier value and is applied again inside
        /// SetCellValues. SetCellValues runs even when no worksheet was found.
        /// </summary>
        public void UpdateCurrentRange(Range range)
        {
            try
            {
                Worksheet objSheet = range.Worksheet;
                if (objSheet != null)
                {
                    _sheetName = objSheet.Name;
                    Workbook objBook = objSheet.Parent as Workbook;
                    if (objBook != null)
                    {
                        _bookName = objBook.Name;
                        _bookFullName = objBook.FullName;
                        Utilities.MRCO(objBook);
                    }
                    Utilities.MRCO(objSheet);
                }
                SetCellValues(range);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        /// <summary>
        /// Collapses to the first cell by copying the first corner into the last. Nothing is looked
        /// up again, so RowCount and ColumnCount become 1 and the names are unchanged.
        /// </summary>
        public void ForceToSingleCell()
        {
            _lastCol = _firstCol;
            _lastColLetters = _firstColLetters;
            _lastRow = _firstRow;
        }
        public void ForceToSingleColumn()
        {
            _lastCol = _firstCol;
            _lastColLetters = _firstColLetters;
        }
        /// <summary>
        /// Only the rows collapse; the columns and their letters keep their span.
        /// </summary>
        public void ForceToSingleRow()
        {
            _lastRow = _firstRow;
        }
        private void SetCellValues(Range range)
        {
            // Reads the top-left corner and adds the counts from RangeUtilities minus one: row 3
            // with 5 rows gives a last row of 7. Any exception here resets everything to the
            // single cell A1 with header row 1.
            try
            {
                _firstRow = range.Row;
                _headerRow = _firstRow; //first row might move down with headers, so we keep track of the original header row
                _lastRow = _firstRow + RangeUtilities.GetRangeRowCount(range) - 1;
                _firstCol = range.Column;
                _lastCol = _firstCol + RangeUtilities.GetRangeColumnCount(range) - 1;
                _firstColLetters = RangeUtilities.ColNum2Letter(_firstCol);
                _lastColLetters = RangeUtilities.ColNum2Letter(_lastCol);

                // Clipping runs last because it needs the corners just set, and it rebuilds the
                // column letters itself.
                if (_intersectWithUsedRange)
                {
                    SetIntersectionWithUsedRangeValues();
                }
            }
            catch
            { //return default values for any problems
                _headerRow = 1;
                _firstRow = 1;
                _lastRow = 1;
                _firstCol = 1;
                _lastCol = 1;
                _firstColLetters = "A";
                _lastColLetters = "A";
            }
        }
        private void SetCellValues(string rangeAddress)
        {
            try
            {
                // The address is resolved as given and then handed to the Range overload. The
                // Range is passed to Utilities.MRCO only after SetCellValues has finished reading
                // it.
                Range objRange = XL.App.Range[rangeAddress];
                SetCellValues(objRange);
                Utilities.MRCO(objRange);
            }
            catch
            { //return default values for any problems
                _headerRow = 1;
                _firstRow = 1;
                _lastRow = 1;
                _firstCol = 1;
                _lastCol = 1;
                _firstColLetters = "A";
                _lastColLetters = "A";
            }
        }

        private void SetCellValues(int r1, int c1, int r2, int c2)
        {
            try
            {
                //check to see whether we need to swap first and last values, usually happens when range was selected from last
                //cell to first, or maybe from the bottom-left corner to top-right

                //row
                _firstRow = r1;
                _lastRow = r2;
                if (r1 > r2)
                {
                    _firstRow = r2;
                    _lastRow = r1;
                }
                //column
                _firstCol = c1;
                _lastCol = c2;
                if (c1 > c2)
                {
                    _firstCol = c2;
                    _lastCol = c1;
                }

                // Set after the swap, so the header row is the smaller of the two row arguments.
                _headerRow = _firstRow; //first row might move down with headers, so we keep track of the original header row
                _firstColLetters = RangeUtilities.ColNum2Letter(_firstCol);
                _lastColLetters = RangeUtilities.ColNum2Letter(_lastCol);

                // Clipping looks up FullAddress, so the names must already be stored. Each
                // constructor that reaches this overload sets them first.
                if (_intersectWithUsedRange)
                {
                    SetIntersectionWithUsedRangeValues();
                }
            }
            catch
            { //return default values for any problems
                _headerRow = 1;
                _firstRow = 1;
                _lastRow = 1;
                _firstCol = 1;
                _lastCol = 1;
                _firstColLetters = "A";
                _lastColLetters = "A";
            }
        }

        public void SetIntersectionWithUsedRangeValues()
        {
            // Only shrinks the range. The last row and column are capped at the used range's
            // bottom-right, then the first row and column are pulled back if they now lie past the
            // last. A1:Z1000 with used range B2:D10 becomes A1:D10, because the first corner is
            // never moved toward the used range's start. A50:A60 with used rows ending at 10
            // collapses to A10.
            try
            {
                Range objInputRange = XL.App.Range[FullAddress];
                if (objInputRange == null)
                {
                    return;
                }
                Worksheet objSheet = objInputRange.Worksheet;
                if (objSheet != null)
                {
                    Range usedRange = objSheet.UsedRange;
                    if (usedRange != null)
                    {
                        int rangeFirstRow = usedRange.Row;
                        int rangeFirstCol = usedRange.Column;
                        Range urRows = usedRange.Rows;
                        // UsedRange need not start at row 1, so its last row is its start plus its
                        // count minus one: a start at row 4 with 7 rows ends at row 10.
                        int rangeLastRow = rangeFirstRow + urRows.Count - 1;
                        Range urCols = usedRange.Columns;
                        int rangeLastCol = rangeFirstCol + urCols.Count - 1;

                        if (_lastRow > rangeLastRow)
                        {
                            _lastRow = rangeLastRow;
                        }
                        if (_lastCol > rangeLastCol)
                        {
                            _lastCol = rangeLastCol;
                        }
                        if (_firstRow > _lastRow)
                        {
                            _firstRow = _lastRow;
                        }
                        if (_firstCol > _lastCol)
                        {
                            _firstCol = _lastCol;
                        }
                        _firstColLetters = RangeUtilities.ColNum2Letter(_firstCol);
                        _lastColLetters = RangeUtilities.ColNum2Letter(_lastCol);
                        // Set to true even when the method was called from outside, so later
                        // SetCellValues calls through UpdateCurrentRange clip again.
                        _intersectWithUsedRange = true;

                        Utilities.MRCO(urRows);
                        Utilities.MRCO(urCols);
                        Utilities.MRCO(usedRange);
                    }
                    Utilities.MRCO(objSheet);
                }
                Utilities.MRCO(objInputRange);
            }
            catch (Exception ex)
            {
                // A failure is logged, and the corners keep whatever values had already been
                // assigned when it occurred.
                EventLogger.LogEvent(ex);
            }
        }
        public void SetFirstRowAsHeader(bool isHeader)
        {
            // Moves _firstRow one step away from _headerRow. The guards make repeated calls with
            // the same flag do nothing. On a one-row range at row 5, turning the header on moves
            // the first row to 6 and stretches the last row to 6 so the range never becomes empty.
            // Turning it off restores 5 to 5 through _lastRowExtendedForHeader.
            if (isHeader && _firstRow == _headerRow)
            {
                _firstRow++;
                _lastRowExtendedForHeader = _firstRow > _lastRow;
                if (_firstRow > _lastRow)
                {
                    _lastRow = _firstRow;
                }
            }
            if (!isHeader && _firstRow > _headerRow)
            {
                if (_lastRow == _firstRow && _lastRowExtendedForHeader)
                {
                    _lastRow--;
                }
                _lastRowExtendedForHeader = false;
                _firstRow--;
            }
        }
    }
    public static class ParsedRangeExt
    {
        #region Public Extension Methods
        public static string GetMinimalRelativeAddress(this ParsedRange prBase, ParsedRange prRelative)
        {
            string output;
            // Uses the least qualification needed from the base's location. A different book gives
            // prRelative's full address, a different sheet gives only the quoted sheet, and the
            // same sheet gives the bare address. Book names are compared by name, not full path,
            // and case-sensitively.
            if (prBase.BookName != prRelative.BookName)
            {
                output = prRelative.FullAddress;
            }
            else if (prBase.SheetName != prRelative.SheetName)
            {
                output = "'" + prRelative.SheetName.Replace("'", "''") + "'!" + prRelative.RangeAddress;
            }
            else
            {
                output = prRelative.RangeAddress;
            }
            return output;
        }
        public static string GetMinimalRelativeCellAddress(this ParsedRange prBase, ParsedRange prRelative, btRefType refType)
        {
            string output;
            // Makes the same three-way book and sheet choice, but for the first cell only, with
            // refType choosing where the $ signs go. A relative range at C4 on another sheet named
            // Data with AbsRowRelColumn gives 'Data'!C$4. Any refType not listed falls to the
            // fully relative form.
            if (refType == btRefType.Absolute)
            {
                if (prBase.BookName != prRelative.BookName)
                {
                    output = prRelative.FirstCellFullAddressAbs;
                }
                else if (prBase.SheetName != prRelative.SheetName)
                {
                    output = "'" + prRelative.SheetName.Replace("'", "''") + "'!" + prRelative.FirstCellAddressAbs;
                }
                else
                {
                    output = prRelative.FirstCellAddressAbs;
                }
            }
            else if (refType == btRefType.AbsRowRelColumn)
            {
                if (prBase.BookName != prRelative.BookName)
                {
                    output = prRelative.FirstCellFullAddressAbsRowRelColumn;
                }
                else if (prBase.SheetName != prRelative.SheetName)
                {
                    output = "'" + prRelative.SheetName.Replace("'", "''") + "'!" + prRelative.FirstCellAddressAbsRowRelColumn;
                }
                else
                {
                    output = prRelative.FirstCellAddressAbsRowRelColumn;
                }
            }
            else if (refType == btRefType.RelRowAbsColumn)
            {
                if (prBase.BookName != prRelative.BookName)
                {
                    output = prRelative.FirstCellFullAddressRelRowAbsColumn;
                }
                else if (prBase.SheetName != prRelative.SheetName)
                {
                    output = "'" + prRelative.SheetName.Replace("'", "''") + "'!" + prRelative.FirstCellAddressRelRowAbsColumn;
                }
                else
                {
                    output = prRelative.FirstCellAddressRelRowAbsColumn;
                }
            }
            else
            {
                if (prBase.BookName != prRelative.BookName)
                {
                    output = prRelative.FirstCellFullAddress;
                }
                else if (prBase.SheetName != prRelative.SheetName)
                {
                    output = "'" + prRelative.SheetName.Replace("'", "''") + "'!" + prRelative.FirstCellAddress;
                }
                else
                {
                    output = prRelative.FirstCellAddress;
                }
            }
            return output;
        }
        public static string GetMinimalRelativeCellAddress(this ParsedRange prBase, Range relativeRange, btRefType refType)
        {
            // The range is parsed with default options, so no used-range clipping applies to it.
            ParsedRange prRelative = new ParsedRange(relativeRange);
            return GetMinimalRelativeCellAddress(prBase, prRelative, refType);
        }

        public static string GetMinimalRelativeCellAddress(this Range baseRange, Range relativeRange, btRefType refType)
        {
            // Both ranges are parsed only to read their names and first cell.
            ParsedRange prBase = new ParsedRange(baseRange);
            ParsedRange prRelative = new ParsedRange(relativeRange);
            return GetMinimalRelativeCellAddress(prBase, prRelative, refType);
        }

        public static btParsedRangeValidation IsParsedRangeStillValid(this ParsedRange pr)
        {
            // Searches the open workbooks for an exact match on the stored book name, then
            // searches only that workbook for a worksheet with the stored sheet name. Chart sheets
            // fail the as-cast and are skipped. The result is Valid, InvalidWorkbook or
            // InvalidWorksheet, and stays Unknown if anything throws.
            btParsedRangeValidation res = btParsedRangeValidation.Unknown;
            try
            {
                bool bookExists = false;
                bool sheetExists = false;
                //Utility should have _App ready by now
                Workbooks workbooks = XL.App.Workbooks;
                if (workbooks != null)
                {
                    int workbookCount = workbooks.Count;
                    // Excel collections are 1-based, hence the loops from 1 to Count.
                    for (int j = 1; j <= workbookCount; j++)
                    {
                        Workbook b = workbooks[j];
                        if (b != null)
                        {
                            if (b.Name == pr.BookName)
                            {
                                bookExists = true;
                                Sheets sheets = b.Sheets;
                                if (sheets != null)
                                {
                                    int sheetCount = sheets.Count;
                                    for (int i = 1; i <= sheetCount; i++)
                                    {
                                        Worksheet tempWS = sheets[i] as Worksheet;
                                        if (tempWS != null)
                                        {
                                            if (tempWS.Name == pr.SheetName)
                                            {
                                                sheetExists = true;
                                            }
                                            Utilities.MRCO(tempWS);
                                        }
                                        // The break comes after MRCO so the matching sheet is
                                        // handed off before the loop stops; the workbook loop
                                        // below does the same.
                                        if (sheetExists) { break; }
                                    }
                                    Utilities.MRCO(sheets);
                                }
                            }
                            Utilities.MRCO(b);
                        }
                        if (bookExists) { break; }
                    }
                    Utilities.MRCO(workbooks);
                }
                if (bookExists && sheetExists)
                {
                    res = btParsedRangeValidation.Valid;
                }
                else if (!bookExists)
                {
                    res = btParsedRangeValidation.InvalidWorkbook;
                }
                else if (!sheetExists)
                {
                    res = btParsedRangeValidation.InvalidWorksheet;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return res;
        }
        //This is a simple equal comparison
        public static bool AreParsedRangesEqual(ParsedRange pr1, ParsedRange pr2)
        {
            // Equality is plain text comparison of FullAddress. The same cells written with a
            // different book name, or with one side lacking a book name, compare unequal. A null
            // argument throws inside the try, is logged, and yields false.
            bool res = false;
            try
            {
                res = pr1.FullAddress == pr2.FullAddress;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return res;
        }
        #endregion
    }

    public static class ParsedRangeFactory
    {
        #region PUBLIC FACTORY METHODS
        public static ParsedRange CreateParsedRange(string address)
        {
            // Returns null for a null or empty address without touching Excel, and null when the
            // lookup throws. The resulting range gets no used-range clipping.
            if (string.IsNullOrEmpty(address))
            {
                return null;
            }

            ParsedRange pr = null;
            try
            {
                Range objInputRange = XL.App.Range[address];
                if (objInputRange != null)
                {
                    pr = new ParsedRange(objInputRange);
                    Utilities.MRCO(objInputRange);
                }
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return pr;
        }
        public static ParsedRange CreateParsedRange(string address, bool intersectWithUsedRange)
        {
            // Unlike the one-argument form, it has no empty-string check, so a null or empty
            // address goes straight to the lookup.
            ParsedRange pr = null;
            try
            {
                Range objInputRange = XL.App.Range[address];
                if (objInputRange != null)
                {
                    pr = new ParsedRange(objInputRange, intersectWithUsedRange);
                    Utilities.MRCO(objInputRange);
                }
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return pr;
        }
        public static ParsedRange CreateParsedRange(string bookName, string sheetName, string address)
        {
            // Unlike the address-only forms, it resolves the book and sheet by name through the
            // collections' string indexers and reads the range from that sheet. A missing book or
            // sheet, or a chart sheet failing the cast, throws, is logged, and gives null. The
            // finally block hands each intermediate object to Utilities.MRCO whether or not the
            // lookup succeeded.
            ParsedRange pr = null;
            Workbooks workbooks = null;
            Workbook book = null;
            Sheets sheets = null;
            Worksheet desiredSheet = null;
            try
            {
                workbooks = XL.App.Workbooks;
                book = workbooks[bookName];
                sheets = book.Sheets;
                desiredSheet = (Worksheet)sheets[sheetName];
                Range objInputRange = desiredSheet.Range[address];
                if (objInputRange != null)
                {
                    pr = new ParsedRange(objInputRange);
                    Utilities.MRCO(objInputRange);
                }
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                if (desiredSheet != null) { Utilities.MRCO(desiredSheet); }
                if (sheets != null) { Utilities.MRCO(sheets); }
                if (book != null) { Utilities.MRCO(book); }
                if (workbooks != null) { Utilities.MRCO(workbooks); }
            }

            return pr;
        }

        public static List<ParsedRange> CreateParsedRange(Range range)
        {
            // Splits a selection into one ParsedRange per area, in Areas order: A1:B2,D5 gives two
            // entries. If an area fails partway through, the entries already added are kept and
            // returned. The list itself is never null, and a failure before the loop leaves it
            // empty.
            List<ParsedRange> areas = new List<ParsedRange>();

            try
            {
                Areas rangeAreas = range.Areas;
                int l = rangeAreas.Count;
                for (int i = 1; i <= l; i++)
                {
                    Range rangeArea = rangeAreas[i];

                    ParsedRange pr = new ParsedRange(rangeArea);
                    areas.Add(pr);

                    Utilities.MRCO(rangeArea);
                }
                Utilities.MRCO(rangeAreas);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return areas;
        }

        #endregion
    }
}
