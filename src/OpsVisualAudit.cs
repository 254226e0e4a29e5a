/*
 * Colours each cell of a captured range by what it holds (formula, input, number, date, text,
 * blank or a reported error) and can attach explanatory notes to the cells.
 * FormatRangeContentTypes drives the work: it resolves the range, makes sure the two custom audit
 * styles exist in the workbook, then classifies each listed cell with GetCellType, lets an error
 * description from OpsErrorChecks override that class, and applies the matching style through
 * FormatCellContentType. Cells only count as input when another cell depends on them, which
 * CellIsInput finds by drawing and following dependent arrows. RemoveComments and
 * DeleteAuditCellStyles undo the work by removing only the comments carrying the "Valsavo:" prefix
 * and the two custom styles.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using static Valsavo.Utilities;

namespace Valsavo
{
    public static class OpsVisualAudit
    {
        public static void FormatRangeContentTypes(RangeStyles rangeStyles, bool addComment)
        {
            if (rangeStyles == null)
            {
                return;
            }
            if (rangeStyles.Cellstyles == null || rangeStyles.Cellstyles.Count == 0)
            {
                return;
            }

            var valueToReturn = true;
            Range rangeToFormat = null;

            // Resolving the captured address can throw for an address that no longer exists, so
            // the failure is recorded in a flag and reported together with a null or empty result
            // below.
            try
            {
                rangeToFormat = XL.App.Range[rangeStyles.ParsedRangeCaptured.FullAddress];
            }
            catch
            {
                valueToReturn = false;
            }

            if (rangeToFormat == null || rangeToFormat.Count == 0 || !valueToReturn)
            {
                Messages.ShowGeneralErrorMessage("The range to format is not valid.");
                if (rangeToFormat != null)
                {
                    MRCO(rangeToFormat);
                }
                return;
            }

            var cellStyles = rangeStyles.Cellstyles;
            // Triggers are suspended around the whole loop and resumed in the finally block, so
            // they come back even when a cell fails partway through.
            var objSpeed = new XLSpeed();

            try
            {
                objSpeed.SuspendTriggers();

                var book = (rangeToFormat.Worksheet.Parent as Workbook);

                // Both custom styles must exist before any cell is styled, because
                // FormatCellContentType assigns them by name. The second call passes the colours
                // in swapped order and leaves its style unlocked.
                CreateAuditCellStyles(book, "Locked Input", 6750207, 15773696);
                CreateAuditCellStyles(book, "Unlocked Formula", 15773696, 6750207, false);

                ErrorCheckingOptions ecOptions = XL.App.ErrorCheckingOptions;

                if (rangeToFormat.Count >= 1)
                {
                    var cellRef1 = (rangeToFormat[1, 1] as Range);

                    if(cellRef1 != null)
                    {
                        // Each entry is placed relative to the range's top-left cell, so an entry
                        // with RowOffset 2 and ColumnOffset 1 formats the cell two rows down and
                        // one column right of it.
                        foreach (var cs in cellStyles)
                        {
                            var r = cs.RowOffset;
                            var c = cs.ColumnOffset;

                            var cell = cellRef1.Offset[r, c];

                            if (cell == null)
                            {
                                continue;
                            }

                            var cellAddress = cell.get_AddressLocal(false, false);

                            btCellAuditType cellType = GetCellType(cell);

                            var cellCheckErrorDescr = OpsErrorChecks.GetVisualAuditCellErrorDescription(cell, ecOptions, addComment);

                            // A reported error replaces the content class, except for locked
                            // inputs, unlocked formulas and external references, which keep their
                            // own style. For example, a locked formula with no external link is
                            // classed as Formula, and if it has an error description it is shown
                            // in the "Bad" style instead.
                            if(!string.IsNullOrEmpty(cellCheckErrorDescr)
                                && cellType != btCellAuditType.LockedInput
                                && cellType != btCellAuditType.UnlockedFormula
                                && cellType != btCellAuditType.ExternalRef)
                            {
                                cellType = btCellAuditType.CellError;
                            }

                            FormatCellContentType(cell, cellType);

                            // The comment uses the same description that decided the style, so a
                            // cell only gets a note when it also has a reported error.
                            if (addComment && !string.IsNullOrEmpty(cellCheckErrorDescr))
                            {
                                AddCellComment(cell, cellCheckErrorDescr);
                            }

                            MRCO(cell);
                        }

                        MRCO(cellRef1);
                    }
                }
            }
            catch (System.Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
            finally
            {
                objSpeed.ResumeTriggers();

                MRCO(rangeToFormat);
            }
        }

        /// <summary>
        /// Checks in a fixed order: formulas first (unlocked, then external reference, then plain),
        /// then cells that feed other cells (locked or not), and then constants by value type. A
        /// formula that is also referenced elsewhere is therefore always a formula class, never an
        /// input.
        /// </summary>
        public static btCellAuditType GetCellType(Range cell)
        {
            btCellAuditType cellAuditType = btCellAuditType.Blank;

            if (Convert.ToBoolean(cell.HasFormula) == true)
            {
                if (!Convert.ToBoolean(cell.Locked))
                {
                    cellAuditType = btCellAuditType.UnlockedFormula;
                }
                else if (OpsErrorChecks
                    .CellHasExternalReference(cell))
                {
                    cellAuditType = btCellAuditType.ExternalRef;
                }
                else
                {
                    cellAuditType = btCellAuditType.Formula;
                }
            }
            else if (CellIsInput(cell))
            {
                if (Convert.ToBoolean(cell.Locked) == true)
                {
                    cellAuditType = btCellAuditType.LockedInput;
                }
                else
                {
                    cellAuditType = btCellAuditType.Input;
                }
            }
            else
            {
                // For date-formatted cells, Value returns a DateTime while Value2 still returns a
                // double. So a double from Value means a plain number, and a double only in Value2
                // means a date.
                if (cell.get_Value() is double)
                {
                    cellAuditType = btCellAuditType.Number;
                }
                else if (cell.Value2 is double)
                {
                    cellAuditType = btCellAuditType.Date;
                }
                else if (cell.Value2 == null)
                {
                    cellAuditType = btCellAuditType.Blank;
                }
                else
                {
                    cellAuditType = btCellAuditType.Text;
                }
            }

            return cellAuditType;
        }

        /// <summary>
        /// Format cells based on the type
        /// </summary>
        private static void FormatCellContentType(Range cell, btCellAuditType contentType)
        {
            if (cell == null)
            {
                return;
            }

            // The number format is read before ClearFormats and written back afterwards, so
            // resetting fill, font and style does not change how the value is displayed.
            try
            {
                string numFormat = ((cell.NumberFormatLocal != null) 
                    ? cell.NumberFormatLocal.ToString() 
                    : "General");

                cell.ClearFormats();
                cell.NumberFormat = numFormat;

                var cInt = cell.Interior;
                var cFont = cell.Font;

                switch (contentType)
                {
                    case btCellAuditType.CellError:
                        cell.Style = "Bad";
                        break;
                    case btCellAuditType.UnlockedFormula:
                        cell.Style = "Unlocked Formula";
                        break;
                    case btCellAuditType.ExternalRef:
                        cell.Style = "Linked Cell";
                        break;
                    case btCellAuditType.ArrayFormula:
                        cell.Style = "Calculation";
                        break;
                    case btCellAuditType.Formula:
                        cell.Style = "Calculation";
                        break;
                    case btCellAuditType.LockedInput:
                        cell.Style = "Locked Input";
                        break;
                    case btCellAuditType.Input:
                        cell.Style = "Input";
                        break;
                    // Numbers and dates get a direct fill and font colour instead of a named
                    // style, set on the interior and font objects taken before the switch.
                    case btCellAuditType.Number:
                        cInt.Color = 12874308;
                        cFont.Color = 16777215;
                        break;
                    case btCellAuditType.Date:
                        cInt.Color = 4697456;
                        cFont.Color = 16777215;
                        break;
                    case btCellAuditType.Text:
                        cell.Style = "Normal";
                        break;
                    case btCellAuditType.Blank:
                        cell.Style = "Normal";
                        break;
                    default:
                        cell.Style = "Normal";
                        break;
                }

                MRCO(cFont);
                MRCO(cInt);
            }
            catch (System.Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// A cell counts as input when it has at least one dependent. Dependent arrows are drawn,
        /// then up to seven arrows are followed, and the arrows are removed again. The result is
        /// true as soon as following an arrow lands on a different address. Any exception leaves
        /// the result false.
        /// </summary>
        private static bool CellIsInput(Range cell)
        {
            bool valueToReturn = false;

            try
            {
                string cellAddress = cell.get_Address(false, false);

                cell.ShowDependents(false);

                for (int i = 1; i <= 7; i++)
                {
                    Range tmpRange = null;
                    // Navigation that lands back on the cell's own address is not treated as a
                    // dependent, so the loop keeps looking at the next arrow number.
                    tmpRange = cell.NavigateArrow(false, i, 1) as Range;

                    if(tmpRange == null)
                    {
                        break;
                    }

                    string navAddress = tmpRange.get_Address(false, false);
                    MRCO(tmpRange);

                    if (cellAddress != navAddress)
                    {
                        valueToReturn = true;
                        break;
                    }
                }

                cell.ShowDependents(true);
            }
            catch (System.Runtime.InteropServices.COMException)
            {

            }
            catch (System.Exception)
            {

            }

            return valueToReturn;
        }

        /// <summary>
        /// An existing comment is extended instead of replaced, so notes from other sources
        /// survive. Only a new comment gets the "Valsavo:" prefix that RemoveComments looks for.
        /// </summary>
        private static void AddCellComment(Range cell, string commentText)
        {
            bool existingComment = false;

            try
            {
                Comment comment = cell.Comment;

                if (comment != null)
                {
                    existingComment = true;

                    // Inserting at the current length plus one with overwrite off appends the new
                    // text, on its own line, after the existing comment text.
                    int textLength = comment.Text().Length;
                    commentText = System.Environment.NewLine + commentText;
                    comment.Text(commentText, textLength + 1, false);
                    
                    MRCO(comment);
                }
            }
            catch
            { }

            // The flag is only set once appending has started, so a failure while reading the
            // existing comment falls through and tries to add a fresh comment instead.
            if (existingComment)
            {
                return;
            }
            else
            {
                try
                {
                    Comment comment = cell.AddComment("Valsavo: " + System.Environment.NewLine +  commentText.Trim());
                    int strLength = 14;
                    var cellShp = comment.Shape;
                    var cellTxtFrame = cellShp.TextFrame;
                    // Characters with only a start position covers the text from the 14th
                    // character to the end, so only that tail is switched to non-bold.
                    Characters cellCharc = cellTxtFrame.Characters(strLength);
                    Font cellFont = cellCharc.Font;

                    cellFont.Bold = false;

                    MRCO(cellFont);
                    MRCO(cellCharc);
                    MRCO(cellTxtFrame);
                    MRCO(cellShp);
                    MRCO(comment);
                }
                catch (System.Exception exc)
                {
                    EventLogger.LogEvent(exc);
                }
            }
        }

        /// <summary>
        /// Only comments whose text begins exactly with "Valsavo:" (an ordinal, case-sensitive
        /// comparison) are deleted, so comments written by users stay.
        /// </summary>
        public static void RemoveComments(Worksheet sheet)
        {
            try
            {
                Comments comments = sheet.Comments;

                // The loop walks backwards because deleting an item shifts the indices of the ones
                // after it; counting down visits every remaining comment once.
                for (int i = comments.Count; i >= 1; i--)
                {
                    Comment comment = comments[i];

                    if (comment.Text().StartsWith("Valsavo:", StringComparison.Ordinal))
                    {
                        comment.Delete();
                    }
                }
            }
            catch (System.Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Does nothing if a style of that name already exists, so repeated audits reuse the first
        /// definition and do not reset its colours. The style carries only font, pattern and
        /// protection settings, so applying it keeps a cell's number format, alignment and borders.
        /// </summary>
        private static void CreateAuditCellStyles(Workbook book, string styleName, int fillColor, int fontColor, bool locked = true)
        {
            try
            {
                var styles = book.Styles;

                if (styles != null)
                {
                    if (!StyleExists(styles, styleName))
                    {
                        Style auditCellStyle = styles.Add(styleName);

                        auditCellStyle.IncludeNumber = false;
                        auditCellStyle.IncludeFont = true;
                        auditCellStyle.IncludeAlignment = false;
                        auditCellStyle.IncludeBorder = false;
                        auditCellStyle.IncludePatterns = true;
                        auditCellStyle.IncludeProtection = true;

                        var styleInt = auditCellStyle.Interior;
                        var styleFont = auditCellStyle.Font;

                        styleInt.Pattern = XlPattern.xlPatternNone;
                        styleInt.PatternColorIndex = 0;
                        styleInt.Color = fillColor;
                        styleInt.TintAndShade = 0;
                        styleInt.PatternTintAndShade = 0;
                        styleFont.Color = fontColor;
                        styleFont.TintAndShade = 0;
                        // The protection setting is part of the style, so applying "Locked Input"
                        // locks the cell and applying "Unlocked Formula" unlocks it.
                        auditCellStyle.Locked = locked;

                        MRCO(styleFont);
                        MRCO(styleInt);
                        MRCO(auditCellStyle);
                    }

                    MRCO(styles);
                }
            }
            catch (System.Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }
        
        /// <summary>
        /// Removes the two styles created by CreateAuditCellStyles from the sheet's workbook. It
        /// counts down for the same reason as RemoveComments.
        /// </summary>
        public static void DeleteAuditCellStyles(Worksheet sheet)
        {
            try
            {
                Workbook book = (sheet.Parent as Workbook);
                var styles = book.Styles;
                
                for (int i = styles.Count; i >= 1; i--)
                {
                    Style style = styles[i];

                    if (style.Name == "Locked Input" || style.Name == "Unlocked Formula")
                    {
                        style.Delete();
                        MRCO(style);
                    }
                }

                MRCO(styles);
                MRCO(book);
            }
            catch (System.Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// A linear search by exact, case-sensitive name. It also returns false if reading the
        /// styles throws, so the caller may then try to add a style that already exists, which is
        /// caught and logged there.
        /// </summary>
        private static bool StyleExists(Styles styles, string styleName)
        {
            bool valueToReturn = false;

            try
            {
                int strCnt = styles.Count;

                for (int i = 1; i <= strCnt; i++)
                {
                    Style style = styles[i];
                    string styleFmText = style.Name;

                    MRCO(style);

                    if (styleFmText == styleName)
                    {
                        valueToReturn = true;
                        break;
                    }
                }
            }
            catch (System.Exception exc)
            {
                EventLogger.LogEvent(exc);
            }

            return valueToReturn;
        }
    }
}
