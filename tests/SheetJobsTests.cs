// The worksheet, shape and comment jobs, each run from the ribbon on a small workbook made here,
// with the result read back from the workbook.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    public class SheetJobsTests
    {
        /// <summary>Waits for a message box whose title or text holds the given words, then presses its button.</summary>
        static string Answer(Session s, string words, string button = "OK")
        {
            // The loop condition reads the open message and tests it in one step, so text always
            // holds the last message seen. A timeout then reports that message. Polling runs every
            // 50 ms for at most 15 seconds.
            var end = DateTime.Now.AddSeconds(15);
            string text;
            while (!(text = s.MessageText()).Contains(words))
            {
                if (DateTime.Now > end) throw new TimeoutException("no message with '" + words + "'; open: " + text);
                Thread.Sleep(50);
            }
            // The whole message text is returned, so callers can assert on counts and wording
            // beyond the words they waited for.
            s.Press("MessageBoxForm", button, "MessageBoxForm");
            return text;
        }

        /// <summary>Clicks a ribbon item as s.Click does and returns a wait that ends when its handler
        /// has returned (the dialogs it opens are answered in between).</summary>
        static ManualResetEvent Run(Session s, string item, params string[] waitFor)
        {
            // The event starts unsignalled and is handed back to the test. The test can then fill
            // and close the dialog before waiting on it.
            var done = new ManualResetEvent(false);
            // The hook is placed before the click; if the order were reversed, a fast handler
            // could finish before anything listens and the wait would time out. A multicast Click
            // calls handlers in the order they were added. This one is added after any handler
            // already on the item, so it runs only once those have returned.
            Session.Ui(() =>
            {
                var it = Find(s.Host.Ribbon.Items, item);
                // h starts as null so the lambda can name itself and unhook. Without that, a later
                // Run on the same item would also set this old event and leave extra handlers
                // behind.
                EventHandler h = null;
                h = (o, e) => { it.Click -= h; done.Set(); };
                it.Click += h;
            });
            s.Click(item, waitFor);
            return done;
        }

        /// <summary>
        /// Searches depth-first, testing each item's own name before its drop-down items. Because
        /// Select is lazy, FirstOrDefault stops at the first match in collection order. If nothing
        /// matches, the result is null, and the Click hook in Run then fails.
        /// </summary>
        static ToolStripItem Find(ToolStripItemCollection items, string name) =>
            items.Cast<ToolStripItem>().Select(i => i.Name == name ? i : i is ToolStripDropDownItem d ? Find(d.DropDownItems, name) : null).FirstOrDefault(i => i != null);

        /// <summary>
        /// Bounds the wait to 15 seconds, so a handler that never returns fails the test instead of
        /// hanging the run.
        /// </summary>
        static void Ended(ManualResetEvent done) => Assert.True(done.WaitOne(15000), "the job did not end");

        /// <summary>
        /// Makes an 80 by 30 point horizontal text box at the given position and returns the shape,
        /// so tests can use its Name later.
        /// </summary>
        static Excel.Shape TextBox(Session s, float left, float top, string text) => Session.Ui(() =>
        {
            var sh = s.Sheet.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, left, top, 80, 30);
            sh.TextFrame.Characters().Text = text;
            return sh;
        });

        static int ShapeCount(Session s) => Session.Ui(() => s.Sheet.Shapes.Count);

        static string SaveBook(Session s)
        {
            // A fresh Guid in "N" form gives each run its own file under the temp folder. The
            // calling tests delete the file when they finish.
            var path = Path.Combine(Path.GetTempPath(), "sheetjobs_" + Guid.NewGuid().ToString("N") + ".xlsx");
            Session.Ui(() => s.App.ActiveWorkbook.SaveAs(path));
            return path;
        }

        /// <summary>
        /// Worksheets.Add returns object, so the result is cast. In Excel the new sheet also
        /// becomes the active one, which the sheet-scoped jobs below act on.
        /// </summary>
        static Excel.Worksheet AddSheet(Session s) => Session.Ui(() => (Excel.Worksheet)s.App.ActiveWorkbook.Worksheets.Add());

        static void Comment(Excel.Worksheet sheet, string cell, string text) => Session.Ui(() => sheet.Range[cell].AddComment(text));

        /// <summary>
        /// Adds the comment counts of all the given sheets, e.g. a sheet with one comment and one
        /// with none give 1.
        /// </summary>
        static int Comments(params Excel.Worksheet[] sheets) => Session.Ui(() => sheets.Sum(x => x.Comments.Count));

        // ---- one test per job ----

        [Fact]
        public void DeleteBlankRowsInWorksheet()
        {
            using (var s = Session.Start())
            {
                // Each array is one row, so column A gets a, blank, b, blank, c. Rows 2 and 4 are
                // blank, giving the count of 2. The rows below move up, which leaves A4 empty.
                s.Put("A1", new object[] { "a" }, new object[] { null }, new object[] { "b" }, new object[] { null }, new object[] { "c" });
                s.Click("rbDeleteBlankSheetRows", "MessageBoxForm");
                Assert.Contains("2 rows were deleted", Answer(s, "deleted"));
                Assert.Equal(new object[] { "a", "b", "c", null }, new[] { "A1", "A2", "A3", "A4" }.Select(s.Get));
            }
        }

        [Fact]
        public void DeleteBlankRowsInSelectedRangeShiftsOnlyTheSelectedColumns()
        {
            using (var s = Session.Start())
            {
                // Row 2 is empty in A and B but holds y in C. Inside the selection A1:B3, row 2 is
                // therefore blank.
                s.Put("A1", new object[] { 1, 1, "x" }, new object[] { null, null, "y" }, new object[] { 3, 3, "z" });
                s.Select("A1:B3");
                s.Click("rbDeleteBlankSelectedRows", "MessageBoxForm");
                Assert.Contains("1 row was deleted", Answer(s, "deleted"));
                // Only A:B shift up, so A2 and B2 now hold 3, read back as double. C2 keeps y and
                // A3 empties.
                Assert.Equal(new object[] { 3d, 3d, "y", null }, new[] { "A2", "B2", "C2", "A3" }.Select(s.Get));
            }
        }

        [Fact]
        public void DeleteBlankColumnsInWorksheet()
        {
            using (var s = Session.Start())
            {
                // Columns B and D are blank and are deleted. a, c and e close up to A1:C1, and D1
                // is left empty.
                s.Put("A1", new object[] { "a", null, "c", null, "e" });
                s.Click("rbDeleteBlankSheetColumns", "MessageBoxForm");
                Assert.Contains("2 columns were deleted", Answer(s, "deleted"));
                Assert.Equal(new object[] { "a", "c", "e", null }, new[] { "A1", "B1", "C1", "D1" }.Select(s.Get));
            }
        }

        [Fact]
        public void DeleteBlankColumnsInSelectedRangeShiftsOnlyTheSelectedRows()
        {
            using (var s = Session.Start())
            {
                // Column B is blank in rows 1 and 2 but holds y in row 3, so it is blank only
                // within the selection A1:C2.
                s.Put("A1", new object[] { 1, null, 3 }, new object[] { 1, null, 3 }, new object[] { "x", "y", "z" });
                s.Select("A1:C2");
                s.Click("rbDeleteBlankSelectedColumns", "MessageBoxForm");
                Assert.Contains("1 column was deleted", Answer(s, "deleted"));
                // Only rows 1 and 2 shift left, so B1 and B2 take 3 from column C. B3 keeps y and
                // C1 empties.
                Assert.Equal(new object[] { 3d, 3d, "y", null }, new[] { "B1", "B2", "B3", "C1" }.Select(s.Get));
            }
        }

        [Fact]
        public void AutofitSetsFixedColumnWidthAndRowHeight()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "some text", 2 });
                // Run is used here because the form must be filled while the handler is still
                // running. The sizes are read only after the handler has returned.
                var done = Run(s, "rbAutoFit", "frmAutofit");
                s.Fill("frmAutofit", "radColAutofitFixed", true);
                s.Fill("frmAutofit", "nudColumnWidth", 20);
                s.Fill("frmAutofit", "radRowAutofitFixed", true);
                s.Fill("frmAutofit", "nudRowHeight", 30);
                s.Press("frmAutofit", "btnOK");
                Ended(done);
                // Row 7 holds no data, so the height assertion shows the fixed size reaches rows
                // beyond the data.
                Assert.Equal(20d, Session.Ui(() => (double)s.Sheet.Range["B7"].ColumnWidth));
                Assert.Equal(30d, Session.Ui(() => (double)s.Sheet.Range["B7"].RowHeight));
            }
        }

        [Fact]
        public void ResetUsedRangeClearsBlankTextBeyondTheData()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "a", "b" });
                // A cell of three spaces stretches the used range to D6. The next line checks this
                // first, so the later assertion shows a real change.
                s.Put("D6", new object[] { "   " });
                Assert.Equal("$A$1:$D$6", Session.Ui(() => s.Sheet.UsedRange.Address[true, true]));
                s.Click("rbResetUsedRange");
                Assert.Equal("$A$1:$B$1", Session.Ui(() => s.Sheet.UsedRange.Address[true, true]));
                Assert.Null(s.Get("D6"));
            }
        }

        [Fact]
        public void SelectShapesByTypeSelectsTheShapesOfTheCheckedType()
        {
            using (var s = Session.Start())
            {
                var one = TextBox(s, 10, 10, "one");
                var two = TextBox(s, 10, 100, "two");
                Session.Ui(() => s.Sheet.ChartObjects().Add(200, 10, 100, 80));
                var done = Run(s, "rbSelectShapes", "frmSelectShapes");
                // A node's text starts with the type name and its count, e.g. two text boxes give
                // "Text Box (2)". The chart above adds a node of another type. Single fails if no
                // node, or more than one, matches.
                Session.Ui(() => s.Control<TreeView>("frmSelectShapes", "tvwShapeTypes").Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("Text Box (2)")).Checked = true);
                s.Press("frmSelectShapes", "btnOK");
                Ended(done);
                // The selected shape names must match the two text boxes in creation order. The
                // chart must not be among them.
                Assert.Equal(new[] { one.Name, two.Name }, Session.Ui(() => ((Excel.ShapeRange)s.App.Selection.ShapeRange).Cast<Excel.Shape>().Select(x => x.Name).ToArray()));
            }
        }

        [Fact]
        public void GroupAllShapesMakesOneGroup()
        {
            using (var s = Session.Start())
            {
                TextBox(s, 10, 10, "one");
                TextBox(s, 10, 100, "two");
                TextBox(s, 100, 100, "three");
                s.Click("rbGroupAllShapes");
                Assert.Equal(1, ShapeCount(s));
                // Ungrouping the lone shape counts its members. A shape that is not a group yields
                // 0, so the check fails.
                Assert.Equal(3, Session.Ui(() => s.Sheet.Shapes.Item(1).Type == MsoShapeType.msoGroup ? s.Sheet.Shapes.Item(1).Ungroup().Count : 0));
            }
        }

        [Fact]
        public void UngroupAllShapesBreaksNestedGroups()
        {
            using (var s = Session.Start())
            {
                var a = TextBox(s, 10, 10, "one");
                var b = TextBox(s, 10, 100, "two");
                var c = TextBox(s, 100, 100, "three");
                // a and b are grouped first, then that group is grouped with c, giving a group
                // nested two levels deep.
                Session.Ui(() => s.Sheet.Shapes.Range(new object[] { s.Sheet.Shapes.Range(new object[] { a.Name, b.Name }).Group().Name, c.Name }).Group());
                s.Click("rbUngroupAllShapes");
                // The actual names are sorted, so the expected order relies on the three text box
                // names sorting in creation order.
                Assert.Equal(new[] { a.Name, b.Name, c.Name }, Session.Ui(() => s.Sheet.Shapes.Cast<Excel.Shape>().Select(x => x.Name).OrderBy(x => x).ToArray()));
            }
        }

        [Fact]
        public void ExtractTextFromShapesWritesTheCheckedTextsDownFromTheSelectedCell()
        {
            using (var s = Session.Start())
            {
                TextBox(s, 10, 10, "Alpha");
                TextBox(s, 10, 100, "Beta");
                s.Select("E2");
                s.Click("rbExtractShapeText", "frmExtractText");
                s.Press("frmExtractText", "btnCheckAll");
                s.Press("frmExtractText", "btnOK");
                // The texts are written downward from the selected cell E2 in shape order. E4
                // staying empty shows only the two checked texts were written.
                Assert.Equal(new object[] { "Alpha", "Beta", null }, new[] { "E2", "E3", "E4" }.Select(s.Get));

                // an address typed into the output box is where the texts go
                s.Click("rbExtractShapeText", "frmExtractText");
                s.Press("frmExtractText", "btnCheckAll");
                s.Fill("frmExtractText", "txtCell", "G5");
                s.Press("frmExtractText", "btnOK");
                Assert.Equal(new object[] { "Alpha", "Beta" }, new[] { "G5", "G6" }.Select(s.Get));
            }
        }

        [Fact]
        public void DeleteCommentsInWorkbookRemovesThemFromEverySheet()
        {
            using (var s = Session.Start())
            {
                var first = s.Sheet;
                Comment(first, "A1", "one");
                var second = AddSheet(s);
                Comment(second, "B2", "two");
                var path = SaveBook(s);
                s.Click("rbDeleteWorkbookComments", "MessageBoxForm");
                // The job first asks for confirmation. Only after Yes does it report the result,
                // which is answered next.
                Answer(s, "delete all the comments on this workbook", "Yes");
                Answer(s, "removed from the current workbook");
                Assert.Equal(0, Comments(first, second));
                File.Delete(path);
            }
        }

        [Fact]
        public void DeleteCommentsInWorksheetLeavesOtherSheets()
        {
            using (var s = Session.Start())
            {
                var first = s.Sheet;
                Comment(first, "A1", "one");
                var second = AddSheet(s);
                Comment(second, "B2", "two");
                var path = SaveBook(s);
                s.Click("rbDeleteComments", "MessageBoxForm");
                Answer(s, "delete all the comments on this worksheet", "Yes");
                Answer(s, "removed from the current sheet");
                // AddSheet left the second sheet active, so "this worksheet" is the second sheet
                // and the first keeps its comment.
                Assert.Equal(0, Comments(second));
                Assert.Equal(1, Comments(first));
                File.Delete(path);
            }
        }

        [Fact]
        public void RemoveUserNameStripsOnlyTheCheckedName()
        {
            using (var s = Session.Start())
            {
                Comment(s.Sheet, "A1", "Alice: first note");
                Comment(s.Sheet, "A2", "Bob: second note");
                s.Click("rbRemoveCommentsUserName", "frmCommentUserName");
                // Unchecks the second entry. The assertions below rely on the list holding the
                // names in the order their comments were added.
                Session.Ui(() => s.Control<CheckedListBox>("frmCommentUserName", "clbUserNames").SetItemChecked(1, false));
                s.Press("frmCommentUserName", "btnOK", "MessageBoxForm");
                // The awaited text contains two spaces before "in"; Contains matches it only
                // exactly.
                Answer(s, "has been removed from all the comments  in the active workbook");
                Assert.Equal("first note", Session.Ui(() => s.Sheet.Range["A1"].Comment.Text()));
                Assert.Equal("Bob: second note", Session.Ui(() => s.Sheet.Range["A2"].Comment.Text()));
            }
        }

        // ---- the rules and error paths these jobs rest on ----

        [Fact]
        public void ARowOfEmptyTextFormulasIsBlankButARowWithASpaceIsNot()
        {
            using (var s = Session.Start())
            {
                // A2 holds one space, and A3 is set below to a formula returning empty text. Only
                // row 3 counts as blank, so b moves up into A3 and the space row stays.
                s.Put("A1", new object[] { "a" }, new object[] { " " }, new object[] { null }, new object[] { "b" });
                Session.Ui(() => s.Sheet.Range["A3"].Formula = "=\"\"");
                s.Click("rbDeleteBlankSheetRows", "MessageBoxForm");
                Assert.Contains("1 row was deleted", Answer(s, "deleted"));
                Assert.Equal(new object[] { "a", " ", "b" }, new[] { "A1", "A2", "A3" }.Select(s.Get));
            }
        }

        [Fact]
        public void AutofitWidestGivesEveryColumnTheWidestWidth()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "a rather long piece of text", "b" });
                var done = Run(s, "rbAutoFit", "frmAutofit");
                s.Fill("frmAutofit", "radColAutofitWidest", true);
                s.Press("frmAutofit", "btnOK");
                Ended(done);
                // K1 lies beyond the data, which fills only A1:B1.
                var widths = Session.Ui(() => new[] { "A1", "B1", "K1" }.Select(a => (double)s.Sheet.Range[a].ColumnWidth).ToArray());
                Assert.True(widths[0] > 8.43, "column A was not fitted: " + widths[0]);
                // B and K both take column A's width. So the widest width is applied even to
                // columns with no data.
                Assert.Equal(new[] { widths[0], widths[0] }, widths.Skip(1));
            }
        }

        [Fact]
        public void SelectShapesRefusesAnEmptyPickAndASheetWithoutShapes()
        {
            using (var s = Session.Start())
            {
                // With no shapes on the sheet, the job shows a message instead of the form.
                s.Click("rbSelectShapes", "MessageBoxForm");
                Answer(s, "No shapes were found");

                TextBox(s, 10, 10, "one");
                var done = Run(s, "rbSelectShapes", "frmSelectShapes");
                s.Press("frmSelectShapes", "btnSelectNone");
                s.Press("frmSelectShapes", "btnOK", "MessageBoxForm");
                Answer(s, "Check at least one shape");
                // After the warning the form stays open for another pick. Cancel then closes it,
                // and the selection is still a cell Range, so no shapes were selected.
                Assert.True(s.IsOpen("frmSelectShapes"));
                s.Press("frmSelectShapes", "btnCancel");
                Ended(done);
                Assert.IsAssignableFrom<Excel.Range>(Session.Ui(() => (object)s.App.Selection));
            }
        }

        [Fact]
        public void GroupingKeepsTemplateGroupsAndLeavesASingleShape()
        {
            using (var s = Session.Start())
            {
                var a = TextBox(s, 10, 10, "one");
                s.Click("rbGroupAllShapes");
                // With a single shape, grouping leaves it as a plain text box.
                Assert.Equal(MsoShapeType.msoTextBox, Session.Ui(() => s.Sheet.Shapes.Item(1).Type));

                var b = TextBox(s, 10, 100, "two");
                // A group named "Template 1" must survive ungroup-all unchanged and remain the
                // sheet's only shape.
                Session.Ui(() => s.Sheet.Shapes.Range(new object[] { a.Name, b.Name }).Group().Name = "Template 1");
                s.Click("rbUngroupAllShapes");
                Assert.Equal("Template 1", Session.Ui(() => s.Sheet.Shapes.Item(1).Name));
                Assert.Equal(1, ShapeCount(s));
            }
        }

        [Fact]
        public void ExtractTextReadsGroupedShapesLeavesOutEndAndStartsTextBoxesUnchecked()
        {
            using (var s = Session.Start())
            {
                s.Select("E2");
                s.Click("rbExtractShapeText", "MessageBoxForm");
                // An empty sheet yields this message rather than the form.
                Answer(s, "does not contain applicable shapes");

                var a = TextBox(s, 10, 10, "Alpha");
                var end = TextBox(s, 10, 100, "End");
                TextBox(s, 200, 10, "Beta");
                // Alpha and End share a group and Beta stays loose. The grid must still read Alpha
                // from inside the group and leave End out.
                Session.Ui(() => s.Sheet.Shapes.Range(new object[] { a.Name, end.Name }).Group());
                s.Click("rbExtractShapeText", "frmExtractText");
                // Each row is rendered as text=check state, column 1 holding the text and column 0
                // the checkbox. This shows every entry starts unchecked.
                var grid = Session.Ui(() => s.Control<DataGridView>("frmExtractText", "dgvEntries").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "=" + r.Cells[0].Value).ToArray());
                Assert.Equal(new[] { "Alpha=False", "Beta=False" }, grid);
                s.Press("frmExtractText", "btnCheckAll");
                s.Press("frmExtractText", "btnOK");
                Assert.Equal(new object[] { "Alpha", "Beta", null }, new[] { "E2", "E3", "E4" }.Select(s.Get));
                Assert.Equal(3, ShapeCount(s));
            }
        }

        [Fact]
        public void ExtractTextCanLinkEachShapeToItsCell()
        {
            using (var s = Session.Start())
            {
                var a = TextBox(s, 10, 10, "Alpha");
                s.Select("E2");
                s.Click("rbExtractShapeText", "frmExtractText");
                s.Press("frmExtractText", "btnCheckAll");
                s.Fill("frmExtractText", "chkLinkToCells", true);
                s.Press("frmExtractText", "btnOK");
                // Writing the cell after the job shows the link: the shape's text follows E2.
                s.Put("E2", new object[] { "Changed" });
                Assert.Equal("Changed", Session.Ui(() => s.Sheet.Shapes.Item(a.Name).TextFrame.Characters().Text));
                // The selection must be back on the starting cell after linking.
                Assert.Equal("$E$2", Session.Ui(() => s.App.Selection.Address[true, true]));
            }
        }

        [Fact]
        public void CommentDeletionAsksFirstAndSkipsHiddenSheets()
        {
            using (var s = Session.Start())
            {
                var first = s.Sheet;
                Comment(first, "A1", "one");
                var hidden = AddSheet(s);
                Comment(hidden, "B2", "two");
                // The first sheet is made current, and the second is hidden so that the workbook
                // job meets a hidden sheet.
                Session.Ui(() => { first.Activate(); hidden.Visible = Excel.XlSheetVisibility.xlSheetHidden; });
                var path = SaveBook(s);

                s.Click("rbDeleteWorkbookComments", "MessageBoxForm");
                // Answering No must leave both comments in place.
                Answer(s, "delete all the comments", "No");
                Assert.Equal(2, Comments(first, hidden));

                s.Click("rbDeleteWorkbookComments", "MessageBoxForm");
                Answer(s, "delete all the comments", "Yes");
                Answer(s, "removed from the current workbook");
                Assert.Equal(0, Comments(first));
                // The hidden sheet keeps its comment after the workbook-wide delete.
                Assert.Equal(1, Comments(hidden));

                // The current sheet now has no comments, so the sheet job ends with the "No
                // comments found" message after confirmation.
                s.Click("rbDeleteComments", "MessageBoxForm");
                Answer(s, "delete all the comments", "Yes");
                Answer(s, "No comments found on current sheet");
                File.Delete(path);
            }
        }

        [Fact]
        public void RemoveUserNameFindsTheExcelUserRefusesAnEmptyPickAndCanStayOnOneSheet()
        {
            using (var s = Session.Start())
            {
                // Excel's own UserName is read so the comments start with the real user's name.
                // The first comment uses a space after the name, not a colon, yet the name must
                // still be found.
                var user = Session.Ui(() => s.App.UserName);
                var first = s.Sheet;
                Comment(first, "A1", user + " first note");
                var second = AddSheet(s);
                Comment(second, "A1", user + ": second note");
                Comment(second, "A2", "Carol: third note");
                s.Click("rbRemoveCommentsUserName", "frmCommentUserName");
                var list = s.Control<CheckedListBox>("frmCommentUserName", "clbUserNames");
                // The list is sorted before comparing. The user's name appears in two comments but
                // must be listed once.
                Assert.Equal(new[] { "Carol", user }, Session.Ui(() => list.Items.Cast<string>().OrderBy(x => x).ToArray()));
                // Unchecking every name makes OK raise the warning and not run the job.
                Session.Ui(() => { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, false); });
                s.Press("frmCommentUserName", "btnOK", "MessageBoxForm");
                Answer(s, "Check at least one user name");
                Session.Ui(() => list.SetItemChecked(list.Items.IndexOf(user), true));
                // Limits the job to the active sheet, which is the second one after AddSheet.
                s.Fill("frmCommentUserName", "rdoActiveSheet", true);
                s.Press("frmCommentUserName", "btnOK", "MessageBoxForm");
                Answer(s, "on the current sheet");
                // Only the checked name is stripped, and only on the active sheet. The other
                // name's comment and the first sheet's comment keep their text.
                Assert.Equal(new[] { "second note", "Carol: third note" }, Session.Ui(() => new[] { second.Range["A1"].Comment.Text(), second.Range["A2"].Comment.Text() }));
                Assert.Equal(user + " first note", Session.Ui(() => first.Range["A1"].Comment.Text()));
            }
        }
    }
}
