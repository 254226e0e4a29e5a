/*
 * Captures each commented cell of a worksheet as a CommentItem, grouped per sheet by
 * WorksheetComments. A CommentItem is filled once from a live Excel cell and its Comment: location
 * through ParsedRange, formula text through LocaleUtility, value by cell type, and the comment
 * text from the comment shape's characters. Row, Column and CellAddress are derived from the
 * stored ParsedRange instead of being kept separately.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class WorksheetComments
    {
        public string SheetName { get; set; }
        public List<CommentItem> CommentList { get; set; }
        public WorksheetComments(string sheetName, List<CommentItem> comments)
        {
            SheetName = sheetName;
            CommentList = comments;
        }
    }

    public class CommentItem
    {
        public ParsedRange CellParsedRange { get; private set; }
        public string CellAddress
        {
            get { return CellParsedRange.MinimalAddress; }
        }
        public int Row
        {
            get { return CellParsedRange.RowNumber; }
        }
        public int Column
        {
            get { return CellParsedRange.ColumnNumber; }
        }
        public string CellValue { get; private set; }
        public string CellNumberFormat { get; private set; }
        public bool HasFormula { get; private set; }
        public string Formula { get; private set; }
        public string FormulaR1C1 { get; private set; }
        public string SheetName { get; private set; }
        public bool Visible { get; private set; }
        public string CommentText { get; private set; }

        /// <summary>
        /// Everything runs inside one try block; if any Excel call throws, the exception is only
        /// logged and every property not yet set keeps its default (null or false), so callers may
        /// see partly filled items.
        /// </summary>
        public CommentItem(Range cell, string sheetName, Comment comment)
        {
            try
            {
                CellParsedRange = new ParsedRange(cell);
                SheetName = sheetName;
                HasFormula = Convert.ToBoolean(cell.HasFormula);
                // Cells without a formula get empty strings rather than null, so both formula
                // properties are never null once this branch runs.
                if (HasFormula == true)
                {
                    Formula = LocaleUtility.GetFormula(cell);
                    FormulaR1C1 = LocaleUtility.GetFormulaR1C1(cell);
                }
                else
                {
                    Formula = "";
                    FormulaR1C1 = "";
                }
                switch (RangeUtilities.GetCellType(cell))
                {
                    // Dates use the displayed Text because Value2 holds the underlying serial
                    // number; blank cells give an empty string, which avoids calling ToString on a
                    // null Value2.
                    case btCellType.Date:
                        CellValue = cell.Text.ToString();
                        break;
                    case btCellType.Blank:
                        CellValue = "";
                        break;
                    default:
                        CellValue = cell.Value2.ToString();
                        break;
                }
                // When NumberFormatLocal comes back null, "General" is stored as the fallback.
                CellNumberFormat = (cell.NumberFormatLocal != null) ? cell.NumberFormatLocal.ToString() : "General";
                Visible = comment.Visible;
                Shape commentShape = comment.Shape;
                TextFrame textFrame = commentShape.TextFrame;
                // The comment text is reached through three intermediate COM objects (shape, text
                // frame, characters), and the raw text goes through
                // OpsComments.CleanUserNameFromCommentText before it is stored.
                Characters characters = textFrame.Characters();
                CommentText = OpsComments.CleanUserNameFromCommentText(characters.Text);

                // These three objects are passed to Utilities.MRCO in the reverse order of how
                // they were obtained; if an earlier step throws, they are skipped.
                Utilities.MRCO(characters);
                Utilities.MRCO(textFrame);
                Utilities.MRCO(commentShape);

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
