/*
 * Converts between A1-style cell addresses and row and column numbers with plain string
 * arithmetic, and wraps Excel interop calls that resolve, measure, intersect, clear and scan
 * ranges, tables and used ranges. The string helpers (GetColumnNumber, ColNum2Letter,
 * GetColumnLettersFromCellAddress, GetRowNumberFromCellAddress, CellOffset) are the base that
 * address builders such as PadRange, GetCellBelowAddress and GetCellRightOfRange combine. The
 * interop helpers get a Range through a worksheet or through XL.App, then read its position, size,
 * contents or formatting. Intermediate interop objects are generally passed to Utilities.MRCO once
 * read, while ranges returned to the caller are not. Many of the interop wrappers catch exceptions
 * and return null, 0, false, an empty string or "A1", logging some failures through EventLogger.
 */
namespace Valsavo
{
    using AddinExpress.XL;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds no fields of its own; the only shared state it reads is XL.App and XL.Version, so
    /// calls can be made in any order.
    /// </summary>
    internal static class RangeUtilities
    {
        /// <summary>
        /// Returns a Point whose X is the row and whose Y is the column, not x/y screen order;
        /// Point.Empty (0,0) means the address could not be split into letters and a row.
        /// </summary>
        public static System.Drawing.Point GetColumnAndRowFromAddress(string cellAddress) //A1
        {
            System.Drawing.Point Result = System.Drawing.Point.Empty;
            // Removing '=', '{' and '}' lets a reference copied from a formula or an array formula
            // be parsed, e.g. "={B12}" becomes "B12".
            cellAddress = cellAddress.Replace("=", "").Replace("{", "").Replace("}", "");
            //may pass in a range, use the top left cell in this case
            int pos = cellAddress.IndexOf(':');
            // A position of 0 (a leading ':') is not treated as a range separator, so only text
            // with something before the colon is cut.
            if (pos > 0) cellAddress = cellAddress.Substring(0, pos);
            // Splits at the first digit: everything before it is taken as column letters and
            // everything from it on as the row, e.g. "B12" gives s = "B" and r = "12".
            pos = cellAddress.IndexOfAny(new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0' });
            if (pos < 0) return Result;
            string s = cellAddress.Substring(0, pos);
            string r = cellAddress.Substring(pos);
            // Both parts must be non-empty and the tail must parse as an int, so "12" (no letters)
            // or "B1x" (bad row) leave the result as Point.Empty.
            if (s.Length > 0 && r.Length > 0 && int.TryParse(r,out int row))
            {
                // Traced: "B12" yields new Point(12, 2), row first and column second.
                Result = new System.Drawing.Point(row, GetColumnNumber(s));
            }
            return Result;
        }

        /// <summary>
        /// Reads the name as a bijective base-26 number where A = 1 and Z = 26, working from the
        /// rightmost letter with a growing power of 26.
        /// </summary>
        public static int GetColumnNumber(string name)
        {
            int number = 0;
            // An empty name leaves the loop unrun and returns 0; a null name makes ToUpper throw,
            // which the empty catch turns into 0 as well.
            try
            {
                string s = name.ToUpper();
                int pow = 1;
                for (int i = s.Length - 1; i >= 0; i--)
                {
                    // Traced for "AB": 'B' adds 2 * 1 = 2, then pow becomes 26 and 'A' adds 1 *
                    // 26, giving 28.
                    number += ((s[i] - 'A') + 1) * pow;
                    pow *= 26;
                }

            }
            catch
            {
            }
            return number;
        }

        /// <summary>
        /// Strips '$' and surrounding spaces, collects the leading run of letters and hands it to
        /// GetColumnNumber, so "$AB$7" gives 28 and "7" gives 0.
        /// </summary>
        public static int GetColumnNumberFromA1Address(string cellAddress) // converts can contain $, returns A1 column number
        {
            string name = string.Empty;
            try
            {
                string s = cellAddress.Trim().Replace("$", "").ToUpperInvariant();
                int wlen = s.Length;
                int pos = 0;
                // Collection stops at the first non-letter, so any row digits and anything after
                // them are ignored.
                while (pos < wlen && char.IsLetter(s[pos]))
                {
                    name += s[pos].ToString();
                    pos++;
                }
            }
            catch
            {
            }
            return GetColumnNumber(name);
        }

        /// <summary>
        /// Inverse of GetColumnNumber, expecting colNum of at least 1; each recursive step peels
        /// off the last letter after shifting to zero-based so that multiples of 26 end in 'Z'.
        /// </summary>
        public static string ColNum2Letter(int colNum)
        {
            if (colNum <= 26)
            {
                // 64 is the code before 'A', so 1 maps to 'A' and 26 to 'Z'.
                return ((char)(colNum + 64)).ToString();
            }
            else
            {
                // Subtracting 1 first is what makes 52 become "AZ" (51 / 26 = 1 gives "A", 51 % 26
                // + 1 = 26 gives "Z") rather than "B" followed by a zero digit.
                colNum = colNum - 1;
                // Traced for 703: 702 / 26 = 27 recurses to "AA" and 702 % 26 + 1 = 1 gives "A",
                // producing "AAA".
                return (ColNum2Letter(colNum / 26) + ColNum2Letter((colNum) % 26 + 1));
            }
        }

        /// <summary>
        /// Argument order is row then column, while the output puts the column letters first: (3,
        /// 2) gives "B3".
        /// </summary>
        public static string Cells2Address(int row, int col)
        {
            string c = ColNum2Letter(col);
            string r = row.ToString();
            string rng = c + r;
            return rng;
        }

        /// <summary>
        /// Builds a relative two-cell address with no '$' or sheet name, e.g. (1, 1, 5, 3) gives
        /// "A1:C5".
        /// </summary>
        public static string Cells2Address(int row1, int col1, int row2, int col2)
        {
            string c1 = ColNum2Letter(col1);
            string c2 = ColNum2Letter(col2);
            string r1 = row1.ToString();
            string r2 = row2.ToString();
            string rng = c1 + r1 + ":" + c2 + r2;
            return rng;
        }

        /// <summary>
        /// Returns the relative A1 address (no '$', no workbook or sheet) in the user's local form,
        /// e.g. "B3:D5"; the other address helpers here split this text on ':'.
        /// </summary>
        public static string GetAddress(Microsoft.Office.Interop.Excel.Range range)
        {
            return range.get_AddressLocal(Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, XlReferenceStyle.xlA1, Microsoft.Office.Core.MsoTriState.msoFalse, Type.Missing);
        }

        /// <summary>
        /// Passing true for the external argument makes Excel include the workbook and sheet names,
        /// so the text can be resolved through XL.App.Range from any active sheet.
        /// </summary>
        public static string GetFullAddress(Microsoft.Office.Interop.Excel.Range range)
        {
            return range.get_AddressLocal(Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, XlReferenceStyle.xlA1, Microsoft.Office.Core.MsoTriState.msoTrue, Type.Missing);
        }

        /// <summary>
        /// With isAbsolute true both the row and the column get '$'; with false the result matches
        /// the one-argument GetFullAddress.
        /// </summary>
        public static string GetFullAddress(Microsoft.Office.Interop.Excel.Range range, bool isAbsolute)
        {
            if (!isAbsolute)
            {
                return range.get_AddressLocal(Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse, XlReferenceStyle.xlA1, Microsoft.Office.Core.MsoTriState.msoTrue, Type.Missing);
            }
            return range.get_AddressLocal(Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, XlReferenceStyle.xlA1, Microsoft.Office.Core.MsoTriState.msoTrue, Type.Missing);
        }

        /// <summary>
        /// Returns null for a null sheet, a blank address or any failure to resolve the address on
        /// that sheet.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetRange(Microsoft.Office.Interop.Excel.Worksheet sheet, string address)
        {
            if (sheet == null || string.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }
            var result = default(Microsoft.Office.Interop.Excel.Range);
            try
            {
                // The thread culture is switched to en-US only for the duration of the lookup so
                // that the address is resolved under a fixed culture whatever the user's settings
                // are.
                System.Globalization.CultureInfo Prev = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                try
                {
                    result = sheet.Range[address];
                }
                finally
                {
                    // Restoring in finally puts the caller's culture back even when the Range
                    // lookup throws; the outer catch then swallows that exception and null is
                    // returned.
                    System.Threading.Thread.CurrentThread.CurrentCulture = Prev;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Finds the block of cells covered by a shape, trimming the last row and, when the shape
        /// barely enters it, the last column; returns null for a null shape or on any logged
        /// failure.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetRangeUnderShape(Microsoft.Office.Interop.Excel.Worksheet sheet, Shape shape)
        {
            if (shape == null)
            {
                return null;
            }
            Microsoft.Office.Interop.Excel.Range result = null;
            try
            {
                var topLeftCell = shape.TopLeftCell;
                var bottomRightCell = shape.BottomRightCell;
                int deltaRows = 0;
                // The bottom row is always dropped unless the shape ends in row 1, where an offset
                // of -1 would leave the sheet.
                if (bottomRightCell.Row > 1)
                    deltaRows = -1;
                int deltaCols = 0;
                if (bottomRightCell.Column > 1)
                {
                    float rectRight = ShapeUtilities.GetShapeRight(shape);
                    float rectColumnLeft = Convert.ToSingle(bottomRightCell.Left);
                    float colWidth = Convert.ToSingle(bottomRightCell.Width);
                    // The column is dropped when the shape reaches no more than 10% into it:
                    // column left 100, width 50 and a right edge at 104 give 4 / 50 = 0.08, so
                    // deltaCols becomes -1; a right edge at 110 gives 0.2 and keeps the column.
                    if (Math.Round((rectRight - rectColumnLeft) / colWidth, 2) <= 0.1)
                        deltaCols = -1;
                }
                var offsetCell = bottomRightCell.get_Offset(deltaRows, deltaCols);
                // The result spans from the shape's top-left cell to the adjusted bottom-right
                // cell; the three corner cells are passed to Utilities.MRCO afterwards, but the
                // returned range is not.
                result = sheet.Range[topLeftCell, offsetCell];
                Utilities.MRCO(offsetCell);
                Utilities.MRCO(topLeftCell);
                Utilities.MRCO(bottomRightCell);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Both addresses are resolved through XL.App, so they should carry their sheet (as
        /// GetFullAddress produces); an unresolvable address makes the method return false.
        /// </summary>
        public static bool RangesIntersect(string fullAddress1, string fullAddress2)
        {
            bool result = false;
            try
            {
                Microsoft.Office.Interop.Excel.Range r1 = XL.App.Range[fullAddress1];
                Microsoft.Office.Interop.Excel.Range r2 = XL.App.Range[fullAddress2];
                if (r1 != null && r2 != null)
                {
                    result = RangesIntersect(r1, r2);
                }
                Utilities.MRCO(r1);
                Utilities.MRCO(r2);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Application.Intersect takes thirty optional arguments, so every unused slot is filled
        /// with Type.Missing; a null result means the ranges do not overlap.
        /// </summary>
        public static bool RangesIntersect(Microsoft.Office.Interop.Excel.Range range1, Microsoft.Office.Interop.Excel.Range range2)
        {
            bool result = false;
            try
            {
                object Missing = Type.Missing;
                var Is = XL.App.Intersect(
                    range1, range2, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing,
                                 Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing,
                                 Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing);
                if (Is != null)
                {
                    result = true;
                }
                // The intersection is only needed for its null check, so it is handed to
                // Utilities.MRCO straight away; any exception leaves the result false.
                Utilities.MRCO(Is);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Unlike RangesIntersect this returns the intersection range itself, which the caller
        /// owns; null means no overlap or a COMException, which is logged only at debug level.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range RangeIntersection(Microsoft.Office.Interop.Excel.Range range1, Microsoft.Office.Interop.Excel.Range range2)
        {
            Microsoft.Office.Interop.Excel.Range result = null;
            try
            {
                var missing = Type.Missing;
                var Is = XL.App.Intersect(
                   range1, range2, missing, missing, missing, missing, missing, missing, missing, missing,
                                missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                result = Is;
            }
            catch (COMException ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns a fixed column number from a lookup on paper size and orientation, not a value
        /// measured from the sheet; XL.Version below 12 (before Excel 2007) selects the first
        /// figure of each pair.
        /// </summary>
        public static int GetLastDefaultColumnBeforePageBreak(Microsoft.Office.Interop.Excel.XlPaperSize paperSize, Microsoft.Office.Interop.Excel.XlPageOrientation orientation)
        {
            int result;
            bool before2007 = XL.Version < 12;
            if (orientation == Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape)
            {
                switch (paperSize)
                {
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLetter:
                        result = before2007 ? 50 : 42;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLegal:
                        result = before2007 ? 66 : 56;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA3:
                        result = before2007 ? 79 : 67;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4:
                        result = before2007 ? 54 : 45;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperTabloid:
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaper11x17:
                        result = before2007 ? 82 : 69;
                        break;
                    // Paper sizes not listed fall back to the same figures as Letter in landscape.
                    default:
                        result = before2007 ? 50 : 42;
                        break;
                }
            }
            else
            {
                switch (paperSize)
                {
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLetter:
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLegal:
                        result = before2007 ? 37 : 31;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA3:
                        result = before2007 ? 54 : 46;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4:
                        result = before2007 ? 36 : 30;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperTabloid:
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaper11x17:
                        result = before2007 ? 50 : 42;
                        break;
                    // Portrait Letter, Legal and every unlisted size share one figure.
                    default:
                        result = before2007 ? 37 : 31;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Row counterpart of GetLastDefaultColumnBeforePageBreak, using the same version split and
        /// the same Letter-valued default for unlisted paper sizes.
        /// </summary>
        public static int GetLastDefaultRowBeforePageBreak(Microsoft.Office.Interop.Excel.XlPaperSize paperSize, Microsoft.Office.Interop.Excel.XlPageOrientation orientation)
        {
            int result;
            bool before2007 = XL.Version < 12;
            if (orientation == Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape)
            {
                switch (paperSize)
                {
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLetter:
                        result = before2007 ? 41 : 34;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLegal:
                        result = before2007 ? 41 : 34;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA3:
                        result = before2007 ? 59 : 50;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4:
                        result = before2007 ? 39 : 33;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperTabloid:
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaper11x17:
                        result = before2007 ? 55 : 47;
                        break;
                    default:
                        result = before2007 ? 41 : 34;
                        break;
                }
            }
            else
            {
                switch (paperSize)
                {
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLetter:
                        result = before2007 ? 55 : 47;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperLegal:
                        result = before2007 ? 71 : 61;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA3:
                        result = before2007 ? 88 : 74;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4:
                        result = before2007 ? 59 : 50;
                        break;
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperTabloid:
                    case Microsoft.Office.Interop.Excel.XlPaperSize.xlPaper11x17:
                        result = before2007 ? 91 : 76;
                        break;
                    default:
                        result = before2007 ? 55 : 47;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Same thirty-argument pattern as Intersect; the caller owns the returned union, and any
        /// failure (including a null argument) returns null without logging.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range RangeUnion(Microsoft.Office.Interop.Excel.Range range1, Microsoft.Office.Interop.Excel.Range range2)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {
                object missing = Type.Missing;
                var un = XL.App.Union(
                    range1, range2, missing, missing, missing, missing, missing, missing, missing, missing,
                                 missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                 missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                Result = un;
            }
            catch
            {
            }
            return Result;
        }

        /// <summary>
        /// Bottom row is first row plus row count minus one: B3:D7 starts at row 3 with 5 rows,
        /// giving 3 + 5 - 1 = 7.
        /// </summary>
        public static int GetBottomRow(Microsoft.Office.Interop.Excel.Range range)
        {
            int result = range.Row;
            var rows = range.Rows;
            int rowCount = rows.Count;
            // Only the count is kept, so the Rows object is passed to Utilities.MRCO before the
            // arithmetic.
            Utilities.MRCO(rows);
            if (rowCount > 1)
            {
                result = result + rowCount - 1;
            }
            return result;
        }

        /// <summary>
        /// Same arithmetic as GetBottomRow on columns: B3:D7 gives 2 + 3 - 1 = 4; because
        /// GetRangeColumnCount returns 1 on failure, an error yields the first column.
        /// </summary>
        public static int GetRightColumn(Microsoft.Office.Interop.Excel.Range range)
        {
            int result = range.Column;
            int colCount = RangeUtilities.GetRangeColumnCount(range);
            if (colCount > 1)
            {
                result = result + colCount - 1;
            }
            return result;
        }

        /// <summary>
        /// Grows a two-corner address by pad rows and columns on every side, clamping at row 1 and
        /// column A: "B3:D5" with pad 1 gives "A2:E6", and "A1:C3" with pad 2 gives "A1:E5".
        /// </summary>
        public static string PadRange(string fullAddress, int pad)
        {
            string newAddress;
            string sheetName = "";
            string pureAddress;
            // The last '!' is searched so that a sheet name containing '!' stays in the prefix; an
            // index of 0 or no '!' means the whole text is treated as the address.
            int excl = fullAddress.LastIndexOf("!", StringComparison.Ordinal);
            if (excl <= 0)
            {
                pureAddress = fullAddress;
            }
            else
            {
                sheetName = fullAddress.Substring(0, excl);
                pureAddress = fullAddress.Substring(excl + 1);
            }
            // Only a colon-separated range is padded; a single cell address is returned as passed
            // in, prefix included.
            if (pureAddress.Contains(":"))
            {
                string[] pair = pureAddress.Split(':');
                string topLeft = CellOffset(pair[0], -1 * pad, -1 * pad);
                string bottomRight = CellOffset(pair[1], pad, pad);
                newAddress = sheetName + topLeft + ":" + bottomRight;
            }
            else
            {
                newAddress = fullAddress;
            }
            return newAddress;
        }

        /// <summary>
        /// Moves a plain A1 cell by the given offsets and clamps the row and column at 1; text with
        /// no letters before its first digit is returned unchanged.
        /// </summary>
        public static string CellOffset(string cellAddress, int rowOffset, int colOffset)
        {
            string result = cellAddress;
            int pos = cellAddress.IndexOfAny(new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0' });
            // pos > 0 requires at least one character before the first digit, so "12" or "ABC"
            // without digits are left as they are.
            if (pos > 0)
            {
                string s = cellAddress.Substring(0, pos);
                string r = cellAddress.Substring(pos);
                if (colOffset != 0)
                {
                    int c = RangeUtilities.GetColumnNumber(s);
                    c = c + colOffset;
                    // Clamping keeps the column at A instead of producing 0 or a negative number
                    // for ColNum2Letter: "B4" moved by -3 columns becomes column 1.
                    if (c < 1)
                        c = 1;
                    s = RangeUtilities.ColNum2Letter(c);
                }
                if (rowOffset != 0)
                {
                    // Traced: "C5" with row offset -1 and column offset -1 gives row 4 and column
                    // B, so the result is "B4"; no upper limit is applied to either.
                    int i = Convert.ToInt32(r);
                    i = i + rowOffset;
                    if (i < 1)
                        i = 1;
                    r = i.ToString();
                }
                result = s + r;
            }
            return result;
        }

        /// <summary>
        /// Clear removes both contents and formatting; any failure, such as a bad address, is
        /// swallowed without logging.
        /// </summary>
        public static void RangeClear(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            try
            {
                var Range = sheet.Range[celladdress, Type.Missing];
                Range.Clear();
                Utilities.MRCO(Range);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ClearContents removes values and formulas but keeps formatting; failures are swallowed
        /// like in RangeClear.
        /// </summary>
        public static void RangeClearContents(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            try
            {
                var Range = sheet.Range[celladdress, Type.Missing];
                Range.ClearContents();
                Utilities.MRCO(Range);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Excel reports positions and sizes in points as doubles boxed in object, so each getter
        /// converts to float; these Range overloads have no try, so interop errors reach the
        /// caller.
        /// </summary>
        public static float RangeLeft(Microsoft.Office.Interop.Excel.Range range)
        {
            return Convert.ToSingle(range.Left);
        }

        public static float RangeTop(Microsoft.Office.Interop.Excel.Range range)
        {
            return Convert.ToSingle(range.Top);
        }

        public static float RangeHeight(Microsoft.Office.Interop.Excel.Range range)
        {
            return Convert.ToSingle(range.Height);
        }

        public static float RangeWidth(Microsoft.Office.Interop.Excel.Range range)
        {
            return Convert.ToSingle(range.Width);
        }

        /// <summary>
        /// Resolves the address on the sheet, returns 0 after logging a COMException, and passes
        /// the temporary range to Utilities.MRCO in finally whether or not the read succeeded;
        /// other exception types propagate.
        /// </summary>
        public static float RangeLeft(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
            Microsoft.Office.Interop.Excel.Range rng = null;
            try
            {
                rng = sheet.Range[celladdress, Type.Missing];
                result = Convert.ToSingle(rng.Left);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(rng);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the address-based RangeLeft, reading Top instead.
        /// </summary>
        public static float RangeTop(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
            Microsoft.Office.Interop.Excel.Range rng = null;
            try
            {
                rng = sheet.Range[celladdress, Type.Missing];
                result = Convert.ToSingle(rng.Top);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(rng);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the address-based RangeLeft, reading Height instead.
        /// </summary>
        public static float RangeHeight(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
            Microsoft.Office.Interop.Excel.Range rng = null;
            try
            {
                rng = sheet.Range[celladdress, Type.Missing];
                result = Convert.ToSingle(rng.Height);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(rng);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the address-based RangeLeft, reading Width instead.
        /// </summary>
        public static float RangeWidth(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            float result = 0;
            Microsoft.Office.Interop.Excel.Range rng = null;
            try
            {
                rng = sheet.Range[celladdress, Type.Missing];
                result = Convert.ToSingle(rng.Width);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(rng);
            }
            return result;
        }

        /// <summary>
        /// Reads all four geometry values from one resolved range; on a COMException the fields not
        /// yet set stay 0.
        /// </summary>
        public static RectangleF GetRangeRect(Microsoft.Office.Interop.Excel.Worksheet sheet, string celladdress)
        {
            RectangleF result = new RectangleF();
            Microsoft.Office.Interop.Excel.Range rng = null;
            try
            {
                rng = sheet.Range[celladdress, Type.Missing];
                result.X = Convert.ToSingle(rng.Left);
                result.Y = Convert.ToSingle(rng.Top);
                result.Width = Convert.ToSingle(rng.Width);
                result.Height = Convert.ToSingle(rng.Height);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(rng);
            }
            return result;
        }

        /// <summary>
        /// Unlike the Range-based getters above, this overload passes the caller's own range to
        /// Utilities.MRCO in finally, so callers that keep using the range afterwards depend on
        /// what that call does to it.
        /// </summary>
        public static RectangleF GetRangeRect(Microsoft.Office.Interop.Excel.Range range)
        {
            var result = new RectangleF();
            try
            {
                result.X = Convert.ToSingle(range.Left);
                result.Y = Convert.ToSingle(range.Top);
                result.Width = Convert.ToSingle(range.Width);
                result.Height = Convert.ToSingle(range.Height);
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(range);
            }
            return result;
        }

        /// <summary>
        /// Returns the row in X and the column in Y of Excel's last-cell marker for the sheet, or
        /// (0, 0) after a logged failure.
        /// </summary>
        public static System.Drawing.Point GetLastCellRowAndColumn(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            var result = new System.Drawing.Point(0, 0);
            try
            {
                var ur = sheet.UsedRange;
                var lastCell = ur.SpecialCells(XlCellType.xlCellTypeLastCell);
                result.X = lastCell.Row;
                result.Y = lastCell.Column;
                Utilities.MRCO(lastCell);
                Utilities.MRCO(ur);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }


        /// <summary>
        /// Scans every cell of the used range and returns the smallest block enclosing the
        /// non-empty values, e.g. values only in B3 and C5 of a used range A1:D10 give "B3:C5";
        /// returns an empty string when nothing is found or on failure.
        /// </summary>
        public static string GetMinimalUsedRangeAddress(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            string result = string.Empty;
            try
            {
                int lastRow = 0;
                int lastCol = 0;
                var used = sheet.UsedRange;
                var last = used.SpecialCells(XlCellType.xlCellTypeLastCell);
                int last_row = last.Row;
                int last_col = last.Column;
                // Starting firstRow and firstCol one past the last cell acts as a sentinel larger
                // than any cell in the used range, so the first non-empty cell always lowers it.
                int firstRow = last_row + 1;
                int firstCol = last_col + 1;
                var rows = used.Rows;
                var cols = used.Columns;
                int rowCount = rows.Count;
                int colCount = cols.Count;
                // Only the counts are needed for the loops, so the Rows and Columns objects go to
                // Utilities.MRCO before scanning.
                Utilities.MRCO(rows);
                Utilities.MRCO(cols);
                for (int i = 1; i <= rowCount; i++)
                {
                    for (int j = 1; j <= colCount; j++)
                    {
                        // used[i, j] is indexed relative to the used range's own top-left cell,
                        // while Row and Column below are absolute sheet positions, which is what
                        // the address needs.
                        var currentRange = used[i, j] as Microsoft.Office.Interop.Excel.Range;
                        // A cell counts as filled only when Value2 is non-null and its text is
                        // non-empty, so formatted but empty cells do not stretch the result.
                        if (currentRange?.Value2 != null && !string.IsNullOrEmpty(currentRange.Value2.ToString())) //not blank
                        {
                            if (currentRange.Row > lastRow)
                                lastRow = currentRange.Row;
                            if (currentRange.Column > lastCol)
                                lastCol = currentRange.Column;
                            if (currentRange.Row < firstRow)
                                firstRow = currentRange.Row;
                            if (currentRange.Column < firstCol)
                                firstCol = currentRange.Column;
                        }
                        Utilities.MRCO(currentRange);
                    }
                }
                // An address is built only when all four bounds moved off their starting values,
                // meaning at least one filled cell was seen.
                if (lastRow != 0 && lastCol != 0 && firstRow != last_row + 1 && firstCol != last_col + 1)
                    result = Cells2Address(firstRow, firstCol, lastRow, lastCol);
                Utilities.MRCO(last);
                Utilities.MRCO(used);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the cell just below a range, in the column of its first cell: cell2 may give the
        /// range's second corner, otherwise cell1 is split on ':' or used for both corners, so
        /// "B2:D5" with a relative style gives "B6".
        /// </summary>
        public static string GetCellBelowAddress(string cell1, string cell2, btRefType refType)
        {
            string rng = cell1;
            string rng2 = cell2;
            if (string.IsNullOrEmpty(rng2))
            {
                if (rng.Contains(":"))
                {
                    string[] parts = rng.Split(':');
                    rng = parts[0];
                    rng2 = parts[1];
                }
                else
                {
                    rng2 = rng;
                }
            }
            // Dollar signs are removed first so the letter and digit readers see only letters
            // followed by the row, and refType alone decides which '$' appear in the output.
            rng = rng.Replace("$", "");
            rng2 = rng2.Replace("$", "");
            string letters = GetColumnLettersFromCellAddress(rng);
            int number = GetRowNumberFromCellAddress(rng2) + 1;
            string belowAddress;
            // The four styles for row 6 of column C are "$C$6" (Absolute), "C$6"
            // (AbsRowRelColumn), "$C6" (RelRowAbsColumn) and "C6" (any other value).
            if (refType == btRefType.Absolute)
            {
                belowAddress = "$" + letters + "$" + number;
            }
            else if (refType == btRefType.AbsRowRelColumn)
            {
                belowAddress = letters + "$" + number;
            }
            else if (refType == btRefType.RelRowAbsColumn)
            {
                belowAddress = "$" + letters + number;
            }
            else
            {
                belowAddress = letters + number;
            }
            return belowAddress;
        }

        /// <summary>
        /// Same result as GetCellBelowAddress but starting from a Range's relative address, with
        /// offset extra rows added: B2:D5 with offset 2 gives row 5 + 1 + 2 = 8, so "B8" when
        /// relative; any failure returns an empty string.
        /// </summary>
        public static string GetCellBelowRange(Microsoft.Office.Interop.Excel.Range range, btRefType refType, int offset = 0)
        {
            string result = "";
            try
            {
                string fullAddress = RangeUtilities.GetAddress(range);
                string address1, address2;
                if (fullAddress.Contains(":"))
                {
                    string[] parts = fullAddress.Split(':');
                    address1 = parts[0];
                    address2 = parts[1];
                }
                else
                {
                    address1 = fullAddress;
                    address2 = address1;
                }
                string letters = RangeUtilities.GetColumnLettersFromCellAddress(address1);
                int number = RangeUtilities.GetRowNumberFromCellAddress(address2) + 1 + offset;
                if (refType == btRefType.Absolute)
                {
                    result = "$" + letters + "$" + number;
                }
                else if (refType == btRefType.AbsRowRelColumn)
                {
                    result = letters + "$" + number;
                }
                else if (refType == btRefType.RelRowAbsColumn)
                {
                    result = "$" + letters + number;
                }
                else
                {
                    result = letters + number;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Returns the cell one column to the right of the range's bottom-right cell on that same
        /// row, so B2:D5 gives "E5" when relative; errors are logged and give an empty string.
        /// </summary>
        public static string GetCellRightOfRange(Microsoft.Office.Interop.Excel.Range range, btRefType refType)
        {
            string result = "";
            try
            {
                string fullAddress = RangeUtilities.GetAddress(range);
                string address;
                if (fullAddress.Contains(":"))
                {
                    string[] words = fullAddress.Split(':');
                    address = words[1];
                }
                else
                {
                    address = fullAddress;
                }
                // Column letters are turned into a number, increased by one and turned back, so
                // "Z" becomes "AA" rather than a non-letter character.
                string letters = RangeUtilities.ColNum2Letter(RangeUtilities.GetColumnNumber(RangeUtilities.GetColumnLettersFromCellAddress(address)) + 1);
                int number = RangeUtilities.GetRowNumberFromCellAddress(address);
                if (refType == btRefType.Absolute)
                {
                    result = "$" + letters + "$" + number;
                }
                else if (refType == btRefType.AbsRowRelColumn)
                {
                    result = letters + "$" + number;
                }
                else if (refType == btRefType.RelRowAbsColumn)
                {
                    result = "$" + letters + number;
                }
                else
                {
                    result = letters + number;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Collects characters from the start until the first digit, so "AB12" gives "AB"; the
        /// callers here pass addresses already free of '$'.
        /// </summary>
        public static string GetColumnLettersFromCellAddress(string cellAddress)
        {
            int length = cellAddress.Replace("$", "").ToUpperInvariant().Length;
            var result = string.Empty;
            for (int i = 0; i < length; i++)
            {
                if (int.TryParse(cellAddress[i].ToString(), out _))
                    break;
                result += cellAddress[i].ToString();
            }
            return result;
        }

        /// <summary>
        /// Reads the trailing digits from right to left, weighting each by a power of ten: "AB120"
        /// adds 0, then 2 * 10, then 1 * 100 for 120.
        /// </summary>
        public static int GetRowNumberFromCellAddress(string cell)
        {
            int i = cell.Length - 1;
            int row = 0;
            int pwr = 0;
            for (int j = i; j >= 0; j--)
            {
                if (!(int.TryParse(cell[j].ToString(), out int s)))
                    break;
                row = row + (int)(s * (Math.Pow(10, pwr)));
                pwr = pwr + 1;
            }
            // When there are no trailing digits, or they add up to 0, the row defaults to 1, so
            // "AB" gives 1.
            if (row != 0) return row;
            return 1;
        }

        /// <summary>
        /// Classifies one cell; the checks run in order, so a formula wins over any value it shows
        /// and anything not caught by a later test stays Text, booleans included.
        /// </summary>
        public static btCellType GetCellType(Microsoft.Office.Interop.Excel.Range cell)
        {
            btCellType type = btCellType.Text;
            if (Convert.ToBoolean(cell.HasFormula))
            {
                type = btCellType.Formula;
            }
            else
            {
                if (cell.Value2 == null)
                {
                    type = btCellType.Blank;
                }
                else if (cell.get_Value(Type.Missing) is double || cell.get_Value(Type.Missing) is decimal)
                {
                    type = btCellType.Number;
                }
                else if (cell.Value2 is double)
                {
                    type = btCellType.Date;
                }
            }
            return type;
        }

        /// <summary>
        /// Treats null and a range with no non-empty cells as blank; otherwise compares the blank
        /// count with the cell count inside the used range, returning false when the two differ or
        /// the range lies outside the used range.
        /// </summary>
        public static bool RangeIsBlank(Microsoft.Office.Interop.Excel.Range inputRange)
        {
            if (inputRange == null)
                return true;
            bool result = false;
            try
            {
                // Comparing with 0.5 rather than 0 makes the numeric COUNTA result read as "zero"
                // without relying on exact double equality.
                if (WorksheetFunctions.CountA(inputRange) < 0.5)
                    return true;
                var u_range = inputRange.Worksheet.UsedRange;
                // Restricting to the used range keeps CountBlank from walking whole columns or
                // rows and drops cells Excel never stored.
                var i_range = RangeUtilities.RangeIntersection(inputRange, u_range);
                if (i_range != null)
                {
                    double b = XL.App.WorksheetFunction.CountBlank(i_range);
                    int r = RangeUtilities.GetRangeRowCount(i_range);
                    int c = RangeUtilities.GetRangeColumnCount(i_range);
                    double cells = r * c;
                    // CountBlank also counts cells whose formula returns an empty string, which
                    // COUNTA counted as filled, so a block of such formulas still reports blank
                    // when every cell in the intersection is counted as blank.
                    result = (Math.Abs(b - cells)) < 0.5;
                }
            }
            catch (COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// The address must be one XL.App can resolve, so it should carry its sheet; the sheet is
        /// activated first because Excel refuses to select a range on a sheet that is not active.
        /// </summary>
        public static void SelectRange(string fullAddress)
        {
            if (string.IsNullOrEmpty(fullAddress))
                return;
            try
            {
                Microsoft.Office.Interop.Excel.Range range = XL.App.Range[fullAddress];
                if (range != null)
                {
                    Worksheet sheet = range.Worksheet as Worksheet;
                    sheet.Activate();
                    range.Select();
                    Utilities.MRCO(range);
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Returns the relative address of the cell at the given offsets from the range's top-left
        /// cell, or "A1" for a null range or after a logged failure; the indexer takes the row
        /// first even though colOffset comes first in the signature.
        /// </summary>
        public static string GetFirstCellAddressOfRange(Microsoft.Office.Interop.Excel.Range range, int colOffset = 0, int rowOffset = 0)
        {
            string Result = "A1";
            try
            {
                if (range != null)
                {
                    // Range indexing is relative to the range and may go beyond its bounds, so
                    // offsets larger than the range still give a sheet cell.
                    var firstCell = range[1 + rowOffset, 1 + colOffset] as Microsoft.Office.Interop.Excel.Range;
                    if (firstCell != null)
                    {
                        Result = RangeUtilities.GetAddress(firstCell);
                        Utilities.MRCO(firstCell);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Resolves the parsed range's full address through XL.App and delegates to the Range
        /// overload; failures are logged and return false.
        /// </summary>
        public static bool RangeHasColumnHeaders(ParsedRange parsedRange)
        {
            bool result = false;
            try
            {
                var range = XL.App.Range[parsedRange.FullAddress];
                if (range != null)
                {
                    result = RangeUtilities.RangeHasColumnHeaders(range);
                    Utilities.MRCO(range);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Guesses whether the first row is a header by comparing row 1 with row 2 column by
        /// column: text over non-text, bold over non-bold, a bottom border over none, or the range
        /// touching a table's header row; the first column that matches ends the search.
        /// </summary>
        public static bool RangeHasColumnHeaders(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null || range.Count == 1)
                return false;
            bool result = false;
            try
            {
                // A single-row range has no second row to compare with, so it returns false
                // without testing.
                if ((GetRangeRowCount(range) > 1))
                {
                    int cols = GetRangeColumnCount(range);
                    for (int j = 1; j <= cols; j++)
                    {
                        var cell1 = range[1, j] as Microsoft.Office.Interop.Excel.Range;
                        var cell2 = range[2, j] as Microsoft.Office.Interop.Excel.Range;

                        var f1 = cell1.Font;
                        var f2 = cell2.Font;
                        result = cell1.Value2 is string && !(cell2.Value2 is string);
                        if (!result)
                        {
                            // Bold is trusted only when it comes back as a bool, because a cell
                            // with mixed formatting does not give one.
                            if (f1 != null && f1.Bold is bool && f2 != null && f2.Bold is bool && f1.Bold && (!(bool)f2.Bold))
                                result = true;
                        }
                        if (!result)
                        {
                            // Border reads are wrapped separately so a cell whose LineStyle cannot
                            // be converted simply fails this test instead of aborting the whole
                            // check.
                            try
                            {
                                var bs = cell1.Borders;
                                var b = bs[XlBordersIndex.xlEdgeBottom];
                                int thickness = Convert.ToInt32(b.LineStyle);
                                var bs2 = cell2.Borders;
                                var b2 = bs2[XlBordersIndex.xlEdgeBottom];
                                int thickness2 = Convert.ToInt32(b2.LineStyle);
                                // The test is on line style presence, not weight: row 1 must have
                                // any bottom line and row 2 none.
                                result = (thickness != Convert.ToInt32(XlLineStyle.xlLineStyleNone) && thickness2 == Convert.ToInt32(XlLineStyle.xlLineStyleNone));
                                Utilities.MRCO(b);
                                Utilities.MRCO(bs);
                                Utilities.MRCO(b2);
                                Utilities.MRCO(bs2);
                            }
                            catch
                            {
                            }
                        }
                        // This table test does not depend on the current column, so it is repeated
                        // for each column that failed the earlier tests until a match is found.
                        if (!result)
                        {
                            var sh = range.Worksheet;
                            var los = sh.ListObjects;
                            int count = los.Count;
                            for (int k = 1; k <= count; k++)
                            {
                                var lo = los[k];
                                // Reading HeaderRowRange can fail or give null for a table without
                                // a header row, so each table is tried on its own and skipped on
                                // error.
                                try
                                {
                                    var headers = lo.HeaderRowRange;
                                    if (headers != null)
                                    {
                                        result = RangesIntersect(range, headers);
                                        Utilities.MRCO(headers);
                                    }
                                }
                                catch
                                {
                                }
                                Utilities.MRCO(lo);
                                if (result)
                                    break;
                            }
                            Utilities.MRCO(los);
                            Utilities.MRCO(sh);
                        }
                        Utilities.MRCO(f1);
                        Utilities.MRCO(f2);
                        Utilities.MRCO(cell1);
                        Utilities.MRCO(cell2);
                        if (result)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Mirror of RangeHasColumnHeaders for the first column, comparing column 1 with column 2
        /// on each row and using the right border; there is no table test here.
        /// </summary>
        public static bool RangeHasRowHeaders(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null || range.Count == 1)
                return false;
            bool result = false;
            try
            {
                if ((GetRangeColumnCount(range) > 1))
                {
                    int rows = GetRangeRowCount(range);
                    // Ranges of up to 10 rows are checked fully, longer ones only on their first 5
                    // rows: 8 rows checks 8, 11 rows checks 5.
                    if (rows > 10)
                        rows = 5;
                    for (int i = 1; i <= rows; i++)
                    {
                        var cell1 = range[i, 1] as Microsoft.Office.Interop.Excel.Range;
                        var cell2 = range[i, 2] as Microsoft.Office.Interop.Excel.Range;

                        var f1 = cell1.Font;
                        var f2 = cell2.Font;
                        result = cell1.Value2 is string && !(cell2.Value2 is string);
                        if (!result)
                        {
                            if (f1 != null && f1.Bold is bool && f2 != null && f2.Bold is bool && f1.Bold && (!(bool)f2.Bold))
                                result = true;
                        }
                        if (!result)
                        {
                            try
                            {
                                var bs = cell1.Borders;
                                var b = bs[XlBordersIndex.xlEdgeRight];
                                int thickness = Convert.ToInt32(b.LineStyle);
                                var bs2 = cell2.Borders;
                                var b2 = bs2[XlBordersIndex.xlEdgeRight];
                                int thickness2 = Convert.ToInt32(b2.LineStyle);
                                result = (thickness != Convert.ToInt32(XlLineStyle.xlLineStyleNone) && thickness2 == Convert.ToInt32(XlLineStyle.xlLineStyleNone));
                                Utilities.MRCO(b);
                                Utilities.MRCO(bs);
                                Utilities.MRCO(b2);
                                Utilities.MRCO(bs2);
                            }
                            catch
                            {
                            }
                        }
                        Utilities.MRCO(f1);
                        Utilities.MRCO(f2);
                        Utilities.MRCO(cell1);
                        Utilities.MRCO(cell2);
                        if (result)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Produces a generic name per column from the range's absolute column numbers: C2:E9 gives
        /// "Column C", "Column D", "Column E"; a failure returns the names added so far.
        /// </summary>
        public static List<string> GetRangeColumnNames(Microsoft.Office.Interop.Excel.Range range)
        {
            var result = new List<string>();
            try
            {
                int colNum = range.Column;
                int count = colNum + RangeUtilities.GetRangeColumnCount(range) - 1;
                for (int j = colNum; j <= count; j++)
                {
                    result.Add("Column " + RangeUtilities.ColNum2Letter(j));
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Returns 0 for a null range and 1 when reading Rows fails (after logging), so callers
        /// always get a usable count.
        /// </summary>
        public static int GetRangeRowCount(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null)
                return 0;
            int result = 1;
            try
            {
                var rows = range.Rows;
                result = rows.Count;
                Utilities.MRCO(rows);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Column twin of GetRangeRowCount with the same 0-for-null and 1-on-failure results.
        /// </summary>
        public static int GetRangeColumnCount(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null)
                return 0;
            int result = 1;
            try
            {
                var cols = range.Columns;
                result = cols.Count;
                Utilities.MRCO(cols);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Tests whether XL.App can resolve the address; an unqualified address is looked up on the
        /// active sheet, and any failure is logged at debug level and returns false.
        /// </summary>
        public static bool IsRangeAddressValid(string address)
        {
            if (string.IsNullOrEmpty(address))
                return false;
            bool result = false;
            try
            {
                var r = XL.App.Range[address];
                if (r != null)
                {
                    result = true;
                    Utilities.MRCO(r);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex, "");
            }
            return result;
        }

        /// <summary>
        /// Resolves on the given sheet instead; only a COMException is caught here, so other
        /// exception types reach the caller.
        /// </summary>
        public static bool IsRangeAddressValid(Microsoft.Office.Interop.Excel.Worksheet sheet, string address)
        {
            if (string.IsNullOrEmpty(address))
                return false;
            bool result = false;
            try
            {
                var r = sheet.Range[address, Type.Missing];
                if (r != null)
                {
                    Utilities.MRCO(r);
                    result = true;
                }
            }
            catch (COMException ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the cell in the first row below the used range, in the used range's first column
        /// or, with useLastColumn, one column past its last: used range B2:D6 gives B7 or E7; null
        /// for a null sheet or a failure.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetNextRowCellAfterUsedRange(Microsoft.Office.Interop.Excel.Worksheet sheet, bool useLastColumn)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {
                if (sheet != null)
                {
                    var range = sheet.UsedRange;
                    if (range != null)
                    {
                        // Row plus row count is the row after the last used row: 2 + 5 = 7 for
                        // B2:D6.
                        int topRow = range.Row + GetRangeRowCount(range);
                        int leftCol = useLastColumn ? range.Column + GetRangeColumnCount(range) : range.Column;
                        var cells = sheet.Cells;
                        if (cells != null)
                        {
                            // The returned cell is owned by the caller; only the Cells collection
                            // and the used range are passed to Utilities.MRCO.
                            Result = cells[topRow, leftCol] as Microsoft.Office.Interop.Excel.Range;
                            Utilities.MRCO(cells);
                        }
                        Utilities.MRCO(range);
                    }
                    else
                    {
                        Result = sheet.Range["A1"];
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Uses only the range's worksheet; the range's own extent plays no part in the result.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetNextRowCellAfterUsedRange(Microsoft.Office.Interop.Excel.Range range, bool useLastColumn)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {

                var sheet = range.Worksheet;
                Result = RangeUtilities.GetNextRowCellAfterUsedRange(sheet, useLastColumn);
                Utilities.MRCO(sheet);


            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Works on the active sheet; when it is not a Worksheet, such as a chart sheet, the cast
        /// gives null and the result stays null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetNextRowCellAfterUsedRange(bool useLastColumn)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {

                var sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;

                if (sheet != null)
                {
                    Result = RangeUtilities.GetNextRowCellAfterUsedRange(sheet, useLastColumn);
                    Utilities.MRCO(sheet);
                }

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Returns the first row below the used range, e.g. 7 for B2:D6, or 1 for a null sheet or a
        /// logged failure.
        /// </summary>
        public static int GetNextRowNumberAfterUsedRange(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            int result = 1;
            try
            {
                if (sheet != null)
                {
                    var range = sheet.UsedRange;
                    if (range != null)
                    {
                        int topRow = range.Row + RangeUtilities.GetRangeRowCount(range);
                        result = topRow;
                        Utilities.MRCO(range);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Column counterpart of GetNextRowCellAfterUsedRange: for used range B2:D6 it returns E2,
        /// or E7 with useLastRow.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetNextColumnCellAfterUsedRange(Microsoft.Office.Interop.Excel.Worksheet sheet, bool useLastRow)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {
                if (sheet != null)
                {
                    var range = sheet.UsedRange;
                    if (range != null)
                    {
                        int leftCol = range.Column + GetRangeColumnCount(range);
                        int topRow = useLastRow ? range.Row + GetRangeRowCount(range) : range.Row;
                        var cells = sheet.Cells;
                        if (cells != null)
                        {
                            Result = cells[topRow, leftCol] as Microsoft.Office.Interop.Excel.Range;
                            Utilities.MRCO(cells);
                        }
                        Utilities.MRCO(range);
                    }
                    else
                    {
                        Result = sheet.Range["A1"];
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Uses only the range's worksheet, like the row variant.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetNextColumnCellAfterUsedRange(Microsoft.Office.Interop.Excel.Range range, bool useLastRow)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {

                var sheet = range.Worksheet;
                Result = RangeUtilities.GetNextColumnCellAfterUsedRange(sheet, useLastRow);
                Utilities.MRCO(sheet);


            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Works on the active sheet and returns null when it is not a Worksheet.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetNextColumnCellAfterUsedRange(bool useLastRow)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {

                var sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;

                if (sheet != null)
                {
                    Result = RangeUtilities.GetNextColumnCellAfterUsedRange(sheet, useLastRow);
                    Utilities.MRCO(sheet);
                }


            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Looks up the workbook and sheet by name and returns the block from A1 to the used
        /// range's bottom-right cell, so used cells C3:E8 give A1:E8; any failure, such as an
        /// unknown name, is logged and returns null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetFullUsedRangeOfBook(string bookName, string sheetName)
        {
            Microsoft.Office.Interop.Excel.Range result = null;
            try
            {
                var books = XL.App.Workbooks;
                var book = books[bookName];
                var sheets = book.Sheets;
                var sheet = sheets[sheetName] as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet != null)
                {
                    var r = sheet.UsedRange;
                    // The bottom-right corner is computed as first position plus count minus one:
                    // 3 + 6 - 1 = 8 and 3 + 3 - 1 = 5 for C3:E8.
                    int rr = r.Row + RangeUtilities.GetRangeRowCount(r) - 1;
                    int rc = r.Column + RangeUtilities.GetRangeColumnCount(r) - 1;
                    string full = RangeUtilities.Cells2Address(1, 1, rr, rc);

                    result = sheet.Range[full];
                    Utilities.MRCO(r);
                    Utilities.MRCO(sheet);
                }
                Utilities.MRCO(sheets);
                Utilities.MRCO(book);
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the sheet's UsedRange as Excel reports it, owned by the caller; the workbook and
        /// sheet are looked up by name and failures give null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetUsedRangeOfBookAndSheet(string bookName, string sheetName)
        {
            Microsoft.Office.Interop.Excel.Range result = null;
            try
            {
                var books = XL.App.Workbooks;
                var book = books[bookName];
                var sheets = book.Sheets;
                var sheet = sheets[sheetName] as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet != null)
                {
                    result = sheet.UsedRange;
                    Utilities.MRCO(sheet);
                }
                Utilities.MRCO(sheets);
                Utilities.MRCO(book);
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Calls OpsFormat.ResetUsedRange before reading UsedRange, so the returned range reflects
        /// whatever that call changed on the sheet; failures are logged and give null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetResetUsedRangeOfBookAndSheet(string bookName, string sheetName)
        {
            Microsoft.Office.Interop.Excel.Range result = null;
            try
            {
                var books = XL.App.Workbooks;
                var book = books[bookName];
                var sheets = book.Sheets;
                var sheet = sheets[sheetName] as Microsoft.Office.Interop.Excel.Worksheet;
                if (sheet != null)
                {
                    Valsavo.OpsFormat.ResetUsedRange(sheet, false, false);
                    result = sheet.UsedRange;
                    Utilities.MRCO(sheet);
                }
                Utilities.MRCO(sheets);
                Utilities.MRCO(book);
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the first table on the range's sheet whose area intersects the range, or null
        /// when none does, the sheet has no tables or a failure is logged.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.ListObject GetParentTable(Microsoft.Office.Interop.Excel.Range range)
        {
            Microsoft.Office.Interop.Excel.ListObject result = null;
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet sheet = range.Worksheet;
                var lo_s = sheet.ListObjects;
                int max = lo_s?.Count ?? 0;
                if (lo_s != null && max > 0)
                {
                    bool intersectionFound = false;
                    int loIdx = 1;
                    for (int i = 1; i <= max; i++)
                    {
                        var lo = lo_s[i];
                        var lo_r = lo.Range;
                        if (RangesIntersect(range, lo_r))
                        {
                            intersectionFound = true;
                            loIdx = i;
                        }
                        Utilities.MRCO(lo_r);
                        Utilities.MRCO(lo);
                        // The matching table object was just passed to Utilities.MRCO, so the one
                        // returned is fetched again by index and left for the caller.
                        if (intersectionFound)
                        {
                            result = lo_s[loIdx];
                            break;
                        }
                    }
                }
                Utilities.MRCO(lo_s);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Creates a new table over the whole used range and copies the style name of oldTable onto
        /// it; with hasHeader false Excel is left to guess whether a header row exists, and any
        /// failure, including a null oldTable, is only logged.
        /// </summary>
        public static void FormatAsTable(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.ListObject oldTable, bool hasHeader = false)
        {
            try
            {
                var ur = sheet.UsedRange;
                var los = sheet.ListObjects;
                var yes_no = hasHeader ? XlYesNoGuess.xlYes : XlYesNoGuess.xlGuess;
                var lo = los.AddEx(XlListObjectSourceType.xlSrcRange, ur, Type.Missing, yes_no, Type.Missing, Type.Missing);
                var ts = (TableStyle)oldTable.TableStyle;
                lo.TableStyle = ts.Name;
                Utilities.MRCO(ts);
                Utilities.MRCO(lo);
                Utilities.MRCO(los);
                Utilities.MRCO(ur);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Builds one name per column of the parsed range: with hasHeaders the first-row value is
        /// used, otherwise, or when that cell is empty, a "Column X" name, e.g. "Column C (Qty)"
        /// when C's first cell shows Qty and the range has several rows.
        /// </summary>
        public static List<string> GetColumnNames(ParsedRange pr, bool hasHeaders)
        {
            var Result = new List<string>();
            try
            {
                var range = XL.App.Range[pr.FullAddress];
                int rowCount = RangeUtilities.GetRangeRowCount(range);
                var firstCell = range[1, 1] as Microsoft.Office.Interop.Excel.Range;
                for (int j = 1; j <= pr.ColumnCount; j++)
                {
                    // Offsetting from the first cell gives column j of the first row; the loop
                    // count comes from pr.ColumnCount, not from the resolved range.
                    var r = firstCell.get_Offset(0, j - 1);
                    bool useRow = hasHeaders == false || r.Value2 == null;
                    if (!useRow)
                    {
                        Result.Add(r.Value2.ToString());
                    }
                    else
                    {
                        string suffix = "";
                        if (rowCount > 1)
                        {
                            // The suffix uses the displayed text of the first row, and is added
                            // only for ranges with more than one row.
                            if (r.Text is string)
                                suffix = " (" + r.Text + ")";
                        }
                        Result.Add("Column " + RangeUtilities.ColNum2Letter(r.Column) + suffix);
                    }
                    Utilities.MRCO(r);
                }
                Utilities.MRCO(firstCell);
                Utilities.MRCO(range);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Result;
        }

        /// <summary>
        /// Returns the cells in the used range that hold formulas, owned by the caller;
        /// SpecialCells throws when no such cells exist, which is caught here and gives null.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetFormulaCells(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            Microsoft.Office.Interop.Excel.Range Result = null;
            try
            {
                var u = sheet.UsedRange;
                Result = u.SpecialCells(XlCellType.xlCellTypeFormulas);
                Utilities.MRCO(u);
            }
            catch (COMException)
            {
               //nothing just exit
            }
            catch (Exception)
            {
            }
            return Result;
        }

    }
}
