// The File Navigation and Auditing jobs that open a pane: Xplorer, the Favorites Manager and its
// ribbon entries, the Dependency Navigator, the Hyperlink Navigator and the hyperlink commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own temporary folder from
    /// the constructor, and Dispose removes it.
    /// </summary>
    public class PaneJobsTests : IDisposable
    {
        // the favorites file lives under the local application data folder: each test gets a fresh one
        readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        /// <summary>
        /// A GUID in the folder name keeps test instances from sharing a favorites file.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "panejobs-" + Guid.NewGuid().ToString("N"));

        public PaneJobsTests()
        {
            // XDG_DATA_HOME is pointed at the fresh folder, under which FavoritesFile expects the
            // favorites file; the variable is process-wide, so Dispose puts the old value back.
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dir);
        }

        public void Dispose()
        {
            // When the variable had no value before, the saved value is null and setting it
            // removes the variable again.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            // The folder is removed with all its contents; an IOException, such as a file still in
            // use, is ignored so cleanup cannot fail a test.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Tests wait for this file to appear after a favorite or formula is added, and some write
        /// it themselves before a session starts to seed saved favorites.
        /// </summary>
        string FavoritesFile => Path.Combine(_dir, "Valsavo2", "Favorites.xml");

        /// <summary>
        /// Saves the active workbook as name.xlsx in the test folder and returns its full path;
        /// adding a favorite is refused for a book that was never saved.
        /// </summary>
        string SaveBook(Session s, string name = "book")
        {
            string path = Path.Combine(_dir, name + ".xlsx");
            Session.Ui(() => s.App.ActiveWorkbook.SaveAs(path));
            return path;
        }

        /// <summary>
        /// Returns the first control of type T placed directly on the host form, and throws when
        /// that pane is not shown.
        /// </summary>
        static T Pane<T>(Session s) where T : Control =>
            Session.Ui(() => s.App.HostForm.Controls.OfType<T>().FirstOrDefault()) ?? throw new InvalidOperationException(typeof(T).Name + " is not shown");

        /// <summary>
        /// Searches all nested controls for the name; First throws when none matches, and the cast
        /// fails if the control has another type.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).First();

        /// <summary>Clicks a pane's button (after showing its tab); returns once it is done or a form named in waitFor is open.</summary>
        static void ClickInPane(Session s, Control pane, string button, params string[] waitFor)
        {
            // The click runs on a worker task, so a modal message box it opens does not block the
            // test thread, which can then answer the box.
            var done = Task.Run(() => Session.Ui(() =>
            {
                var b = Find<Button>(pane, button);
                // When the button's grandparent is a TabPage, that tab is selected first so the
                // click happens on the button's own tab.
                if (b.Parent.Parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
                b.PerformClick();
            }));
            // Returns once the click handler has finished or one of the named forms is open,
            // whichever happens first; Until throws after 15 seconds.
            Until(() => done.IsCompleted || waitFor.Any(s.IsOpen));
        }

        /// <summary>
        /// Polls the condition every 50 ms and throws TimeoutException once 15 seconds pass without
        /// it becoming true.
        /// </summary>
        static void Until(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Thread.Sleep(50);
            }
        }

        /// <summary>Title and text of the open message box (Mono draws the text, it is no Label).</summary>
        static string Msg(Session s)
        {
            s.WaitFor("MessageBoxForm");
            return Session.Ui(() =>
            {
                // The most recently opened visible message box is the one read.
                var f = Application.OpenForms.Cast<Form>().Last(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                // Every private string field of the form is read by reflection, so the result can
                // hold more than the message; callers only check that it contains a phrase.
                var texts = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f));
                // The result is the title, a colon, then the field values joined by spaces.
                return f.Text + ": " + string.Join(" ", texts);
            });
        }

        /// <summary>Answers the open message box and returns the text of the one that follows, closing it.</summary>
        static string Answer(Session s, string button)
        {
            // The button is expected to open a second message box with the job's report; its text
            // is read and it is closed with OK.
            s.Press("MessageBoxForm", button, "MessageBoxForm");
            string text = Msg(s);
            s.Press("MessageBoxForm", "OK");
            return text;
        }

        /// <summary>
        /// Gives the active sheet name and the selection address without dollar signs, as in
        /// "Sheet1!B2:C3".
        /// </summary>
        static string Selected(Session s) => Session.Ui(() =>
            ((Excel.Worksheet)s.App.ActiveSheet).Name + "!" + ((Excel.Range)s.App.Selection).Address[false, false]);

        /// <summary>
        /// Lists every node in depth-first order by FullPath, joined by "|"; FullPath joins node
        /// texts with the tree's PathSeparator, a backslash by default, so a C1 child under A1
        /// reads "A1\C1".
        /// </summary>
        static string Nodes(TreeView tree) => Session.Ui(() => string.Join("|", All(tree.Nodes).Select(n => n.FullPath)));

        /// <summary>
        /// Each node comes first, followed by all its descendants: the pre-order that Nodes relies
        /// on.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        /// <summary>
        /// The display text, "link " plus the cell name, becomes the cell's value, which later
        /// shows that removing a link keeps the cell text.
        /// </summary>
        static void AddLink(Session s, string cell, string address) =>
            Session.Ui(() => s.Sheet.Hyperlinks.Add(s.Sheet.Range[cell], address, Type.Missing, Type.Missing, "link " + cell));

        static void SetFormula(Session s, string cell, string formula) => Session.Ui(() => s.Sheet.Range[cell].Formula = formula);

        static void ChooseRow(Session s, string name)
        {
            var grid = s.Control<DataGridView>("frmXplorer", "dgvXItems");
            // Makes the first row whose first cell equals name the current cell; First throws when
            // no such row is listed.
            Session.Ui(() => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[0]);
        }

        /// <summary>Adds the selection as a favorite through the ribbon.</summary>
        static void AddFavorite(Session s, string title)
        {
            s.Click("rbAddSelectionToFavorites", "frmAddFavorite");
            s.Fill("frmAddFavorite", "txtTitle", title);
            // Every favorite added through this helper goes into the group "Work".
            s.Fill("frmAddFavorite", "cboGroup", "Work");
            s.Press("frmAddFavorite", "btnOK");
        }

        // ---- one test per job ----

        [Fact]
        public void Xplorer_GoesToANamedRangeOnAnotherSheet()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() =>
                {
                    // Sheet2 is added and the name Data refers to B2:C3 on it; Sheet1 is activated
                    // again so going to the name has to switch sheets.
                    s.App.ActiveWorkbook.Worksheets.Add(After: s.Sheet);
                    s.App.ActiveWorkbook.Names.Add("Data", "=Sheet2!$B$2:$C$3");
                    ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet1"]).Activate();
                });
                s.Click("rbExplorer", "frmXplorer");
                ChooseRow(s, "Data");
                s.Press("frmXplorer", "btnGoToSelection");
                Assert.Equal("Sheet2!B2:C3", Selected(s));
            }
        }

        [Fact]
        public void Favorites_ShowsTheFavoritesSavedInTheFile()
        {
            // The favorites file is written with XmlSerializer before the session starts, so the
            // pane can only show what it reads from disk.
            var saved = new FavoritesCollection();
            saved.Groups.Add(new FavoritesGroup { GroupName = "Reports" });
            saved.Groups[0].FavoritesList.Add(new Favorite { Title = "Totals", BookName = "a.xlsx", FilePath = "/x/a.xlsx", SheetName = "Sheet1", RangeAddress = "A1" });
            Directory.CreateDirectory(Path.GetDirectoryName(FavoritesFile));
            using (var w = File.Create(FavoritesFile))
                new System.Xml.Serialization.XmlSerializer(typeof(FavoritesCollection)).Serialize(w, saved);

            using (var s = Session.Start())
            {
                s.Click("rbsOpenFavoritesManager_action");
                // One group node, "Reports", with one child, "Totals".
                Assert.Equal("Reports|Reports\\Totals", Nodes(Find<TreeView>(Pane<FavoritesTaskPane>(s), "tvwFavorites")));
            }
        }

        [Fact]
        public void OpenFavorites_OpensAFavoriteOfAClosedWorkbookAtItsRange()
        {
            string book;
            using (var s = Session.Start())
            {
                // The first session saves the book and stores a favorite for B2:C3 in the file,
                // which the second session reads back.
                book = SaveBook(s);
                s.Select("B2:C3");
                AddFavorite(s, "My data");
            }
            using (var s = Session.Start())
            {
                s.Click("rbOpenFavorites");
                var pane = Pane<FavoritesTaskPane>(s);
                var tree = Find<TreeView>(pane, "tvwFavorites");
                // The first favorite of the first group is selected before the open button is
                // clicked.
                Session.Ui(() => tree.SelectedNode = tree.Nodes[0].Nodes[0]);
                ClickInPane(s, pane, "btnOpenFavorite");
                // Opening the favorite makes the saved file the active workbook and selects the
                // stored range on Sheet1.
                Assert.Equal(book, Session.Ui(() => s.App.ActiveWorkbook.FullName));
                Assert.Equal("Sheet1!B2:C3", Selected(s));
            }
        }

        [Fact]
        public void AddSelectionToFavorites_SavesItAndListsIt()
        {
            using (var s = Session.Start())
            {
                string book = SaveBook(s);
                s.Select("B2:C3");
                AddFavorite(s, "My data");
                // The file is polled for, within the 15 second limit of Until, before it is read
                // back.
                Until(() => File.Exists(FavoritesFile));
                var saved = DataAccessXML.LoadFavoritesCollection();
                var fav = saved.Groups.Single(g => g.GroupName == "Work").FavoritesList.Single();
                // The stored fields in order: title, full path, file name, sheet and relative
                // address.
                Assert.Equal(new[] { "My data", book, "book.xlsx", "Sheet1", "B2:C3" }, new[] { fav.Title, fav.FilePath, fav.BookName, fav.SheetName, fav.RangeAddress });
                Assert.Equal("Work|Work\\My data", Nodes(Find<TreeView>(Pane<FavoritesTaskPane>(s), "tvwFavorites")));
            }
        }

        [Fact]
        public void AddFormulaToFavorites_SavesItAndInsertWritesItIntoTheSelection()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, 2 }, new object[] { 10, 20 });
                SetFormula(s, "C1", "=SUM(A1:B1)");
                s.Select("C1");
                s.Click("rbAddFormulaToFavorites", "frmAddFormula");
                s.Fill("frmAddFormula", "txtName", "Total");
                s.Press("frmAddFormula", "btnOK");
                Until(() => File.Exists(FavoritesFile));
                var formula = DataAccessXML.LoadFavoritesCollection().Formulas.Single();
                // The formula is stored in R1C1 relative form: seen from C1, A1:B1 is
                // RC[-2]:RC[-1].
                Assert.Equal(new[] { "Total", "=SUM(RC[-2]:RC[-1])" }, new[] { formula.FormulaName, formula.FormulaRC });

                s.Select("C2");
                ClickInPane(s, Pane<FavoritesTaskPane>(s), "btnInsertFormula");
                // Inserted into C2, the same relative formula sums A2:B2, 10 + 20 = 30.
                Assert.Equal(30.0, s.Get("C2"));
            }
        }

        [Fact]
        public void DependencyNavigator_ListsDependentsAndPrecedentsFromTheFormulas()
        {
            using (var s = Session.Start())
            {
                // With A1=5, B1=7, C1=A1*2 and D1=C1+B1, A1 reaches D1 through C1 and B1 reaches
                // it directly.
                s.Put("A1", new object[] { 5, 7 });
                SetFormula(s, "C1", "=A1*2");
                SetFormula(s, "D1", "=C1+B1");
                s.Click("rbDependencies");
                var pane = Pane<DependentsTaskPane>(s);
                ClickInPane(s, pane, "btnLoadDependents");
                // A1 leads to C1 and on to D1, while B1 leads straight to D1.
                Assert.Equal("A1|A1\\C1|A1\\C1\\D1|B1|B1\\D1", Nodes(Find<TreeView>(pane, "tvwDependents")));
                ClickInPane(s, pane, "btnLoadPrecedents");
                // The precedents tree starts at D1 and walks back through C1 to A1, and directly
                // to B1.
                Assert.Equal("D1|D1\\C1|D1\\C1\\A1|D1\\B1", Nodes(Find<TreeView>(pane, "tvwPrecedents")));

                // formula cells in several areas, one of them without precedents
                SetFormula(s, "A3", "=1+1");
                // C3 sums A1:A3, so after reloading A1's branch must reach C3, even though A3 is a
                // formula without precedents.
                SetFormula(s, "C3", "=SUM(A1:A3)");
                ClickInPane(s, pane, "btnLoadDependents");
                Assert.Contains("A1\\C3", Nodes(Find<TreeView>(pane, "tvwDependents")));
            }
        }

        [Fact]
        public void HyperlinkNavigator_ListsTheLinksAndGoesToTheChosenOne()
        {
            using (var s = Session.Start())
            {
                AddLink(s, "A1", "http://example.com");
                AddLink(s, "B4", "http://example.org");
                s.Click("rbOpenHyperlinksPane");
                var list = Find<ListView>(Pane<HyperlinkTaskPane>(s), "lvwHyperlinks");
                // Sub-items 1, 3 and 4 hold the cell, the address and the link type.
                Assert.Equal("A1 http://example.com URL|B4 http://example.org URL",
                    Session.Ui(() => string.Join("|", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text + " " + i.SubItems[4].Text))));
                // Just selecting the second list item moves Excel's selection to its cell.
                Session.Ui(() => list.Items[1].Selected = true);
                Assert.Equal("Sheet1!B4", Selected(s));
            }
        }

        [Fact]
        public void RemoveHyperlinksInWorksheet_RemovesLinksAndHyperlinkFormulas()
        {
            using (var s = Session.Start())
            {
                AddLink(s, "A1", "http://example.com");
                SetFormula(s, "A2", "=HYPERLINK(\"http://x.org\",\"X\")");
                s.Click("rbRemoveAllHyperlinks", "MessageBoxForm");
                // The Hyperlink object in A1 and the HYPERLINK formula in A2 make two.
                Assert.Contains("2 hyperlinks were removed", Answer(s, "Yes"));
                Assert.Equal(0, Session.Ui(() => s.Sheet.Hyperlinks.Count));
                // A1 keeps its display text, and A2 keeps "X" as a plain value with its formula
                // gone.
                Assert.Equal("link A1", s.Get("A1"));
                Assert.Equal("X", s.Get("A2"));
                Assert.False(Session.Ui(() => (bool)s.Sheet.Range["A2"].HasFormula));
            }
        }

        [Fact]
        public void RemoveHyperlinksInSelection_KeepsTheLinksOutsideIt()
        {
            using (var s = Session.Start())
            {
                AddLink(s, "A1", "http://example.com");
                AddLink(s, "A3", "http://example.org");
                s.Select("A1:A2");
                s.Click("rbRemoveRangeHyperlinks", "MessageBoxForm");
                // Only A1 lies inside A1:A2; the singular wording is checked along with the count.
                Assert.Contains("1 hyperlink was removed", Answer(s, "Yes"));
                // The link in A3, outside the selection, is the only one left.
                Assert.Equal(new[] { "A3" }, Session.Ui(() => s.Sheet.Hyperlinks.Cast<Excel.Hyperlink>().Select(h => h.Range.Address[false, false]).ToArray()));
            }
        }

        [Fact]
        public void ConvertHyperlinkFunctions_MakesStandardLinks()
        {
            using (var s = Session.Start())
            {
                SetFormula(s, "A1", "=HYPERLINK(\"http://example.com\",\"Example\")");
                SetFormula(s, "A2", "=HYPERLINK(\"http://www.example.com/Docs/Alpha\",\"x\")");
                SetFormula(s, "A3", "=HYPERLINK(\"https://www.example.com/report2024\",\"y\")");
                s.Click("rbConvertHyperlinks", "MessageBoxForm");
                // Each of the three formula cells becomes a Hyperlink object.
                Assert.Contains("3 hyperlink formulas were converted", Answer(s, "Yes"));
                Assert.Equal("Example", s.Get("A1"));
                // The addresses stay as written, including the upper-case letters in the path and
                // the https scheme.
                Assert.Equal(new[] { "http://example.com", "http://www.example.com/Docs/Alpha", "https://www.example.com/report2024" },
                    Session.Ui(() => s.Sheet.Hyperlinks.Cast<Excel.Hyperlink>().Select(h => h.Address).ToArray()));
            }
        }
        // ---- the rules and error paths these jobs rest on ----

        [Fact]
        public void Xplorer_RefusesToGoToAHiddenSheet()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() =>
                {
                    var sheet2 = (Excel.Worksheet)s.App.ActiveWorkbook.Worksheets.Add(After: s.Sheet);
                    // Sheet2 is hidden and Sheet1 is active with B2 selected, so a refused go-to
                    // shows as an unchanged selection.
                    sheet2.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet1"]).Activate();
                });
                s.Select("B2");
                s.Click("rbExplorer", "frmXplorer");
                // A hidden sheet is listed with " (hidden)" after its name.
                ChooseRow(s, "Sheet2 (hidden)");
                s.Press("frmXplorer", "btnGoToSelection", "MessageBoxForm");
                Assert.Contains("Hidden Item", Msg(s));
                s.Press("MessageBoxForm", "OK");
                Assert.Equal("Sheet1!B2", Selected(s));
            }
        }

        [Fact]
        public void AddFavorite_RefusesAnUnsavedBookAndInvalidInput()
        {
            using (var s = Session.Start())
            {
                s.Select("B2");
                // The unsaved new book is refused before the add dialog opens, so the click waits
                // for a message box.
                s.Click("rbAddSelectionToFavorites", "MessageBoxForm");
                Assert.Contains("Unsaved File", Msg(s));
                s.Press("MessageBoxForm", "OK");

                SaveBook(s);
                s.Click("rbAddSelectionToFavorites", "frmAddFavorite");
                // A title made only of a space counts as missing.
                s.Fill("frmAddFavorite", "txtTitle", " ");
                s.Press("frmAddFavorite", "btnOK", "MessageBoxForm");
                Assert.Contains("Title Missing", Msg(s));
                s.Press("MessageBoxForm", "OK");
                s.Fill("frmAddFavorite", "txtTitle", "T");
                s.Fill("frmAddFavorite", "txtRangeAddress", "not a range");
                s.Press("frmAddFavorite", "btnOK", "MessageBoxForm");
                Assert.Contains("Invalid Range", Msg(s));
                s.Press("MessageBoxForm", "OK");
                s.Press("frmAddFavorite", "btnCancel");
                // After the refusals and Cancel, no favorites file exists.
                Assert.False(File.Exists(FavoritesFile));
            }
        }

        [Fact]
        public void AddFormula_RefusesACellWithoutFormulaAndADuplicate()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1 }, new object[] { 2 });
                SetFormula(s, "C1", "=A1+1");
                SetFormula(s, "C2", "=A2+1");
                s.Select("A1");
                // A1 holds the constant 1, not a formula.
                s.Click("rbAddFormulaToFavorites", "MessageBoxForm");
                Assert.Contains("Formula Not Found", Msg(s));
                s.Press("MessageBoxForm", "OK");

                s.Select("C1");
                s.Click("rbAddFormulaToFavorites", "frmAddFormula");
                s.Press("frmAddFormula", "btnOK");
                s.Select("C2");
                // C2's =A2+1 has the same R1C1 form as C1's =A1+1, "=RC[-2]+1", so it counts as a
                // duplicate.
                s.Click("rbAddFormulaToFavorites", "MessageBoxForm");
                Assert.Contains("Duplicate Formula", Msg(s));
                s.Press("MessageBoxForm", "OK");
                // Only the formula from C1 was stored.
                Assert.Equal(new[] { "=RC[-2]+1" }, DataAccessXML.LoadFavoritesCollection().Formulas.Select(f => f.FormulaRC).ToArray());
            }
        }

        [Fact]
        public void Favorites_ReportAMissingFileAndRemoveOnlyWhenConfirmed()
        {
            var saved = new FavoritesCollection();
            saved.Groups.Add(new FavoritesGroup { GroupName = "Old" });
            // The favorite points at gone.xlsx in the test folder, a file that is never created.
            saved.Groups[0].FavoritesList.Add(new Favorite { Title = "Gone", BookName = "gone.xlsx", FilePath = Path.Combine(_dir, "gone.xlsx"), SheetName = "Sheet1", RangeAddress = "A1" });
            Directory.CreateDirectory(Path.GetDirectoryName(FavoritesFile));
            using (var w = File.Create(FavoritesFile))
                new System.Xml.Serialization.XmlSerializer(typeof(FavoritesCollection)).Serialize(w, saved);

            using (var s = Session.Start())
            {
                s.Click("rbOpenFavorites");
                var pane = Pane<FavoritesTaskPane>(s);
                var tree = Find<TreeView>(pane, "tvwFavorites");
                Session.Ui(() => tree.SelectedNode = tree.Nodes[0].Nodes[0]);
                // The missing file is reported in a message box.
                ClickInPane(s, pane, "btnOpenFavorite", "MessageBoxForm");
                Assert.Contains("File Not Found", Msg(s));
                s.Press("MessageBoxForm", "OK");

                ClickInPane(s, pane, "btnRemoveFavorite", "MessageBoxForm");
                // Answering No to the removal keeps the favorite in the tree.
                s.Press("MessageBoxForm", "No");
                Assert.Equal("Old|Old\\Gone", Nodes(tree));
                ClickInPane(s, pane, "btnRemoveFavorite", "MessageBoxForm");
                s.Press("MessageBoxForm", "Yes");
                // Yes empties the tree, polled until the pane redraws; the saved file then holds
                // no groups, so the group goes with its last favorite.
                Until(() => Nodes(tree) == "");
                Assert.Empty(DataAccessXML.LoadFavoritesCollection().Groups);
            }
        }

        [Fact]
        public void DependencyNavigator_FindsDependentsOnOtherSheetsOnlyWhenAsked()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 5 });
                SetFormula(s, "C1", "=A1+1");
                Session.Ui(() =>
                {
                    var sheet2 = (Excel.Worksheet)s.App.ActiveWorkbook.Worksheets.Add(After: s.Sheet);
                    // Sheet2!B2 depends on Sheet1!A1 from another sheet.
                    sheet2.Range["B2"].Formula = "=Sheet1!A1*2";
                    ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet1"]).Activate();
                });
                s.Click("rbDependencies");
                var pane = Pane<DependentsTaskPane>(s);
                var tree = Find<TreeView>(pane, "tvwDependents");
                ClickInPane(s, pane, "btnLoadDependents");
                // With the check box in its starting state the tree holds only C1, the dependent
                // on the same sheet.
                Assert.Equal("A1|A1\\C1", Nodes(tree));
                s.Fill("DependentsTaskPane", "chkDirectDependents", false);
                ClickInPane(s, pane, "btnLoadDependents");
                // Once chkDirectDependents is cleared, the reload reaches the dependent on Sheet2.
                Assert.Contains("Sheet2", Nodes(tree));
            }
        }

        [Fact]
        public void HyperlinkCommands_AskFirstAndRefreshTheOpenNavigator()
        {
            using (var s = Session.Start())
            {
                AddLink(s, "A1", "http://example.com");
                Session.Ui(() =>
                {
                    var sheet2 = (Excel.Worksheet)s.App.ActiveWorkbook.Worksheets.Add(After: s.Sheet);
                    sheet2.Hyperlinks.Add(sheet2.Range["B2"], "http://example.org");
                    ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet1"]).Activate();
                });
                s.Click("rbOpenHyperlinksPane");
                var list = Find<ListView>(Pane<HyperlinkTaskPane>(s), "lvwHyperlinks");
                Assert.Equal(2, Session.Ui(() => list.Items.Count));
                // Limiting the list to the active sheet drops the Sheet2 link and leaves one item.
                s.Fill("HyperlinkTaskPane", "chkActiveSheetOnly", true);
                Assert.Equal(1, Session.Ui(() => list.Items.Count));

                s.Click("rbRemoveAllHyperlinks", "MessageBoxForm");
                s.Press("MessageBoxForm", "No");
                // Answering No leaves Sheet1's link in place.
                Assert.Equal(1, Session.Ui(() => s.Sheet.Hyperlinks.Count));
                s.Select("C5");
                s.Click("rbRemoveRangeHyperlinks", "MessageBoxForm");
                // C5 has no link, so confirming removal there reports that nothing was removed.
                Assert.Contains("No Links Removed", Answer(s, "Yes"));

                s.Click("rbRemoveAllHyperlinks", "MessageBoxForm");
                // Removal in the worksheet reaches only the active sheet's link, so one removal is
                // reported.
                Assert.Contains("1 hyperlink was removed", Answer(s, "Yes"));
                // The open navigator redraws without a further click; its list is polled until it
                // is empty.
                Until(() => Session.Ui(() => list.Items.Count) == 0);
            }
        }

        [Fact]
        public void DependencyNavigator_ShowsASharedCellUnderEveryBranch()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 5, 7 });
                SetFormula(s, "C1", "=A1*2");
                SetFormula(s, "D1", "=C1+B1");
                SetFormula(s, "E1", "=D1+1");
                s.Click("rbDependencies");
                var pane = Pane<DependentsTaskPane>(s);
                ClickInPane(s, pane, "btnLoadDependents");
                // D1 is reached from A1 through C1 and directly from B1; E1 must also appear below
                // D1 on the B1 branch, not only on the first one.
                Assert.Contains("B1\\D1\\E1", Nodes(Find<TreeView>(pane, "tvwDependents")));
            }
            using (var s = Session.Start())
            {
                s.Put("D1", new object[] { 1 });
                SetFormula(s, "C1", "=D1+1");
                SetFormula(s, "A1", "=C1*2");
                // C1 is a precedent of both A1 and A2, so the chain from C1 to D1 must show under
                // each root.
                SetFormula(s, "A2", "=C1*3");
                s.Click("rbDependencies");
                var pane = Pane<DependentsTaskPane>(s);
                ClickInPane(s, pane, "btnLoadPrecedents");
                string nodes = Nodes(Find<TreeView>(pane, "tvwPrecedents"));
                Assert.Contains("A1\\C1\\D1", nodes);
                Assert.Contains("A2\\C1\\D1", nodes);
            }
        }

        [Fact]
        public void DependencyNavigator_LevelChangeRedrawsTheShownTab()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 5, 7 });
                SetFormula(s, "C1", "=A1*2");
                SetFormula(s, "D1", "=C1+B1");
                s.Click("rbDependencies");
                var pane = Pane<DependentsTaskPane>(s);
                ClickInPane(s, pane, "btnLoadDependents");
                // Loading precedents last leaves the Precedents tab shown.
                ClickInPane(s, pane, "btnLoadPrecedents");
                Session.Ui(() =>
                {
                    // The dependents tree gets B1, its second root, selected, and the precedents
                    // tree gets D1.
                    var dependents = Find<TreeView>(pane, "tvwDependents"); dependents.SelectedNode = dependents.Nodes[1];
                    var precedents = Find<TreeView>(pane, "tvwPrecedents"); precedents.SelectedNode = precedents.Nodes[0];
                });
                // F5 is selected first, so the assertion cannot pass on an earlier selection.
                s.Select("F5");
                // The level change redraws the shown Precedents tab, and Excel's selection moves
                // to its node D1 rather than to B1 of the hidden Dependents tab.
                s.Fill("DependentsTaskPane", "radOneLevel", true);
                Assert.Equal("Sheet1!D1", Selected(s));
            }
        }
    }
}
