/*
 * Gathers the text of flowchart symbols on the active worksheet and writes it into cells.
 * ExtractTextFromFlowchartSymbols scans the sheet with PopulateEntries, then shows frmExtractText
 * modelessly with the entries and a RefEditHelper, and all further work runs from form events.
 * When that form hides, a frmRefEdit lets the user pick the output range, and its result goes back
 * to the main form before it reappears. When the main form closes with OK, PerformTextExtraction
 * writes each checked entry down a column, and LinkToCell can bind each shape to its cell by a
 * formula. Each Excel object obtained is passed to Utilities.MRCO once it has been used.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using AddinExpress.XL;
using Valsavo.Forms;

namespace Valsavo
{
    public class ExtractText : IDisposable
    {
        #region variables

        /// <summary>
        /// Range-picking form, created anew each time the main form hides and null until then;
        /// Dispose releases it.
        /// </summary>
        private Valsavo.Forms.frmRefEdit _frmRefEdit;
        /// <summary>
        /// RefEdit helper requires the entire parsedrange to determine which
        /// parts of the address are absolute ($) and which are relative.
        /// So this class wraps the output parsedrange inside the refEditHelper class.
        /// </summary>
        private RefEditHelper _refEditHelper;
        /// <summary>
        /// Main selection form; its Entries, ParsedRangeOutput and LinkShapesToCells are read only
        /// when it closes with OK.
        /// </summary>
        private frmExtractText _frm;
        /// <summary>
        /// Initial range captured at start; its sheet, not the output range's sheet, supplies the
        /// shapes that LinkToCell looks up by name.
        /// </summary>
        private ParsedRange _prIn;

        #endregion


        #region methods

        /// <summary>
        /// Returns as soon as the form is shown, because Show is modeless; writing happens later in
        /// ParentForm_FormClosed.
        /// </summary>
        public void ExtractTextFromFlowchartSymbols()
        {
            try
            {
                _refEditHelper = new RefEditHelper(btRefEditRangeType.OutputOnly, btRangeValueType.All);

                var sheet = XL.App.ActiveSheet as Worksheet;
                // ActiveSheet cast with 'as' gives null for a chart sheet, so both a worksheet and
                // an initial range are required before anything is scanned.
                if (sheet == null  ||  _refEditHelper.ParsedRange == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }
                _prIn = _refEditHelper.ParsedRange;

                // PopulateEntries ungroups and renames shapes on the sheet when it has any, so the
                // sheet can be changed even if no entries qualify.
                var entries = PopulateEntries(sheet);

                // Exit if no shapes found
                if (entries == null  
                    || entries.Count == 0)
                {
                    Messages.ShowNoShapesFoundErrMessage();
                    Utilities.MRCO(sheet); 
                    return;                                        
                }

                _frm = new frmExtractText(_refEditHelper, entries);
                // FormHidden opens the range picker and FormClosed applies the results; both are
                // detached again when the form closes.
                _frm.FormHidden += ParentForm_FormHidden;
                _frm.FormClosed += ParentForm_FormClosed;
                _frm.Show();

                // Release the excel objects
                Utilities.MRCO(sheet);
            }
            catch (Exception exc)
            {
                // Failures here are only logged, and the user sees no message.
                EventLogger.LogEvent(exc);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        #region virtual methods

        /// <summary>
        /// Only the two forms are released, so the non-disposing path returns at once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) { return; }

            if (_frmRefEdit != null)
            {
                _frmRefEdit.Dispose();
                _frmRefEdit = null;
            }

            if (_frm != null)
            {
                _frm.Dispose();
                _frm = null;
            }
        }

        #endregion


        #region event handlers

        /// <summary>
        /// Show refEdit form
        /// </summary>
        private void ParentForm_FormHidden(object sender, EventArgs e)
        {
            // The picker opens with the form's current output range, and the helper's window is
            // refreshed because the picker is shown over it.
            _refEditHelper.ParsedRange = _frm.ParsedRangeOutput;
            _refEditHelper.UpdateWindowHandle();

            // A new picker is built on every hide; the earlier instance is not reused.
            _frmRefEdit = new frmRefEdit(_refEditHelper, false);
            _frmRefEdit.FormClosed += RefEdit_FormClosed;
            _frmRefEdit.Show(_refEditHelper.Window);
        }

        private void RefEdit_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Only a normal close copies the chosen range back; otherwise the main form keeps its
            // previous output range.
            if (_frmRefEdit.ClosedNormally)
            {
                _frm.ParsedRangeOutput = _frmRefEdit.ParsedRange;
            }

            // Detached before the main form is shown again, so closing this picker cannot run this
            // handler twice.
            _frmRefEdit.FormClosed -= RefEdit_FormClosed;
            _frm.Show();

        }

        // Notification when parent form closes. Return focus to parent
        private void ParentForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // Both handlers come off first, so the closed form raises no further callbacks
                // into this object.
                _frm.FormClosed -= ParentForm_FormClosed;
                _frm.FormHidden -= ParentForm_FormHidden;

                // Any result other than OK skips writing and only returns focus.
                if (_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Get user selections from form
                    var entries = _frm.Entries;
                    var prOut = _frm.ParsedRangeOutput;
                    var linkToCells = _frm.LinkShapesToCells;

                    // Now perform the text extraction from flowchart symbols
                    var firstCell = XL.App[_prIn.FullAddress] as Range;

                    // Get symbols from the same worksheet as the first selected cell
                    var sheet = firstCell.Worksheet;
                    // Shapes come from the initial range's sheet, so names are looked up there
                    // even when the output is on another sheet.
                    var shapes = sheet.Shapes;

                    if (entries != null)
                    {
                        PerformTextExtraction(shapes, prOut, entries, linkToCells);
                    }


                    Utilities.MRCO(shapes);
                    Utilities.MRCO(sheet);
                    Utilities.MRCO(firstCell);
                }

                // Runs on both the OK and the cancel paths.
                NativeMethods.SetForegroundWindow();
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        #endregion

        #region static methods

        /// <summary>
        /// Writes checked entries in list order down one column, with no gaps for unchecked ones.
        /// Example: entries A checked, B unchecked, C checked with output starting at B2 put A in
        /// B2 and C in B3, and B is skipped without using a row.
        /// </summary>
        private static void PerformTextExtraction(Shapes shapes, ParsedRange prOut, List<ExtractTextShape> entries, bool linkToCells)
        {
            Range dstRange;

            try
            {
                // Only the first cell of the output range is used, so the range's size does not
                // limit how many rows are written.
                dstRange = XL.App[prOut.FirstCellFullAddress] as Range;
                if (dstRange == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    return;
                }

                var dstSheet = dstRange.Worksheet;
                if (dstSheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    Utilities.MRCO(dstRange);
                    return;
                }

                // Activate the destination worksheet
                dstSheet.Activate();

                // Counts the checked entries written so far and doubles as the row offset from the
                // first cell.
                var counter = 0;
                int max = entries.Count;
                for (int i = 0; i < max; i++)
                {
                    if (entries[i].IsChecked)
                    {
                        // The first checked entry goes into dstRange itself, so no Offset object
                        // is needed for it.
                        if (counter == 0)
                        {
                            dstRange.Value2 = entries[i].Text;

                            if (linkToCells)
                            {
                                // Assign the symbol 'alt text' to the first cell in the output
                                LinkToCell(shapes, dstRange, entries[i].ShapeName);
                            }
                            
                        }
                        else
                        {
                            // Moves down counter rows in the same column; the third checked entry
                            // lands two rows below the first cell.
                            var r = dstRange.Offset[counter, 0] as Range;
                            r.Value2 = entries[i].Text;

                            if (linkToCells)
                            {
                                // Assign the symbol 'alt text' to the this cell in the output
                                LinkToCell(shapes, r, entries[i].ShapeName);
                            }

                            Utilities.MRCO(r);
                        }

                        counter++;
                    }
                }

                // LinkToCell selects shapes, so this leaves the first output cell selected instead
                // of the last linked shape.
                dstSheet.Activate();
                dstRange.Select();

                // Release excel object(s)
                Utilities.MRCO(dstRange);
                Utilities.MRCO(dstSheet);
            }

            catch (Exception exc)
            {
                // An error part-way leaves the rows already written in place and is only logged.
                EventLogger.LogEvent(exc);
            }
        }


        /// <summary>
        /// Binds a shape's displayed text to a cell by selecting the shape and setting Formula on
        /// the selection through reflection, so the user's selection changes as a side effect.
        /// </summary>
        private static void LinkToCell(Shapes shapes, Range range, string shapeName)
        {
            Shape shp;

            try
            {
                string fontName = string.Empty;
                // Defaults used only if reading the font fails, and the font is written back only
                // when a font name was actually read.
                float fontSize = 8.25f;
                bool fontBold = false;
                bool fontItalic = false;

                // A failed lookup or any later error ends in the outer catch, which only logs, so
                // the cell keeps its text without a link.
                shp = shapes.Item(shapeName) as Shape;
                if (shp != null)
                {
                    // The shape can only be selected while its own sheet is active.
                    var shpSheet = shp.Parent as Worksheet;
                    if (shpSheet != null)
                    {
                        shpSheet.Activate();
                        Utilities.MRCO(shpSheet);
                    }

                    // One-element argument array for InvokeMember: "=" followed by the cell's full
                    // address as built by RangeUtilities.GetFullAddress.
                    object[] linkToCell = new object[] { "=" + RangeUtilities.GetFullAddress(range) };

                    // Freeforms get the formula without any font saving or restoring.
                    if (shp.Type == Microsoft.Office.Core.MsoShapeType.msoFreeform)
                    {
                        // This is drawn with 'vertices'. Cannot read/write Text using TextFrame
                        shp.Select();
                        object xlSelection = XL.App.Selection;
                        xlSelection.GetType().InvokeMember("Formula",
                            BindingFlags.SetProperty, null, xlSelection, linkToCell);
                    }
                    else
                    {
                        // Get the font attributes with which we can restore select it later
                        TextFrame tf = null;
                        // Start as null so the check after the formula can tell how far the font
                        // read got before an error.
                        Characters chars = null;
                        Microsoft.Office.Interop.Excel.Font font = null;

                        try
                        {
                            // A failure at any step leaves the later variables null or the name
                            // empty, which turns off the restore below.
                            tf = shp.TextFrame;
                            chars = tf.Characters();
                            font = chars.Font;
                            fontName = font.Name.ToString();
                            fontSize = Convert.ToSingle(font.Size);
                            fontBold = Convert.ToBoolean(font.Bold);
                            fontItalic = Convert.ToBoolean(font.Italic);
                        }
                        catch
                        {
                        }

                        // The saved name, size, bold and italic are written back after the formula
                        // is set, through the Font object read before it.
                        shp.Select();
                        object xlSelection = XL.App.Selection;
                        xlSelection.GetType().InvokeMember("Formula",
                            BindingFlags.SetProperty, null, xlSelection, linkToCell);

                        if (tf != null && chars != null && font != null && !string.IsNullOrEmpty(fontName))
                        {
                            font.Name = fontName;
                            font.Size = fontSize;
                            font.Bold = fontBold;
                            font.Italic = fontItalic;
                        }

                        // Released in the reverse order of acquisition.
                        Utilities.MRCO(font);
                        Utilities.MRCO(chars);
                        Utilities.MRCO(tf);
                    }

                    Utilities.MRCO(shp);
                }
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Returns null when the sheet has no shapes, an empty list when none qualify, and whatever
        /// was gathered so far if an error stops the scan.
        /// </summary>
        private List<ExtractTextShape> PopulateEntries(Worksheet sheet)
        {
            var entries = new List<ExtractTextShape>();

            try
            {
                var shapes = sheet.Shapes;

                // Exit if no shapes
                if (shapes == null  || shapes.Count == 0)
                {
                    Utilities.MRCO(sheet);
                    return null;
                }

                // Unique names are needed because LinkToCell later finds each shape again by name;
                // ungrouping first lets grouped symbols be read one by one.
                ShapeGrouping.UnGroupAllShapes(sheet);
                ShapeUtilities.SetUniqueShapeNames(sheet);

                // Count is read after ungrouping, and the collection is indexed from 1.
                for (int i = 1, max = shapes.Count; i <= max; i++)
                {
                    var sh = shapes.Item(i) as Shape;
                    // Name tests below are case-insensitive: 'Template 3' and 'VSM box' are both
                    // skipped.
                    var shapeName = sh.Name;

                    // In case ungroup didn't work properly
                    if (shapeName.ToLower().StartsWith("template") ||
                        shapeName.ToLower().Contains("flowchart key") ||
                        shapeName.ToLower().Contains("vsm"))
                    {
                        Utilities.MRCO(sh);
                        continue;
                    }

                    if (sh.Connector == MsoTriState.msoTrue)
                    {
                        // No text for these, so skip
                        Utilities.MRCO(sh);
                        continue;
                    }

                    // Sometimes, reading text can cause error when shape is a graphic image
                    // Exclude anything that isn't an AutoShape with a shape ID > 0
                    // i.e. must be a flowchart symbol.
                    var excludeShape = sh.Type != MsoShapeType.msoAutoShape || (int)sh.AutoShapeType < 1;

                    // Always include text boxes
                    if (sh.Type == MsoShapeType.msoTextBox)
                    {
                        excludeShape = false;
                    }

                    // In Excel 2007 or later, include freeform shapes
                    if (sh.Type == MsoShapeType.msoFreeform && XL.Version >= 12)
                    {
                        excludeShape = false;
                    }

                    // Net effect: autoshapes with a type of 1 or more are kept, pictures and other
                    // types are dropped, and text boxes, plus freeforms from version 12 on, are
                    // let back in.
                    if (excludeShape)
                    {
                        Utilities.MRCO(sh);
                        continue;
                    }

                    // Check by default
                    var check = true;
                    // Kept shapes start unchecked only when they are rectangles that are also
                    // comments or text boxes; all others start checked.
                    if (sh.AutoShapeType == MsoAutoShapeType.msoShapeRectangle)
                    {
                        // Except rectangles from the callout or textbox symbol set
                        if (sh.Type == MsoShapeType.msoComment  ||  sh.Type == MsoShapeType.msoTextBox)
                        {
                            check = false;
                        }
                    }

                    // Get top left cell of shape's area
                    var r = sh.TopLeftCell;

                    // Text starts empty, so a failed read below leaves it empty and the shape is
                    // not added.
                    var e = new ExtractTextShape
                    {
                        ShapeName = shapeName,
                        SymbolId = sh.AutoShapeType,
                        Row = r.Row,
                        Column = r.Column,
                        CellAddress = RangeUtilities.GetAddress(r),
                        Text = "",
                        IsChecked = check
                    };

                    Utilities.MRCO(r);

                    try { 
                        // Freeforms are read through TextFrame2 and other shapes through
                        // TextFrame.Characters; any error while reading is swallowed.
                        if (sh.Type == Microsoft.Office.Core.MsoShapeType.msoFreeform)
                        {
                            var textFrame2 = sh.TextFrame2;

                            // get the text (if any) contained in the shape
                            if (textFrame2.HasText == MsoTriState.msoTrue)
                            {
                                var tr = textFrame2.TextRange;
                                e.Text = tr.Text;
                                Utilities.MRCO(tr);
                            }

                            Utilities.MRCO(textFrame2);                            
                        }
                        else
                        { 
                            var tf = sh.TextFrame;
                            if (tf != null)
                            {
                                var ch = tf.Characters();
                                if (ch != null)
                                {
                                    // Note: we must use .Trim() because some text (like OR, AND) are surrounded
                                    // with spaces for some reason
                                    e.Text = ch.Text.Trim();
                                    Utilities.MRCO(ch);
                                }
                            }

                            Utilities.MRCO(tf);
                        }
                    }
                    catch
                    {
                    }

                    // If shape has some text, add to entries
                    if (!string.IsNullOrEmpty(e.Text))
                    {
                        // Whole texts start, begin, stop or end in any case are left out: 'End' is
                        // dropped but 'End process' is kept, and untrimmed freeform text with
                        // spaces around it does not match.
                        var tmp = e.Text.ToLower();
                        if (tmp != "start" && tmp != "begin" && tmp != "stop" && tmp != "end")
                        {
                            entries.Add(e);
                        }
                    }
                    else
                    {
                        e.IsChecked = false;
                    }

                    Utilities.MRCO(sh); // just the item; NOT "shapes"
                }

                // Release the excel objects
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
            catch (Exception exc)
            {
                // The entries gathered before the error are still returned below.
                EventLogger.LogEvent(exc);
            }

            return entries;
        }
        #endregion
    }
}
