/*
 * Cleans up text in Excel worksheet cells by trimming whitespace, trimming by user-chosen rules,
 * or stripping unprintable characters. Each public entry point resolves a target range, narrows it
 * to the sheet's used range, and walks it column by column. It rewrites only cells that
 * RangeUtilities.GetCellType classes as text. Writes happen after XLSpeed.SuspendTriggers, with
 * ResumeTriggers in a finally block, and each cell taken from the range is passed to
 * Utilities.MRCO after use. PerformAdvancedTrim chains the private left, right and full trim
 * helpers per cell, while PerformTextOperation reuses FullTrim for one of its modes.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo {
    public static class OpsText {
        /// <summary>
        /// Rewrites every text cell in the part of the selection that lies inside the used range,
        /// using the single trim mode op. Any exception ends the whole pass and is logged, so cells
        /// already processed keep their new values.
        /// </summary>
        public static void PerformTextOperation(btTrimOp op) {
            var xl = new XLSpeed();

            try {
                // Returns before any change while Excel is in cell edit mode; the finally block
                // still calls ResumeTriggers on this path.
                if(AddinModule.CurrentInstance.IsEditing(true)) { return; }

                var intersection = ComHelper.GetSelectedAndUsedRangeIntersection();

                // With no usable range, only the access error is shown and nothing is changed.
                if(intersection == null) {
                    Messages.ShowRangeAccessErrMessage();
                }
                else {
                    xl.SuspendTriggers();

                    var rows = RangeUtilities.GetRangeRowCount(intersection);
                    var cols = RangeUtilities.GetRangeColumnCount(intersection);

                    // Columns form the outer loop and rows the inner one, with 1-based indexes
                    // relative to the intersection's top-left cell.
                    for(var c = 1; c <= cols; c++) {
                        for(var r = 1; r <= rows; r++) {
                            // Skips any index that does not yield a Range object.
                            if(!(intersection[r, c] is Excel.Range cell)) { continue; }

                            var cellType = RangeUtilities.GetCellType(cell);

                            try {
                                if(cellType == btCellType.Text) {
                                    string value = cell.Value2.ToString();

                                    // Empty text is left alone, since no mode would alter it.
                                    if(!string.IsNullOrEmpty(value)) {
                                        switch(op) {
                                            case btTrimOp.TrimInPlace:
                                                cell.Value2 = value.Trim();
                                                break;

                                            case btTrimOp.TrimLeft:
                                                cell.Value2 = value.TrimStart();
                                                break;

                                            case btTrimOp.TrimRight:
                                                cell.Value2 = value.TrimEnd();
                                                break;

                                            case btTrimOp.TrimAllInPlace:
                                                // Unlike TrimInPlace, this also collapses inner runs
                                                // of spaces and tabs to single spaces.
                                                cell.Value2 = FullTrim(value);
                                                break;
                                        }
                                    }
                                }
                            }
                            finally { Utilities.MRCO(cell); }
                        }
                    }

                    // The intersection is released only after all of its cells have been handled.
                    Utilities.MRCO(intersection);
                }
            }
            catch(Exception err) { EventLogger.LogEvent(err); }
            finally { xl.ResumeTriggers(); }
        }

        /// <summary>
        /// Applies user-chosen trim rules to the range named in props rather than to the selection,
        /// and returns at once when none of TrimLeft, TrimRight or TrimAll is set. For each cell
        /// the order is left rule, then right rule, then full trim, so the full trim sees the
        /// already shortened text.
        /// </summary>
        public static void PerformAdvancedTrim(TrimProperties props) {
            if(!props.TrimLeft && !props.TrimRight && !props.TrimAll) { return; }

            var xl = new XLSpeed();

            try {
                // An active sheet that is not a worksheet casts to null and only shows an error.
                var sht = XL.App.ActiveSheet as Excel.Worksheet;

                if(sht == null) {
                    Messages.ShowSheetAccessErrMessage();
                }
                else {
                    var parsedRange = sht.Range[props.ParsedRange.FullAddressAbs];

                    if(parsedRange == null) {
                        Messages.ShowRangeAccessErrMessage();
                    }
                    else {
                        var sheet = parsedRange.Worksheet;
                        var usedRange = sheet.UsedRange;
                        // Narrowing to the used range keeps blank rows and columns beyond it from
                        // being visited. When RangeIntersection gives null, the whole parsed range
                        // is processed instead.
                        var intersection = RangeUtilities.RangeIntersection(parsedRange, usedRange) ?? parsedRange;

                        xl.SuspendTriggers();

                        var rows = RangeUtilities.GetRangeRowCount(intersection);
                        var cols = RangeUtilities.GetRangeColumnCount(intersection);

                        for(var c = 1; c <= cols; c++) {
                            for(var r = 1; r <= rows; r++) {
                                // Unlike PerformTextOperation, a failure on one cell is logged and
                                // the loop moves on to the next cell.
                                try {
                                    if(!(intersection[r, c] is Excel.Range cell)) { continue; }
                                    try {
                                    var cellType = RangeUtilities.GetCellType(cell);

                                    if(cellType == btCellType.Text) {
                                        string value = cell.Value2.ToString();

                                        if(!string.IsNullOrEmpty(value)) {
                                            if(props.TrimLeft) {
                                                value = PerformLeftTrim(value, props);
                                            }

                                            if(props.TrimRight) {
                                                value = PerformRightTrim(value, props);
                                            }

                                            if(props.TrimAll) {
                                                value = FullTrim(value);
                                            }

                                            // The value is written back even when no rule changed
                                            // it.
                                            cell.Value2 = value;
                                        }
                                        else if(props.TrimAll && !Convert.ToBoolean(cell.HasFormula)) {
                                            cell.ClearContents();
                                        }
                                    }

                                    }
                                    finally { Utilities.MRCO(cell); }
                                }
                                catch(Exception err) { EventLogger.LogEvent(err); }
                            }
                        }
                    // Every COM reference taken in this branch is released once the loops finish.
                    Utilities.MRCO(intersection);
                    Utilities.MRCO(parsedRange);
                    Utilities.MRCO(usedRange);
                    Utilities.MRCO(sheet);
                    }

                    Utilities.MRCO(sht);
                }
            }
            catch(Exception err) { EventLogger.LogEvent(err); }
            finally { xl.ResumeTriggers(); }
        }

        /// <summary>
        /// Applies exactly one left rule. The first true flag wins, in the order whitespace,
        /// character count, delimiter, digits, letters, then non-alphanumerics. With none set, the
        /// text is returned unchanged.
        /// </summary>
        private static string PerformLeftTrim(string text, TrimProperties props) {
            if(props.LeftWhitespace) {
                text = text.TrimStart();
            }
            else if(props.LeftChars) {
                // Drops the first LeftCharCount characters, so "abcdef" with 2 gives "cdef", and a
                // count of 6 or more gives an empty string.
                text = props.LeftCharCount < text.Length ? text.Substring(props.LeftCharCount) : "";
            }
            else if(props.LeftDelim) {
                // The search ignores case: both sides are lowered with the invariant culture, then
                // compared ordinally, and only the first match counts.
                var position = text.ToLowerInvariant().IndexOf(props.LeftDelimeter.ToLowerInvariant(), StringComparison.Ordinal);

                if(position >= 0 && position < text.Length) {
                    // Cuts everything before the delimiter but keeps the delimiter itself, so
                    // "ab-cd" with "-" gives "-cd". With LeftDelimInclusive set the delimiter goes
                    // too, giving "cd". No match leaves the text unchanged.
                    text = text.Substring(position);

                    if(props.LeftDelimInclusive) {
                        text = text.Length > props.LeftDelimeter.Length ? text.Substring(props.LeftDelimeter.Length) : "";
                    }
                }
            }
            else if(props.LeftNumeric) {
                int i;

                // Moves i past leading digits, so it ends at the first non-digit or at the length.
                // For example, "123abc" gives i = 3 and "abc", while "123" gives an empty string.
                for(i = 0; i < text.Length && char.IsDigit(text[i]); i++) { }
                text = i < text.Length ? text.Substring(i) : "";
            }
            else if(props.LeftAlpha) {
                int i;

                // Same scan for leading letters, so "ab12" becomes "12".
                for(i = 0; i < text.Length && char.IsLetter(text[i]); i++) { }
                text = i < text.Length ? text.Substring(i) : "";
            }
            else if(props.LeftNonAlphanumeric) {
                int i;

                // Strips leading characters that are neither letters nor digits, so "--#ab"
                // becomes "ab".
                for(i = 0; i < text.Length && !char.IsLetterOrDigit(text[i]); i++) { }
                text = i < text.Length ? text.Substring(i) : "";
            }

            return text;
        }

        /// <summary>
        /// Mirrors PerformLeftTrim at the end of the text, with the same first-flag-wins order and
        /// unchanged text when no right rule is set.
        /// </summary>
        private static string PerformRightTrim(string text, TrimProperties props) {
            if(props.RightWhitespace) {
                text = text.TrimEnd();
            }
            else if(props.RightChars) {
                var length = text.Length;

                // Keeps the length minus RightCharCount characters, so "abcdef" with 2 gives
                // "abcd". A count equal to or above the length gives an empty string.
                text = length > props.RightCharCount ? text.Substring(0, length - props.RightCharCount) : "";
            } else if(props.RightDelim) {
                // Uses the last case-insensitive match, so "a-b-c" with "-" keeps "a-b-" by
                // default, or "a-b" when RightDelimInclusive is set. No match leaves the text
                // unchanged.
                var position = text.ToLowerInvariant().LastIndexOf(props.RightDelimeter.ToLowerInvariant(), StringComparison.Ordinal);

                if(position >= 0) { 
                    text = props.RightDelimInclusive ? text.Substring(0, position) : text.Substring(0, position + props.RightDelimeter.Length);
                }
            }
            else if(props.RightNumeric) {
                int i;

                // Scans back over trailing digits, and i stops on the last character to keep, or
                // at -1 when every character is a digit. For example, "abc123" gives i = 2 and
                // "abc".
                for(i = text.Length - 1; i >= 0 && char.IsDigit(text[i]); i--) { }
                text = i >= 0 ? text.Substring(0, i + 1) : "";
            }
            else if(props.RightAlpha) {
                int i;

                // Same backward scan for trailing letters, so "12ab" becomes "12".
                for(i = text.Length - 1; i >= 0 && char.IsLetter(text[i]); i--) { }
                text = i >= 0 ? text.Substring(0, i + 1) : "";
            }
            else if(props.RightNonAlphanumeric) {
                int i;

                // Same backward scan for trailing characters that are neither letters nor digits,
                // so "ab!!" becomes "ab".
                for(i = text.Length - 1; i >= 0 && !char.IsLetterOrDigit(text[i]); i--) { }
                text = i >= 0 ? text.Substring(0, i + 1) : "";
            }

            return text;
        }

        /// <summary>
        /// Passes each text cell in the selection's used part through Excel's CLEAN worksheet
        /// function, which removes non-printable control characters, and writes the result back. An
        /// exception stops the pass and is logged, and triggers are still resumed.
        /// </summary>
        public static void CleanUnprintableChars() {
            var xl = new XLSpeed();

            try {
                if(AddinModule.CurrentInstance.IsEditing(true)) { return; }

                var intersection = ComHelper.GetSelectedAndUsedRangeIntersection();

                if(intersection == null) {
                    Messages.ShowRangeAccessErrMessage();
                }
                else {
                    xl.SuspendTriggers();

                    var rows = RangeUtilities.GetRangeRowCount(intersection);
                    var cols = RangeUtilities.GetRangeColumnCount(intersection);

                    for(var c = 1; c <= cols; c++) {
                        for(var r = 1; r <= rows; r++) {
                            if(!(intersection[r, c] is Excel.Range cell)) { continue; }
                            var cellType = RangeUtilities.GetCellType(cell);

                            if(cellType == btCellType.Text) {
                                cell.Value2 = XL.App.WorksheetFunction.Clean(cell.Value2.ToString());
                            }
                            Utilities.MRCO(cell);
                        }
                    }

                    Utilities.MRCO(intersection);
                }
            }
            catch(Exception err) { EventLogger.LogEvent(err); }
            finally { xl.ResumeTriggers(); }
        }

        /// <summary>
        /// Trims both ends, turns tabs into spaces, then collapses runs of spaces until no double
        /// space remains. Several passes are needed because Replace merges each pair only once, so
        /// "a\t\tb   c" becomes "a  b   c", then "a b  c", then "a b c".
        /// </summary>
        private static string FullTrim(string text) {
            var result = text.Trim().Replace('\t', ' ');

            while(result.Contains("  ")) {
                result = result.Replace("  ", " ");
            }

            return result;
        }
    }
}
