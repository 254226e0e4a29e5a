/*
 * Turns the cells of the Excel selection, intersected with the used range, into HTML list or table
 * markup and shows the markup in a frmDisplayText dialog flagged as code. CreateUnorderedList and
 * CreateOrderedList differ only in the tag and title they use: both call CreateHTMLList with a
 * four-space indent. CreateHTMLTable calls CreateHTMLTableContent. Every cell's text goes through
 * Escape before it is inserted, and each COM range object a builder obtains is passed to
 * Utilities.MRCO once it has been read. An empty result from a builder makes the caller show the
 * no-range message instead of the dialog.
 */
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;
using System;
using System.Text;
using System.Windows.Forms;

namespace Valsavo
{
    public static class OpsHTML
    {
        /// <summary>
        /// Create HTML for an unordered list.
        /// </summary>
        public static void CreateUnorderedList()
        {
            try
            {
                // The 4 becomes the run of spaces placed before each li line. An empty string here
                // means there was no usable range, not an empty list.
                string content = CreateHTMLList("ul", 4);

                if (!string.IsNullOrEmpty(content))
                {
                    using (frmDisplayText frm = new frmDisplayText())
                    {
                        frm.IsCode = true;
                        frm.ResultsText = content;
                        frm.Text = "Unordered List";
                        frm.ShowDialog();
                    }
                }
                else
                {
                    Messages.ShowNoRangeContentErrMessage();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building or showing the list are logged rather than rethrown, so
                // the command simply ends.
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Create HTML for an ordered list.
        /// </summary>
        public static void CreateOrderedList()
        {
            try
            {
                string content = CreateHTMLList("ol", 4);

                if (!string.IsNullOrEmpty(content))
                {
                    using (frmDisplayText frm = new frmDisplayText())
                    {
                        frm.IsCode = true;
                        frm.ResultsText = content;
                        frm.Text = "Ordered List";
                        frm.ShowDialog();
                    }
                }
                else
                {
                    Messages.ShowNoRangeContentErrMessage();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Create an HTML table.
        /// </summary>
        public static void CreateHTMLTable()
        {
            // No try block is needed here because CreateHTMLTableContent catches and logs its own
            // exceptions and returns an empty string on failure.
            string content = CreateHTMLTableContent();

            if (!string.IsNullOrEmpty(content))
            {
                using (frmDisplayText frm = new frmDisplayText())
                {
                    frm.IsCode = true;
                    frm.ResultsText = content;
                    frm.Text = "HTML Table";
                    frm.ShowDialog();
                }
            }
            else
            {
                Messages.ShowNoRangeContentErrMessage();
            }
        }

        /// <summary>
        /// Create an HTML table.
        /// </summary>
        public static string CreateHTMLTableContent()
        {
            string content = string.Empty;

            try
            {
                bool hasHeader = false;
                // The range may span several areas when the selection is not contiguous.
                Range range = ComHelper.GetSelectedAndUsedRangeIntersection();

                if (range == null)
                {
                    Messages.ShowSheetAccessErrMessage();

                    // The caller receives an empty string and so also shows its no-range message
                    // after this one.
                    return content;
                }

                var areas = range.Areas;
                // Excel collections are 1-based, so index 1 is the first area; any other selected
                // areas are ignored.
                var area = areas[1] as Range; //iterate over only the first
                int rowCount = RangeUtilities.GetRangeRowCount(area);
                int colCount = RangeUtilities.GetRangeColumnCount(area);

                // The question is asked only when there is a second row. This guarantees that a
                // header row is always followed by row 2, which closes thead and opens the tbody
                // that the end of the method closes.
                if (rowCount > 1)
                {
                    var result = MessageBox.Show("Does the first row contain column headers?", "HTML Table", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    hasHeader = result == DialogResult.Yes;
                }

                var sb = new StringBuilder();

                sb.AppendLine("<table>");

                for (int row = 1; row <= rowCount; row++)
                {
                    if (hasHeader)
                    {
                        // With a header and 3 rows, row 1 is wrapped in thead, tbody opens before
                        // row 2, and rows 2 and 3 go in tbody.
                        if (row == 1)
                        {
                            sb.AppendLine(@"    <thead>");
                        }
                        else if (row == 2)
                        {
                            sb.AppendLine(@"    </thead>");
                            sb.AppendLine(@"    <tbody>");
                        }
                    }
                    else
                    {
                        if (row == 1) sb.AppendLine(@"    <tbody>");
                    }

                    sb.AppendLine(@"        <tr>");

                    for (int col = 1; col <= colCount; col++)
                    {
                        // Cells[row, col] is relative to the area's top-left cell, so (1, 1) is
                        // the area's first cell wherever it sits on the sheet.
                        Range cell = area.Cells[row, col] as Range;

                        if (cell != null)
                        {
                            if (hasHeader && row == 1)
                            {
                                // Text is the cell's displayed, formatted value, so a number
                                // appears exactly as Excel shows it.
                                if (cell.Text != null)
                                {
                                    sb.AppendLine(@"            <th>" + Escape(cell.Text.ToString()) + @"</th>");
                                }
                                else
                                {
                                    sb.AppendLine(@"            <th></th>");
                                }
                            }
                            else
                            {
                                if (cell.Text != null)
                                {
                                    sb.AppendLine(@"            <td>" + Escape(cell.Text.ToString()) + @"</td>");
                                }
                                else
                                {
                                    sb.AppendLine(@"            <td></td>");
                                }
                            }

                            Utilities.MRCO(cell);
                        }
                    }

                    sb.AppendLine(@"        </tr>");
                }

                sb.AppendLine(@"    </tbody>");
                sb.AppendLine(@"</table>");

                content = sb.ToString();

                // The objects are released from the innermost to the outermost, and only after the
                // markup string has been produced.
                Utilities.MRCO(area);
                Utilities.MRCO(areas);
                Utilities.MRCO(range);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return content;
        }

        /// <summary>
        /// Create HTML based on the element, li, together with the number of indentation spaces.
        /// </summary>
        /// <param name="elem">Element: 'ul' or 'ol'.</param>
        /// <param name="indent">Number of indentation spaces.</param>
        private static string CreateHTMLList(string elem, int indent)
        {
            string content = string.Empty;
            // Unlike the table path, a null range is not reported here; the empty return value
            // lets the caller show its message.
            Range range = ComHelper.GetSelectedAndUsedRangeIntersection();

            if (range != null)
            {
                var sb = new StringBuilder();
                sb.AppendLine(@"<" + elem + ">");
                // The template is built once per list. With indent 4 it reads four spaces followed
                // by "<li>{0}</li>".
                string li = new string(' ', indent) + @"<li>{0}</li>";
                // Only the first column of each row is read, so values in other selected columns
                // are ignored.
                int rowCount = RangeUtilities.GetRangeRowCount(range);

                for (int i = 1; i <= rowCount; i++)
                {
                    Range cell = range.Cells[i, 1] as Range;
                    if (cell != null)
                    {
                        if (cell.Text != null)
                        {
                            // Trimming makes whitespace-only cells count as empty, so such rows
                            // produce no li element. For example, cells "a", "  " and "b" give two
                            // items.
                            string value = cell.Text.ToString().Trim();

                            if (!string.IsNullOrEmpty(value))
                            {
                                // The cell text goes in as a Format argument, not as part of the
                                // format string, so braces in the text come out unchanged.
                                sb.AppendLine(string.Format(li, Escape(value)));
                            }
                        }

                        // Every cell is passed to MRCO, including cells whose text was skipped.
                        Utilities.MRCO(cell);
                    }
                }

                sb.AppendLine(@"</" + elem + ">");

                content = sb.ToString();

                Utilities.MRCO(range);
            }

            return content;
        }

        /// <summary>
        /// Escapes the characters that would be read as markup: &amp;, &lt; and &gt;.
        /// </summary>
        private static string Escape(string text) => text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
    }
}
