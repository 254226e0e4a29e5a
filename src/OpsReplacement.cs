/*
 * Bulk cell-editing commands for Excel: replacing formulas with their current results, adding
 * prefix or suffix text or generated series to cells, and clearing cells whose text is only
 * whitespace. Each method creates an XLSpeed, calls SuspendTriggers before its cell loop and
 * ResumeTriggers in a finally block, and logs exceptions through EventLogger instead of
 * rethrowing. Cells are addressed by 1-based row and column offsets within the range, and cell
 * objects are passed to Utilities.MRCO after use. The selection-driven commands only touch the
 * intersection of the selection with the used range.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace Valsavo
{
    public static class OpsReplacement
    {
        /// <summary>
        /// Asks for confirmation, then works on the intersection of the selection and the used
        /// range of the active sheet. Each formula cell is overwritten with its current Value2, so
        /// the formula is lost but the displayed result stays.
        /// </summary>
        public static void ReplaceFormulasWithValues()
        {
            var message = "Are you sure that you want to replace the formulas with values?";
            var title = "Confirm Formula Conversion";
            if(!Messages.ShowYesNoConfirmation(message,title))
                return;
            var pauser = new XLSpeed();
            try
            {
                var ws = XL.App.ActiveSheet as Worksheet;
                if (ws == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                // Limiting to the used range keeps a whole-column selection from looping over
                // every row of the sheet.
                var range = ComHelper.GetSelectedAndUsedRangeIntersection(); 
                if (range == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    Utilities.MRCO(ws);
                    return;
                }

                var wb = ws.Parent as Workbook;
                // The workbook is saved before any cell is changed and before triggers are
                // suspended, so the saved file still holds the formulas.
                BookUtilities.SaveWorkbook(wb);
                Utilities.MRCO(wb);

                pauser.SuspendTriggers();
                var rowCount = RangeUtilities.GetRangeRowCount(range);
                var colCount = RangeUtilities.GetRangeColumnCount(range);

                // Rows are the outer loop and columns the inner one; range[j, i] is relative to
                // the range's top-left cell, so (1, 1) is that corner and not A1.
                for (var j = 1; j <= rowCount; j++)
                {
                    for (var i = 1; i <= colCount; i++)
                    {

                        var cell = range[j, i] as Range;
                        if (RangeUtilities.GetCellType(cell) == btCellType.Formula)
                        {
                            object val = cell.Value2;
                            // Excel interop returns an error result such as #N/A as an Int32, and
                            // wrapping it in ErrorWrapper writes it back as an error value instead
                            // of a plain number.
                            if (val is int)
                                cell.Value2 = new ErrorWrapper((int)val);
                            else if (val is string)
                                cell.Value2 = "'" + (string)val;
                            else
                                cell.Value2 = val;
                        }
                        Utilities.MRCO(cell);
                    }
                }
                Utilities.MRCO(range);
                Utilities.MRCO(ws);
            }
            catch (Exception ex) {EventLogger.LogEvent(ex);}
            finally
            {
                pauser.ResumeTriggers();
            }
        }
        /// <summary>
        /// Writes prefix + text into every non-empty cell of the range, trimming the text first
        /// when trim is true. Any exception ends the whole loop, leaving earlier cells already
        /// changed.
        /// </summary>
        public static void PrependTextToRange(Range range , string prefix, bool trim)
        {
            var pauser = new XLSpeed();
            try
            {
                pauser.SuspendTriggers();
                var rowCount = RangeUtilities.GetRangeRowCount(range);
                var colCount = RangeUtilities.GetRangeColumnCount(range);

                for (var j = 1; j <= rowCount; j++)
                {
                    for (var i = 1; i <= colCount; i++)
                    {
                        
                        var cell = range[j, i] as Range;
                        if (cell !=null && cell.Value2!=null)
                        {
                            // Value2 returns dates as serial numbers, so a date cell is turned
                            // into text holding its serial number followed by nothing else.
                            var txt = $"{cell.Value2}";
                            if (trim)
                            {
                                txt = txt.Trim();
                            }
                            cell.set_Value(XlRangeValueDataType.xlRangeValueDefault, $"{prefix}{txt}");
                        }
                        Utilities.MRCO(cell);
                    }
                }
            }
            catch (Exception ex) { EventLogger.LogEvent(ex);}
            finally
            {
                pauser.ResumeTriggers();
            }
        }
        /// <summary>
        /// Same as PrependTextToRange but adds the suffix after the text; an exception in one cell
        /// is swallowed by the inner catch and the loop moves on to the next cell.
        /// </summary>
        public static void AppendTextToRange(Range range, string suffix, bool trim)
        {
            var pauser = new XLSpeed();
            try
            {
                pauser.SuspendTriggers();
                var rowCount = RangeUtilities.GetRangeRowCount(range);
                var colCount = RangeUtilities.GetRangeColumnCount(range);

                for (var j = 1; j <= rowCount; j++)
                {
                    for (var i = 1; i <= colCount; i++)
                    {
                        try
                        {
                            var cell = range[j, i] as Range;
                            if (cell != null && cell.Value2 != null)
                            {
                                var txt = $"{cell.Value2}";
                                if (trim)
                                {
                                    txt = txt.Trim();
                                }
                                cell.set_Value(XlRangeValueDataType.xlRangeValueDefault, $"{txt}{suffix}");
                            }
                            Utilities.MRCO(cell);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex) { EventLogger.LogEvent(ex); }
            finally
            {
                pauser.ResumeTriggers();
            }
        }
        /// <summary>
        /// Wraps each eligible cell as prefix + PrefixSpacer + text + SuffixSpacer + suffix, where
        /// prefix and suffix are either fixed text or a per-cell series value. Columns are the
        /// outer loop, so the series counts down each column before moving right.
        /// </summary>
        public static void AddTextToRange(Range range , AppendProperties props)
        {
            var pauser = new XLSpeed();
            try
            {
                pauser.SuspendTriggers();
                // Despite its name, colNum counts cells: it goes up once per cell visited,
                // including skipped ones, so a skipped cell still uses up a series number.
                var colNum = 1;

                var prefix = props.PrependOperation == btAppendOp.Text ? props.TextToPrepend : "";
                // Used as a custom numeric format: with NumericPrefixLength 3 the format is "000"
                // and colNum 7 gives "007"; with length 0 the format is empty and 7 gives "7".
                var leadingZeroes = new string('0', props.NumericPrefixLength);
                var prefixSpacer = props.PrefixSpacer;

                var suffix = props.AppendOperation == btAppendOp.Text ? props.TextToAppend : "";
                var trailingZeroes = new string('0', props.NumericSuffixLength);
                var suffixSpacer =props.SuffixSpacer;

                var dataType = XlRangeValueDataType.xlRangeValueDefault;

                var rowCount = RangeUtilities.GetRangeRowCount(range);
                var colCount = RangeUtilities.GetRangeColumnCount(range);

                for (var i = 1; i <= colCount; i++)
                {
                    // With ResetSeries each column starts again at 1; for 2 columns of 3 rows this
                    // gives 1,2,3 then 1,2,3, and without it 1,2,3 then 4,5,6.
                    if(props.ResetSeries)
                    {
                        colNum = 1;
                    }
                    for (var j = 1; j <= rowCount; j++)
                    {
                        var cell = range[j, i] as Range;
                        if (cell != null && cell.Value2 != null && 
                            (!props.SkipFormulas || !Convert.ToBoolean(cell.HasFormula)))
                        {

                            // A cell is skipped when either its whole row or its whole column is
                            // hidden, but only when SkipHiddenCells is set.
                            if (!props.SkipHiddenCells || !(Convert.ToBoolean(cell.EntireRow.Hidden) || Convert.ToBoolean(cell.EntireColumn.Hidden)))
                            {
                                var txt = $"{cell.Value2}";

                                if (props.TrimText)
                                {
                                    txt = txt.Trim();
                                }

                                // The blank check runs after trimming, so a cell holding only
                                // spaces counts as blank when TrimText is on.
                                if (!(props.SkipBlanks && string.IsNullOrEmpty(txt)))
                                {
                                    // Series values overwrite prefix and suffix for each cell,
                                    // while Text mode keeps the value set once before the loops.
                                    if (props.PrependOperation == btAppendOp.AlphaSeries)
                                    {
                                        prefix = RangeUtilities.ColNum2Letter(colNum);
                                        if (props.IsPrefixAlphaLowerCase)
                                        {
                                            prefix = prefix.ToLowerInvariant();
                                        }
                                    }
                                    else if(props.PrependOperation == btAppendOp.NumericSeries)
                                    {
                                        prefix = colNum.ToString(leadingZeroes);
                                    }

                                    if (props.AppendOperation == btAppendOp.AlphaSeries)
                                    {
                                        suffix = RangeUtilities.ColNum2Letter(colNum);
                                        if (props.IsSuffixAlphaLowerCase)
                                        {
                                            suffix = suffix.ToLowerInvariant();
                                        }
                                    }
                                    else if(props.AppendOperation == btAppendOp.NumericSeries)
                                    {
                                        suffix = colNum.ToString(trailingZeroes);
                                    }
                                    cell.set_Value(dataType,$"{prefix}{prefixSpacer}{txt}{suffixSpacer}{suffix}");
                                }
                            }
                        }
                        colNum += 1;
                        Utilities.MRCO(cell);
                    }
                }

            }
            catch (Exception ex) { EventLogger.LogEvent(ex); }
            finally
            {
                pauser.ResumeTriggers();
            }
        }
        
        /// <summary>
        /// Clears every cell in the selection's used part whose Value2 is non-null but is empty or
        /// only whitespace as text. ClearContents also removes a formula whose result is such text.
        /// Nothing is done while a cell is being edited or when no range is found.
        /// </summary>
        public static void ClearEmptyStrings()
        {
            var ops = new XLSpeed();
            try
            {
                if (AddinModule.CurrentInstance.IsEditing(true))
                {
                    return;
                }
                var range = ComHelper.GetSelectedAndUsedRangeIntersection();
                if (range == null)
                {
                    return;
                }
                ops.SuspendTriggers();

                var rowCount = RangeUtilities.GetRangeRowCount(range);
                var colCount = RangeUtilities.GetRangeColumnCount(range);
                for (var i = 1; i <= colCount; i++)
                {
                    for (var j = 1; j <= rowCount; j++)
                    {
                        try
                        {
                            var cell = range[j, i] as Range;
                            if (cell == null)
                            {
                                continue;
                            }
                            // Cells that are truly empty have a null Value2 and are left alone;
                            // only cells holding text such as "" or "  " are cleared.
                            if (cell.Value2 != null && string.IsNullOrEmpty($"{cell.Value2}".Trim()))
                            {
                                cell.ClearContents();
                            }
                            Utilities.MRCO(cell);
                        }catch { }
                    }
                }
                Utilities.MRCO(range);                                
            }
            catch (Exception ex) { EventLogger.LogEvent(ex); }
            finally
            {
                ops.ResumeTriggers();
            }
        }
    }
}
