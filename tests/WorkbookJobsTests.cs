// The navigation and workbook jobs, each run from the ribbon on a small workbook made here, with
// the result read back from the workbooks (or the files the job wrote).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    /// <summary>
    /// Each test starts its own Session inside a using block, so the host is disposed even when an
    /// assertion throws. Files the tests write go to a per-instance folder under the temp path, and
    /// Dispose removes that folder.
    /// </summary>
    public class WorkbookJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// folder. The GUID in the name keeps runs from sharing files. CreateDirectory returns the
        /// directory's info, so FullName is the created path.
        /// </summary>
        readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wbjobs-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // An IOException, such as a file still held open by a workbook, leaves the folder
            // behind instead of failing the test. Other exception types still propagate.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>Waits for a message box whose text holds the given words, then presses its button
        /// and waits until it has closed, so that the job has gone on.</summary>
        static string Answer(Session s, string words, string button = "OK")
        {
            // This uses the same 15-second limit as Press. A message box that never shows the
            // words ends in a TimeoutException that quotes the last text seen.
            var end = DateTime.Now.AddSeconds(15);
            string text;
            // MessageText is read again on each pass and kept in text. This gives the exception
            // and the return value the latest wording. Contains is case-sensitive.
            while (!(text = s.MessageText()).Contains(words))
            {
                if (DateTime.Now > end) throw new TimeoutException("no message with '" + words + "'; open: " + text);
                Thread.Sleep(50);
            }
            // The press goes through Press, so Answer returns only after the box has closed and
            // the job has moved on. Callers get the full text, for example to check the
            // deleted-sheet count.
            Press(s, "MessageBoxForm", button);
            return text;
        }

        /// <summary>How many modal loops the UI thread is in (read on it).</summary>
        static int Modals() => new System.Diagnostics.StackTrace().GetFrames()
            .Count(f => f.GetMethod()?.Name == "ShowDialog" && f.GetMethod().DeclaringType == typeof(Form));

        /// <summary>Presses a button that closes a modal form, and waits until the job has gone on past
        /// it: its ShowDialog has returned, or the job has opened another form.</summary>
        static void Press(Session s, string form, string button = "btnOK")
        {
            // The modal depth and the list of open forms are taken before pressing, as the
            // baseline for the wait below.
            var depth = Session.Ui(Modals);
            // ToList takes a snapshot now. Application.OpenForms is live, so without the snapshot
            // a form opened by the press would count as already open.
            var open = Session.Ui(() => Application.OpenForms.Cast<Form>().ToList());
            s.Press(form, button, "MessageBoxForm");
            var end = DateTime.Now.AddSeconds(15);
            // Both conditions are read in one Session.Ui call, so they describe the same moment.
            // Example: OK on frmTOC at depth 1 ends the wait when depth drops to 0. If a warning
            // appears instead, depth rises to 2, but the new visible MessageBoxForm ends the wait.
            while (!Session.Ui(() => Modals() < depth || Application.OpenForms.Cast<Form>().Any(f => f.Visible && !open.Contains(f))))
            {
                // form is named only in the message. A timeout means neither the depth drop nor a
                // new form was seen within 15 seconds.
                if (DateTime.Now > end) throw new TimeoutException(form + " did not close");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Book and the helpers after it read Excel objects through Session.Ui. They see whichever
        /// workbook is active at the moment of the call, so results change after a job switches or
        /// reopens books.
        /// </summary>
        static Excel.Workbook Book(Session s) => Session.Ui(() => s.App.ActiveWorkbook);

        /// <summary>
        /// Names come back in tab order, which is what the sort and table-of-contents assertions
        /// compare.
        /// </summary>
        static string[] SheetNames(Session s) => Session.Ui(() => Book(s).Sheets.Cast<Excel.Worksheet>().Select(w => w.Name).ToArray());

        /// <summary>
        /// Assertions compare this array element by element, so they check both which books are
        /// open and their order in the Workbooks collection.
        /// </summary>
        static string[] BookNames(Session s) => Session.Ui(() => s.App.Workbooks.Cast<Excel.Workbook>().Select(b => b.Name).ToArray());

        /// <summary>
        /// This looks the sheet up by name in the active workbook. Excel throws if no sheet has
        /// that name.
        /// </summary>
        static Excel.Worksheet Sheet(Session s, string name) => Session.Ui(() => (Excel.Worksheet)Book(s).Sheets[name]);

        /// <summary>
        /// get_Address(false, false) drops the dollar signs and gives relative addresses such as A5
        /// or C5:D9.
        /// </summary>
        static string Selected(Session s) => Session.Ui(() => ((Excel.Range)s.App.Selection).get_Address(false, false));

        /// <summary>Names the first sheet of the active workbook and adds the others after it.</summary>
        static void Sheets(Session s, params string[] names) => Session.Ui(() =>
        {
            // names needs at least one entry, or names[0] throws. Example: Sheets(s, "Cherry",
            // "Apple", "Banana") gives tabs Cherry, Apple, Banana and leaves Cherry active, so
            // later Put calls land on the first sheet.
            var wb = s.App.ActiveWorkbook;
            ((Excel.Worksheet)wb.Sheets[1]).Name = names[0];
            // wb.Sheets.Count is read on each pass, so each new sheet goes after the one added
            // just before it.
            foreach (var n in names.Skip(1))
                ((Excel.Worksheet)wb.Sheets.Add(After: wb.Sheets[wb.Sheets.Count])).Name = n;
            ((Excel.Worksheet)wb.Sheets[1]).Activate();
        });

        /// <summary>Saves the active workbook in the test's folder.</summary>
        void SaveActive(Session s, string file) => Session.Ui(() => s.App.ActiveWorkbook.SaveAs(Path.Combine(_dir, file)));

        /// <summary>Writes a workbook file holding one value in A1 (made in a new book, then closed).</summary>
        string MakeFile(Session s, string file, string a1) => Session.Ui(() =>
        {
            // The book is made and saved in the session's own host.
            var wb = s.App.Workbooks.Add();
            ((Excel.Worksheet)wb.Sheets[1]).Range["A1"].Value2 = a1;
            string path = Path.Combine(_dir, file);
            wb.SaveAs(path);
            // Closing the book leaves only the file on disk and puts the workbook count back where
            // it was. The BookNames assertions rely on this, and a test that then opens the file
            // opens it fresh.
            wb.Close();
            return path;
        });

        /// <summary>Reads a workbook file as a fresh host would: its sheet names and the first sheet's A1.</summary>
        static string ReadFile(string path) => Session.Ui(() =>
        {
            // A separate Excel.Application opens the file, so the content comes from disk and not
            // from a copy already open in the session's host.
            var wb = new Excel.Application().Workbooks.Open(path);
            // The result is the comma-joined sheet names, a colon, then the first sheet's A1. For
            // example, a one-sheet file holding n in A1 gives North:n. An empty A1 adds nothing
            // after the colon.
            return string.Join(",", wb.Sheets.Cast<Excel.Worksheet>().Select(w => w.Name)) + ":" + ((Excel.Worksheet)wb.Sheets[1]).Range["A1"].Value2;
        });

        /// <summary>
        /// This handles both list kinds the forms use. A CheckedListBox is set through
        /// SetItemChecked, and any other control is cast to ListView. index is zero-based in the
        /// list's current order.
        /// </summary>
        static void Check(Session s, string form, string list, int index, bool value) => Session.Ui(() =>
        {
            var c = s.Control<Control>(form, list);
            if (c is CheckedListBox clb) clb.SetItemChecked(index, value);
            else ((ListView)c).Items[index].Checked = value;
        });

        /// <summary>
        /// Setting Selected marks this item without clearing any other selected item.
        /// </summary>
        static void SelectItem(Session s, string form, string list, int index) =>
            Session.Ui(() => s.Control<ListView>(form, list).Items[index].Selected = true);

        /// <summary>Types file names into the open file dialog and presses its Open button.</summary>
        static void ChooseFiles(Session s, string fileNames)
        {
            // Private fields are read by reflection. The visible DialogForm's owner field gives
            // the dialog object, and that object's fileNameComboBox gets the typed text, as if a
            // user had typed it.
            Session.Ui(() =>
            {
                // Last picks the most recently opened visible DialogForm if more than one is open.
                var form = Application.OpenForms.Cast<Form>().Last(f => f.Visible && f.GetType().Name == "DialogForm");
                var dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = fileNames;
            });
            // Open is pressed through Press, so the books can be read as soon as this returns.
            Press(s, "DialogForm", "Open");
        }

        // ---- File Navigation ----

        [Fact]
        public void ClassicFileOpenOpensEveryChosenWorkbook()
        {
            using (var s = Session.Start())
            {
                string a = MakeFile(s, "Alpha.xlsx", "from alpha");
                string b = MakeFile(s, "Beta.xlsx", "from beta");
                s.Click("rbOpenFile", "DialogForm");
                // Two files are given in one entry, each in quotes and separated by a space, as a
                // multi-select open box accepts them.
                ChooseFiles(s, "\"" + a + "\" \"" + b + "\"");
                // Book1 was there from the start. The chosen files open after it in order, and
                // Beta, opened last, is the active book, so A1 reads "from beta".
                Assert.Equal(new[] { "Book1", "Alpha.xlsx", "Beta.xlsx" }, BookNames(s));
                Assert.Equal("from beta", s.Get("A1"));
            }
        }

        [Fact]
        public void CloseAllQuitsWithEveryWorkbook()
        {
            using (var s = Session.Start())
            {
                // A second book is added so the job has more than one workbook to close.
                Session.Ui(() => s.App.Workbooks.Add());
                s.Click("rbCloseAll");
                Assert.Empty(BookNames(s));
                // The job also ends the host, so its HostWindow is no longer open.
                Assert.False(s.IsOpen("HostWindow"));
            }
        }

        [Fact]
        public void CloseAllButCurrentKeepsTheActiveAndPersonalWorkbooks()
        {
            using (var s = Session.Start())
            {
                // Personal.xlsx is opened from a real file, so the job sees it under that name. It
                // must survive alongside the active book.
                Session.Ui(() => s.App.Workbooks.Open(MakeFile(s, "Personal.xlsx", "macros")));
                // Book1 is activated after two newer books are added. This way the kept book is
                // the active one, not the newest.
                Session.Ui(() => { s.App.Workbooks.Add(); s.App.Workbooks.Add(); s.App.Workbooks["Book1"].Activate(); });
                s.Click("rbCloseAllButCurrent");
                Assert.Equal(new[] { "Book1", "Personal.xlsx" }, BookNames(s));
                Assert.Equal("Book1", Book(s).Name);
            }
        }

        [Fact]
        public void GoToCellA1SelectsA1()
        {
            using (var s = Session.Start())
            {
                // A multi-cell selection away from A1 shows that the job replaces the whole
                // selection.
                s.Select("C5:D9");
                s.Click("rbGoHome");
                Assert.Equal("A1", Selected(s));
            }
        }

        [Fact]
        public void GoToNextNewRowSelectsColumnAOfTheRowBelowTheUsedArea()
        {
            using (var s = Session.Start())
            {
                // The rows from B2 fill B2=1, C2=2, B3=3 and C4=4, so the used area is B2:C4 with
                // gaps. The row below it is 5, and column A is chosen even though it is empty,
                // giving A5.
                s.Put("B2", new object[] { 1, 2 }, new object[] { 3, null }, new object[] { null, 4 });
                s.Click("rbGoNewRow");
                Assert.Equal("A5", Selected(s));
            }
        }

        [Fact]
        public void GoToNextNewColumnSelectsRow1OfTheColumnRightOfTheUsedArea()
        {
            using (var s = Session.Start())
            {
                // The data is the same, so the used area ends in column C and the next column is
                // D, selected at row 1.
                s.Put("B2", new object[] { 1, 2 }, new object[] { 3, null }, new object[] { null, 4 });
                s.Click("rbGoNewColumn");
                Assert.Equal("D1", Selected(s));
            }
        }

        [Fact]
        public void GoToNewRowAndColumnStopAtTheSheetsEdge()
        {
            using (var s = Session.Start())
            {
                // Only C1048576, the grid's last row, is used. There is no row below it, so the
                // job stays on that row, in column A.
                s.Put("C1048576", new object[] { "last row" });
                s.Click("rbGoNewRow");
                Assert.Equal("A1048576", Selected(s));
                // Sheets.Add without arguments inserts a sheet before the active one and activates
                // it. The column check then runs on a sheet without the last-row data.
                Session.Ui(() => Book(s).Sheets.Add());
                // XFD is the last column, so the job stays in it and moves to row 1.
                s.Put("XFD3", new object[] { "last column" });
                s.Click("rbGoNewColumn");
                Assert.Equal("XFD1", Selected(s));
            }
        }

        // ---- Workbook ----

        [Fact]
        public void CreateTableOfContentsListsSheetsAndNamesWithLinks()
        {
            using (var s = Session.Start())
            {
                // Two sheets and a workbook-level name give both kinds of entry the listing
                // reports.
                Sheets(s, "Data", "Notes");
                Session.Ui(() => Book(s).Names.Add("Total", "=Data!$A$1:$A$3"));
                s.Click("rbTOC", "frmTOC");
                Press(s, "frmTOC");
                // The new sheet is placed first in the tab order.
                Assert.Equal(new[] { "Table of Contents", "Data", "Notes" }, SheetNames(s));
                Assert.Equal("Table of Contents", s.Get("A1"));
                // Row 3 holds headers, then an item appears every second row from row 5, with the
                // type in A and the name in B.
                Assert.Equal(new object[] { "Content Type", "Name", "Worksheet", "Data", "Worksheet", "Notes", "Named Range", "Total" },
                    new[] { "A3", "B3", "A5", "B5", "A7", "B7", "A9", "B9" }.Select(s.Get));
                // Each listed item gets one hyperlink, placed on its name cell in column B.
                Assert.Equal(new[] { "B5", "B7", "B9" }, Session.Ui(() => s.Sheet.Hyperlinks.Cast<Excel.Hyperlink>().Select(h => h.Range.get_Address(false, false)).ToArray()));
            }
        }

        [Fact]
        public void TableOfContentsNeedsAnItemAndTakesAFreeSheetName()
        {
            using (var s = Session.Start())
            {
                // A sheet already named Table of Contents forces the job to take the next free
                // name, Table of Contents (2).
                Sheets(s, "Table of Contents", "Data");
                s.Click("rbTOC", "frmTOC");
                s.Press("frmTOC", "btnSelectNone");
                // With nothing selected, OK must raise a warning instead of running the job.
                s.Press("frmTOC", "btnOK", "MessageBoxForm");
                Answer(s, "at least one item");
                // The form stays open after the warning, so the options can be changed and OK
                // pressed again.
                Assert.True(s.IsOpen("frmTOC"));
                s.Press("frmTOC", "btnSelectAll");
                // With the type column off, names move into column A. With no links chosen, the
                // sheet gets no hyperlinks.
                s.Fill("frmTOC", "chkIncludeType", false);
                s.Fill("frmTOC", "rdoNoLink", true);
                Press(s, "frmTOC");
                Assert.Equal(new[] { "Table of Contents (2)", "Table of Contents", "Data" }, SheetNames(s));
                // The rows show the existing Table of Contents sheet and Data, listed under the
                // header Name.
                Assert.Equal(new object[] { "Name", "Table of Contents", "Data" }, new[] { "A3", "A5", "A7" }.Select(s.Get));
                Assert.Equal(0, Session.Ui(() => s.Sheet.Hyperlinks.Count));
            }
        }

        [Fact]
        public void SortWorksheetTabsOrdersTheSheetsByName()
        {
            using (var s = Session.Start())
            {
                // The sheets are created out of order so an ascending sort has something to
                // change.
                Sheets(s, "Cherry", "Apple", "Banana");
                s.Click("rbSortTabs", "frmTabSort");
                s.Press("frmTabSort", "btnSortAscending");
                Press(s, "frmTabSort");
                Assert.Equal(new[] { "Apple", "Banana", "Cherry" }, SheetNames(s));
            }
        }

        [Fact]
        public void SortTabsRenamesAndMovesButRefusesATakenName()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "Cherry", "Apple", "Banana");
                s.Click("rbSortTabs", "frmTabSort");
                // Index 2 is the third entry, Banana, because the list follows the tab order
                // Cherry, Apple, Banana.
                SelectItem(s, "frmTabSort", "lvwTabs", 2);
                // "apple" differs from the tab Apple only in case, and the job still refuses it as
                // taken.
                s.Fill("frmTabSort", "txtNewName", "apple");
                s.Press("frmTabSort", "btnRename", "MessageBoxForm");
                Answer(s, "already used");
                s.Fill("frmTabSort", "txtNewName", "Date");
                s.Press("frmTabSort", "btnRename");
                // Move to top acts on the item still selected, the renamed Date, so it becomes the
                // first tab.
                s.Press("frmTabSort", "btnMoveTop");
                Press(s, "frmTabSort");
                Assert.Equal(new[] { "Date", "Cherry", "Apple" }, SheetNames(s));
            }
        }

        [Fact]
        public void AddMultipleWorksheetsAddsTheListedSheetsAtTheEnd()
        {
            using (var s = Session.Start())
            {
                s.Click("rbAddMultipleSheets", "frmAddWorksheets");
                s.Fill("frmAddWorksheets", "txtSheetName", "North");
                // North is queued by Add. South is still in the text box when OK is pressed and is
                // added as well, so both follow Sheet1 in order.
                s.Press("frmAddWorksheets", "btnAdd");
                s.Fill("frmAddWorksheets", "txtSheetName", "South");
                Press(s, "frmAddWorksheets");
                Assert.Equal(new[] { "Sheet1", "North", "South" }, SheetNames(s));
            }
        }

        [Fact]
        public void AddWorksheetsRefusesTakenAndInvalidNamesAndAnEmptyList()
        {
            using (var s = Session.Start())
            {
                s.Click("rbAddMultipleSheets", "frmAddWorksheets");
                // OK with an empty list and an empty text box is refused.
                s.Press("frmAddWorksheets", "btnOK", "MessageBoxForm");
                Answer(s, "at least one worksheet");
                // "sheet1" matches the existing Sheet1 regardless of case, so Add refuses it.
                s.Fill("frmAddWorksheets", "txtSheetName", "sheet1");
                s.Press("frmAddWorksheets", "btnAdd", "MessageBoxForm");
                Answer(s, "already has a sheet");
                // The slash is caught on OK, with the name still in the text box and not yet
                // queued.
                s.Fill("frmAddWorksheets", "txtSheetName", "a/b");
                s.Press("frmAddWorksheets", "btnOK", "MessageBoxForm");
                Answer(s, "cannot contain");
                // After the refusals Cancel closes the form, and the book keeps only Sheet1.
                Press(s, "frmAddWorksheets", "btnCancel");
                Assert.Equal(new[] { "Sheet1" }, SheetNames(s));
            }
        }

        [Fact]
        public void RemoveEmptyWorksheetsDeletesTheCheckedEmptySheets()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "Data", "Empty1", "Empty2", "Empty3");
                // Sheets leaves Data active, so C3 is written there and the three other sheets
                // stay empty.
                s.Put("C3", new object[] { "x" });
                s.Click("rbDeleteEmptySheets", "frmDeleteEmptySheets");
                // The result shows index 1 is Empty2. Unchecking it keeps that sheet while Empty1
                // and Empty3 go.
                Check(s, "frmDeleteEmptySheets", "clbSheets", 1, false);
                s.Press("frmDeleteEmptySheets", "btnOK", "MessageBoxForm");
                // Answer returns the whole text, so the reported count can be checked.
                Assert.Contains("2 worksheets have been deleted", Answer(s, "deleted"));
                Assert.Equal(new[] { "Data", "Empty2" }, SheetNames(s));
            }
        }

        [Fact]
        public void RemoveEmptyWorksheetsKeepsOneSheetAndReportsWhenNoneIsEmpty()
        {
            using (var s = Session.Start())
            {
                // Both sheets are empty, but the book must keep one sheet. Only Two is deleted,
                // and the message reports 1.
                Sheets(s, "One", "Two");
                s.Click("rbDeleteEmptySheets", "frmDeleteEmptySheets");
                s.Press("frmDeleteEmptySheets", "btnOK", "MessageBoxForm");
                Assert.Contains("1 worksheets have been deleted", Answer(s, "deleted"));
                Assert.Equal(new[] { "One" }, SheetNames(s));
                // Once the remaining sheet holds a value, the ribbon click goes straight to a
                // message without opening the form.
                s.Put("A1", new object[] { 1 });
                s.Click("rbDeleteEmptySheets", "MessageBoxForm");
                Answer(s, "No empty worksheets were found");
            }
        }

        [Fact]
        public void QuickHideHidesTheUncheckedSheets()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "A", "B", "C");
                s.Click("rbQuickHide", "frmQuickHide");
                // Unchecking A hides it, while B and C stay visible.
                Check(s, "frmQuickHide", "clbSheets", 0, false);
                Press(s, "frmQuickHide");
                Assert.Equal(new[] { false, true, true }, new[] { "A", "B", "C" }.Select(n => Session.Ui(() => Sheet(s, n).Visible == Excel.XlSheetVisibility.xlSheetVisible)));
            }
        }

        [Fact]
        public void QuickHideKeepsAVisibleSheetAndShowAllUnhides()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "A", "B");
                // B is hidden beforehand, so its entry starts unchecked. The list mirrors each
                // sheet's current visibility.
                Session.Ui(() => Sheet(s, "B").Visible = Excel.XlSheetVisibility.xlSheetHidden);
                s.Click("rbQuickHide", "frmQuickHide");
                Assert.False(Session.Ui(() => s.Control<CheckedListBox>("frmQuickHide", "clbSheets").GetItemChecked(1)));
                // Unchecking A as well would hide every sheet, and the job refuses.
                Check(s, "frmQuickHide", "clbSheets", 0, false);
                s.Press("frmQuickHide", "btnOK", "MessageBoxForm");
                Answer(s, "at least one visible sheet");
                // Show All checks every entry, so OK makes the hidden B visible again.
                s.Press("frmQuickHide", "btnShowAll");
                Press(s, "frmQuickHide");
                Assert.Equal(Excel.XlSheetVisibility.xlSheetVisible, Session.Ui(() => Sheet(s, "B").Visible));
            }
        }

        [Fact]
        public void SaveWorksheetsWritesEachSheetToItsOwnFile()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "North", "South");
                Session.Ui(() => { Sheet(s, "North").Range["A1"].Value2 = "n"; Sheet(s, "South").Range["A1"].Value2 = "s"; });
                s.Click("rbSaveWorksheets", "frmSaveWorksheets");
                // The file names follow the sheet names, giving North.xlsx and South.xlsx in the
                // chosen folder.
                s.Fill("frmSaveWorksheets", "txtFolderPath", _dir);
                Press(s, "frmSaveWorksheets");
                // Each file holds just its own sheet with A1 kept, read back by a separate host.
                Assert.Equal("North:n", ReadFile(Path.Combine(_dir, "North.xlsx")));
                Assert.Equal("South:s", ReadFile(Path.Combine(_dir, "South.xlsx")));
                // The written files also stay open in the session's host, after Book1.
                Assert.Equal(new[] { "Book1", "North.xlsx", "South.xlsx" }, BookNames(s));
            }
        }

        [Fact]
        public void SaveWorksheetsNeedsTwoVisibleSheetsAFolderAndDistinctFileNames()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "North", "South");
                // With South hidden only one visible sheet is left, and the job refuses before
                // showing its form.
                Session.Ui(() => Sheet(s, "South").Visible = Excel.XlSheetVisibility.xlSheetHidden);
                s.Click("rbSaveWorksheets", "MessageBoxForm");
                Answer(s, "only one visible worksheet");
                Session.Ui(() => Sheet(s, "South").Visible = Excel.XlSheetVisibility.xlSheetVisible);
                s.Click("rbSaveWorksheets", "frmSaveWorksheets");
                // A folder path that does not exist is refused on OK.
                s.Fill("frmSaveWorksheets", "txtFolderPath", Path.Combine(_dir, "missing"));
                s.Press("frmSaveWorksheets", "btnOK", "MessageBoxForm");
                Answer(s, "folder that exists");
                s.Fill("frmSaveWorksheets", "txtFolderPath", _dir);
                // Row 1 is South. Cell 2 holds its file name, and "north" clashes with North's
                // name only by case, so OK is refused.
                Session.Ui(() => s.Control<DataGridView>("frmSaveWorksheets", "dgvSheets").Rows[1].Cells[2].Value = "north");
                s.Press("frmSaveWorksheets", "btnOK", "MessageBoxForm");
                Answer(s, "more than one worksheet");
                Press(s, "frmSaveWorksheets", "btnCancel");
                // Neither a refused OK nor the cancel wrote any file.
                Assert.Empty(Directory.GetFiles(_dir));
            }
        }

        [Fact]
        public void CloseAndReopenGoesBackToTheLastSave()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "saved" });
                // SaveAs gives the book the name Report.xlsx. The A1 change after it stays
                // unsaved.
                SaveActive(s, "Report.xlsx");
                s.Put("A1", new object[] { "changed" });
                s.Click("rbCloseAndReOpen", "MessageBoxForm");
                // Answering Yes closes the book and opens the file again, so the unsaved change is
                // lost and Report.xlsx is the only book.
                Answer(s, "re-open the last saved version", "Yes");
                Assert.Equal(new[] { "Report.xlsx" }, BookNames(s));
                Assert.Equal("saved", s.Get("A1"));
            }
        }

        [Fact]
        public void SaveBackupCopyWritesATimestampedCopyBesideTheWorkbook()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "kept" });
                SaveActive(s, "Report.xlsx");
                s.Click("rbSaveBackup", "MessageBoxForm");
                Answer(s, "The backup has been saved");
                // The saved workbook is Report.xlsx, with no hyphen, so only the backup matches
                // Report-*.xlsx. Single checks there is exactly one, whatever its timestamp.
                Assert.Equal("Sheet1:kept", ReadFile(Directory.GetFiles(_dir, "Report-*.xlsx").Single()));
            }
        }

        [Fact]
        public void ReopenAndBackupRefuseAWorkbookNeverSaved()
        {
            using (var s = Session.Start())
            {
                // A new book has no file, so both jobs refuse with a message and Book1 stays open.
                s.Click("rbCloseAndReOpen", "MessageBoxForm");
                Answer(s, "has not been saved yet");
                s.Click("rbSaveBackup", "MessageBoxForm");
                Answer(s, "save the workbook before creating a backup");
                Assert.Equal(new[] { "Book1" }, BookNames(s));
            }
        }

        [Fact]
        public void QuickProtectProtectsTheSheetLeavingCheckedStylesUnlocked()
        {
            using (var s = Session.Start())
            {
                // B2 gets Excel's built-in Good style, which the job is asked to leave unlocked.
                Session.Ui(() => s.Sheet.Range["B2"].Style = "Good");
                s.Click("rbQuickProtect", "frmQuickProtect");
                s.Fill("frmQuickProtect", "txtPassword", "pw");
                // The index is found by text because the position of Good in the style list is not
                // fixed.
                int good = Session.Ui(() => s.Control<CheckedListBox>("frmQuickProtect", "clbStyles").Items.IndexOf("Good"));
                Check(s, "frmQuickProtect", "clbStyles", good, true);
                Press(s, "frmQuickProtect");
                Assert.True(Session.Ui(() => s.Sheet.ProtectContents));
                Assert.False((bool)Session.Ui(() => s.Sheet.Range["B2"].Locked));
                Assert.True((bool)Session.Ui(() => s.Sheet.Range["A1"].Locked));
                // Unprotecting with another password throws, which shows the sheet's password is
                // set.
                Assert.ThrowsAny<Exception>(() => Session.Ui(() => s.Sheet.Unprotect("other")));
            }
        }

        [Fact]
        public void QuickUnprotectUnprotectsTheSheetWithItsPassword()
        {
            using (var s = Session.Start())
            {
                // The sheet is protected with pw before the job, so the form must be given the
                // matching password.
                Session.Ui(() => s.Sheet.Protect("pw"));
                s.Click("rbQuickUnprotect", "frmQuickUnProtect");
                s.Fill("frmQuickUnProtect", "txtPassword", "pw");
                Press(s, "frmQuickUnProtect");
                Assert.False(Session.Ui(() => s.Sheet.ProtectContents));
            }
        }

        [Fact]
        public void QuickProtectWholeWorkbookThenAWrongPasswordIsReportedPerSheet()
        {
            using (var s = Session.Start())
            {
                Sheets(s, "A", "B");
                s.Click("rbQuickProtect", "frmQuickProtect");
                // Choosing the workbook option applies the password to every sheet, not just the
                // active one.
                s.Fill("frmQuickProtect", "rdoWorkbook", true);
                s.Fill("frmQuickProtect", "txtPassword", "pw");
                Press(s, "frmQuickProtect");
                Assert.True(Session.Ui(() => Sheet(s, "A").ProtectContents && Sheet(s, "B").ProtectContents));
                s.Click("rbQuickUnprotect", "frmQuickUnProtect");
                s.Fill("frmQuickUnProtect", "rdoWorkbook", true);
                // A wrong password is reported once, naming each sheet that stayed protected, and
                // every sheet stays protected.
                s.Fill("frmQuickUnProtect", "txtPassword", "wrong");
                s.Press("frmQuickUnProtect", "btnOK", "MessageBoxForm");
                Assert.Contains("not correct for: A, B", Answer(s, "not correct"));
                Assert.True(Session.Ui(() => Sheet(s, "A").ProtectContents && Sheet(s, "B").ProtectContents));
            }
        }

        [Fact]
        public void HideNamedRangesHidesTheUncheckedNames()
        {
            using (var s = Session.Start())
            {
                // Both names start visible. Unchecking Alpha hides it, and Names.Item reads each
                // Visible flag back.
                Session.Ui(() => { Book(s).Names.Add("Alpha", "=Sheet1!$A$1"); Book(s).Names.Add("Beta", "=Sheet1!$B$1"); });
                s.Click("rbNamedRangeVisibility", "frmUnhideNames");
                Check(s, "frmUnhideNames", "lvwNamedRanges", 0, false);
                Press(s, "frmUnhideNames");
                Assert.Equal(new[] { false, true }, Session.Ui(() => new[] { Book(s).Names.Item("Alpha").Visible, Book(s).Names.Item("Beta").Visible }));
            }
        }

        [Fact]
        public void NamedRangeVisibilityReportsAWorkbookWithoutNames()
        {
            using (var s = Session.Start())
            {
                // A workbook with no names gets a message instead of the form.
                s.Click("rbNamedRangeVisibility", "MessageBoxForm");
                Answer(s, "could not find any named ranges");
            }
        }

        [Fact]
        public void NamedRangeVisibilityListsTheScopeAndTheWholeFormula()
        {
            using (var s = Session.Start())
            {
                // The name refers to a comparison formula rather than a plain range, and is made
                // at workbook level.
                Session.Ui(() => Book(s).Names.Add("Alpha", "=Sheet1!$A$1=1"));
                s.Click("rbNamedRangeVisibility", "frmUnhideNames");
                var row = Session.Ui(() => s.Control<ListView>("frmUnhideNames", "lvwNamedRanges").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray());
                // The columns are the name, its scope, and the formula without its leading equals
                // sign, kept whole past the cell reference.
                Assert.Equal(new[] { "Alpha", "Workbook", "Sheet1!$A$1=1" }, row);
                // Cancel closes the form without changes. Nothing is checked after it.
                s.Press("frmUnhideNames", "btnCancel");
            }
        }
    }
}
