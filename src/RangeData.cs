/*
 * The values of a worksheet range read in one go into a 1-based object[,] (Excel's Value2 array),
 * so the table and number tools can work on memory instead of cell by cell. RowLowerBound is the
 * first data row: one past the header row when the range has one. A single cell still gets a 1x1
 * array, and IsSingleCell / SingleCellStringValue say so for callers that treat it apart. The
 * worksheet constructor skips the rows hidden on that sheet (the header row is always kept).
 * The match column index only serves to say which column was meant when reading fails.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class RangeData
    {
        private object[,] _rangeArray;
        private bool _hasHeader;

        /// <summary>
        /// Reads the range's values; with skipHiddenRows, rows hidden on the sheet are left out.
        /// </summary>
        public RangeData(Worksheet sheet, Range range, bool skipHiddenRows, bool hasHeader, int matchIndex)
        {
            _hasHeader = hasHeader;
            try
            {
                IsSingleCell = range.Count == 1;
                object[,] values = ReadValues(range);
                _rangeArray = skipHiddenRows ? RemoveHiddenRows(sheet, range, values) : values;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex, "Reading " + GetAddress(range) + ", match column " + (matchIndex + 1));
                _rangeArray = new object[0, 0];
            }
        }

        /// <summary>
        /// Reads all the range's values, hidden rows included.
        /// </summary>
        public RangeData(Range range, bool hasHeader, int matchIndex = -1)
        {
            _hasHeader = hasHeader;
            try
            {
                IsSingleCell = range.Count == 1;
                _rangeArray = ReadValues(range);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex, "Reading " + GetAddress(range) + (matchIndex >= 0 ? ", match column " + (matchIndex + 1) : ""));
                _rangeArray = new object[0, 0];
            }
        }

        public object[,] RangeArray
        {
            get { return _rangeArray; }
        }

        public int RowLowerBound
        {
            get { return _rangeArray.GetLowerBound(0) + (_hasHeader ? 1 : 0); }
        }

        public int RowUpperBound
        {
            get { return _rangeArray.GetUpperBound(0); }
        }

        public int ColumnLowerBound
        {
            get { return _rangeArray.GetLowerBound(1); }
        }

        public bool IsSingleCell { get; private set; }

        /// <summary>
        /// The single cell's value as text ("" when empty); for a larger range, its first value.
        /// </summary>
        public string SingleCellStringValue
        {
            get
            {
                if (_rangeArray.Length == 0)
                    return "";
                object value = _rangeArray[_rangeArray.GetLowerBound(0), _rangeArray.GetLowerBound(1)];
                return value == null ? "" : value.ToString();
            }
        }

        private static object[,] ReadValues(Range range)
        {
            object value = range.Value2;
            object[,] array = value as object[,];
            if (array != null)
                return array;

            // A single cell comes back as the bare value; keep the 1-based shape of Excel's arrays.
            object[,] single = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
            single[1, 1] = value;
            return single;
        }

        private object[,] RemoveHiddenRows(Worksheet sheet, Range range, object[,] values)
        {
            int rowLower = values.GetLowerBound(0), rowUpper = values.GetUpperBound(0);
            int colLower = values.GetLowerBound(1), colUpper = values.GetUpperBound(1);
            int firstRow = range.Row;

            List<int> keep = new List<int>();
            for (int r = rowLower; r <= rowUpper; r++)
            {
                if (_hasHeader && r == rowLower)
                {
                    keep.Add(r);
                    continue;
                }

                Range sheetRow = (Range)sheet.Rows[firstRow + r - rowLower];
                bool hidden = Convert.ToBoolean(sheetRow.Hidden);
                Utilities.MRCO(sheetRow);

                if (!hidden)
                    keep.Add(r);
            }

            int colCount = colUpper - colLower + 1;
            object[,] result = (object[,])Array.CreateInstance(typeof(object), new[] { keep.Count, colCount }, new[] { 1, 1 });
            for (int i = 0; i < keep.Count; i++)
                for (int c = 0; c < colCount; c++)
                    result[i + 1, c + 1] = values[keep[i], colLower + c];

            return result;
        }

        private static string GetAddress(Range range)
        {
            try
            {
                return range == null ? "" : RangeUtilities.GetFullAddress(range);
            }
            catch
            {
                return "";
            }
        }
    }
}
