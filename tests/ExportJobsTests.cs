// The export, report and help jobs run from the start: images, text files and HTML of a range, the
// worksheet comparison and the audit reports, and the help menu with the licence dialogs.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    /// <summary>
    /// Each test starts a session, triggers a ribbon item and answers the dialogs it opens. It then
    /// checks the file written, the text shown, the sheet added or the message given.
    /// </summary>
    public class ExportJobsTests
    {
        /// <summary>
        /// A GUID in "N" form, 32 hex digits with no hyphens, keeps each temp file name unique
        /// across tests and runs.
        /// </summary>
        static string TempFile(string ext) => Path.Combine(Path.GetTempPath(), "exportjobs_" + Guid.NewGuid().ToString("N") + ext);

        /// <summary>Types a file name into the open save dialog (Mono's file dialog), picks the
        /// file type and presses Save, as a user does.</summary>
        static void SaveAs(Session s, string path, int typeIndex)
        {
            s.WaitFor("DialogForm");
            Session.Ui(() =>
            {
                // Last picks the most recently listed visible dialog form if more than one is
                // open.
                var form = Application.OpenForms.Cast<Form>().Last(f => f.Visible && f.GetType().Name == "DialogForm");
                // The owning FileDialog is read from the form's private owner field, and its two
                // combo boxes from private fields declared on FileDialog itself.
                var dialog = (FileDialog)form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                T Field<T>(string n) => (T)typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // The file type is set before the name is typed. The tests below use index 0 for
                // .csv and index 1 for .txt output.
                Field<ComboBox>("fileTypeComboBox").SelectedIndex = typeIndex;
                Field<ComboBox>("fileNameComboBox").Text = path;
            });
            s.Press("DialogForm", "Save");
        }

        /// <summary>Waits for the message box, reads its title and text and presses OK.</summary>
        static string Ok(Session s)
        {
            s.WaitFor("MessageBoxForm");
            // The text comes back as the box's title and body joined by a bar, as the exact-match
            // assertions below show.
            string text = s.MessageText();
            s.Press("MessageBoxForm", "OK");
            return text;
        }

        static Size ImageSize(string path)
        {
            // The image is disposed as soon as its size is read, which releases the file.
            using (var img = Image.FromFile(path)) return img.Size;
        }

        // ---------------- images ----------------

        [Fact]
        public void SaveChartToImageFileWritesTheChartsPicture()
        {
            using (var s = Session.Start())
            {
                // A 300 × 150 point chart is expected as a 400 × 200 pixel picture, each side
                // divided by 0.75.
                Session.Ui(() => s.Sheet.ChartObjects().Add(10, 10, 300, 150));
                string path = TempFile(".png");
                s.Click("rbSaveChartAsImage", "frmChartExport");
                s.Fill("frmChartExport", "txtFileName", path);
                s.Press("frmChartExport", "btnOK");
                Assert.StartsWith("Image Saved", Ok(s));
                Assert.Equal(new Size(400, 200), ImageSize(path));
            }
        }

        [Fact]
        public void SaveRangeToImageFileWritesThePictureOfTheSelection()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, 2 }, new object[] { 3, 4 });
                s.Select("A1:B2");
                // The expected pixel size is the range's width and height in points divided by
                // 0.75 and rounded, the same scale as the chart test's 300 points to 400 pixels.
                var size = Session.Ui(() => { var r = s.Sheet.Range["A1:B2"]; return new Size((int)Math.Round(Convert.ToDouble(r.Width) / 0.75), (int)Math.Round(Convert.ToDouble(r.Height) / 0.75)); });
                string path = TempFile(".bmp");
                s.Click("rbRangeToImage", "frmRangeExport");
                // Index 3 of the format list goes with the .bmp file name.
                s.Fill("frmRangeExport", "cboImageFormat", 3);
                s.Fill("frmRangeExport", "txtFileName", path);
                s.Press("frmRangeExport", "btnOK");
                Assert.StartsWith("Image Saved", Ok(s));
                Assert.Equal(size, ImageSize(path));
            }
        }

        [Fact]
        public void SaveShapesToImageFileWritesThePictureOfAllShapes()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() =>
                {
                    // Two 60 × 30 textboxes, the second placed at 90, 60, span 150 × 90 points
                    // together. At the same scale that is the 200 × 120 pixel picture expected.
                    s.Sheet.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, 0, 0, 60, 30);
                    s.Sheet.Shapes.AddTextbox(Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, 90, 60, 60, 30);
                });
                s.Select("A1");
                string path = TempFile(".png");
                s.Click("rbSaveShapesToImage", "frmShapesExport");
                s.Fill("frmShapesExport", "radShapes", true);
                s.Fill("frmShapesExport", "txtFileName", path);
                s.Press("frmShapesExport", "btnOK");
                Assert.StartsWith("Image Saved", Ok(s));
                Assert.Equal(new Size(200, 120), ImageSize(path));
            }
        }

        [Fact]
        public void ImageExportsRefuseWhatTheyCannotPictureOrSave()
        {
            using (var s = Session.Start())
            {
                // With no chart on the sheet, the click opens only the refusal message.
                s.Click("rbSaveChartAsImage", "MessageBoxForm");
                Assert.Equal("No Charts Found  |  Valsavo: The current worksheet has no charts.", Ok(s));

                s.Put("A1", new object[] { 1 });
                s.Select("A1");
                s.Click("rbRangeToImage", "frmRangeExport");
                // An address the job cannot read fails at the capture step, before the file name
                // is looked at.
                s.Fill("frmRangeExport", "txtInputRange", "no range");
                s.Press("frmRangeExport", "btnOK", "MessageBoxForm");
                Assert.StartsWith("Image Capture Failed", Ok(s));
                s.Fill("frmRangeExport", "txtInputRange", "A1");
                // A path in a folder that does not exist is refused, and the message names the
                // folder without the file.
                s.Fill("frmRangeExport", "txtFileName", "/exportjobs/no such folder/x.png");
                s.Press("frmRangeExport", "btnOK", "MessageBoxForm");
                Assert.Equal("Invalid File Name  |  Valsavo: The folder does not exist:\n/exportjobs/no such folder", Ok(s));
                s.Press("frmRangeExport", "btnCancel");

                // Adding a chart sheet makes it the active sheet, and there chart export is
                // refused as an invalid chart.
                Session.Ui(() => s.App.ActiveWorkbook.Sheets.Add(Type: Excel.XlSheetType.xlChart));
                s.Click("rbSaveChartAsImage", "MessageBoxForm");
                Assert.StartsWith("Invalid Chart", Ok(s));
            }
        }

        // ---------------- text ----------------

        [Fact]
        public void SaveRangeToTextFileWritesTheSelectionAsCsv()
        {
            using (var s = Session.Start())
            {
                // Type index 0 writes comma-separated lines, one for each row of the selection.
                s.Put("A1", new object[] { "a", 1 }, new object[] { "b", 2 });
                s.Select("A1:B2");
                string path = TempFile(".csv");
                s.Click("rbRangeToTextFile", "DialogForm");
                SaveAs(s, path, 0);
                Assert.StartsWith("Range Exported", Ok(s));
                Assert.Equal(new[] { "a,1", "b,2" }, File.ReadAllLines(path));
            }
        }

        [Fact]
        public void SaveRangeToTextFileKeepsToTheUsedRangeWritesTabsForTxtAndRefusesAnEmptySelection()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "a", 1 }, new object[] { "b", 2 });
                // Selecting A1:D9 over data in A1:B2 checks that the empty rows and columns are
                // left out. Type index 1 writes the values tab-separated.
                s.Select("A1:D9");
                string path = TempFile(".txt");
                s.Click("rbRangeToTextFile", "DialogForm");
                SaveAs(s, path, 1);
                Ok(s);
                Assert.Equal(new[] { "a\t1", "b\t2" }, File.ReadAllLines(path));

                // A selection wholly outside the used range has no content, so it is refused
                // before any save dialog opens.
                s.Select("F9:G12");
                s.Click("rbRangeToTextFile", "MessageBoxForm");
                Assert.Equal("No Content Found  |  Valsavo: The selected range has no content.", Ok(s));
            }
        }

        // ---------------- HTML ----------------

        static string Html(Session s, string item)
        {
            // Runs the item, reads the text the display form shows and closes it. CRLF becomes LF
            // so the expected strings can use "\n" only.
            s.Click(item, "frmDisplayText");
            string text = s.Control<TextBox>("frmDisplayText", "txtResults").Text;
            s.Press("frmDisplayText", "btnClose");
            return text.Replace("\r\n", "\n");
        }

        [Fact]
        public void UnorderedListShowsTheSelectionAsListItems()
        {
            using (var s = Session.Start())
            {
                // The empty A2 produces no list item.
                s.Put("A1", new object[] { "one" }, new object[] { "" }, new object[] { "two" });
                s.Select("A1:A3");
                Assert.Equal("<ul>\n    <li>one</li>\n    <li>two</li>\n</ul>\n", Html(s, "rbUnorderedList"));
                // markup characters are escaped, other text stays as it is
                s.Put("A1", new object[] { "Fish & chips" }, new object[] { "a<b" }, new object[] { "Café" });
                // "&" and "<" become entities, while "é" is written unchanged.
                Assert.Equal("<ul>\n    <li>Fish &amp; chips</li>\n    <li>a&lt;b</li>\n    <li>Café</li>\n</ul>\n", Html(s, "rbUnorderedList"));
            }
        }

        [Fact]
        public void OrderedListShowsTheSelectionAsListItems()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "one" }, new object[] { "two" });
                s.Select("A1:A2");
                Assert.Equal("<ol>\n    <li>one</li>\n    <li>two</li>\n</ol>\n", Html(s, "rbOrderedList"));
            }
        }

        [Fact]
        public void HtmlTableShowsTheSelectionWithItsHeaderRow()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "Name", "Qty" }, new object[] { "pen", 2 });
                s.Select("A1:B2");
                // A question box comes first, and answering Yes makes row 1 the header cells and
                // row 2 the body.
                s.Click("rbHTMLTable", "MessageBoxForm");
                s.Press("MessageBoxForm", "Yes");
                s.WaitFor("frmDisplayText");
                string text = s.Control<TextBox>("frmDisplayText", "txtResults").Text.Replace("\r\n", "\n");
                s.Press("frmDisplayText", "btnClose");
                // Each level of nesting is indented by four more spaces, and the number 2 is
                // written as "2".
                Assert.Equal("<table>\n    <thead>\n        <tr>\n            <th>Name</th>\n            <th>Qty</th>\n        </tr>\n    </thead>\n    <tbody>\n"
                    + "        <tr>\n            <td>pen</td>\n            <td>2</td>\n        </tr>\n    </tbody>\n</table>\n", text);
            }
        }

        // ---------------- comparison ----------------

        /// <summary>Opens a second workbook (it becomes the active one) and fills A1:A2 of the
        /// first sheet of both books.</summary>
        static void TwoBooks(Session s, object[] first, object[] second) => Session.Ui(() =>
        {
            // Workbook 1 is the one open at start, and the book made by Workbooks.Add becomes the
            // active one.
            var one = (Excel.Worksheet)s.App.Workbooks[1].Worksheets[1];
            var two = (Excel.Worksheet)s.App.Workbooks.Add().Worksheets[1];
            // Only the first array's length is looped over, so the second array must hold at least
            // as many values.
            for (int i = 0; i < first.Length; i++)
            {
                one.Range["A" + (i + 1)].Value2 = first[i];
                two.Range["A" + (i + 1)].Value2 = second[i];
            }
        });

        /// <summary>Saves the second book and compares the two books' first sheets, leaving the
        /// navigator open.</summary>
        static void OpenNavigator(Session s)
        {
            // Book 2 is saved to a temp file before the comparison form is opened.
            string path = TempFile(".xlsx");
            Session.Ui(() => s.App.Workbooks[2].SaveAs(path));
            s.Click("rbWorksheetCompare", "frmCompareWorksheets");
            s.Fill("frmCompareWorksheets", "chkSave", false);
            s.Press("frmCompareWorksheets", "btnOK");
            // The navigator stays open after the form closes, so callers can press its buttons.
            s.WaitFor("frmCompareNavigator");
        }

        /// <summary>Reads a cell of a sheet of the active book, waiting for the job to add the sheet
        /// (a job goes on after its dialog closes).</summary>
        static object Cell(Session s, string sheet, string address)
        {
            // The sheet is looked up by name in whichever book is active at the moment of each
            // call.
            Func<Excel.Worksheet> find = () => s.App.ActiveWorkbook.Worksheets.Cast<Excel.Worksheet>().FirstOrDefault(w => w.Name == sheet);
            // Polls up to 200 times, 50 ms apart, for about 10 seconds in all, while the job adds
            // its sheet. After that it reads the cell anyway.
            for (int i = 0; i < 200 && Session.Ui(find) == null; i++) System.Threading.Thread.Sleep(50);
            // Value2 is read, so numbers come back as doubles and text as strings.
            return Session.Ui(() => (object)find().Range[address].Value2);
        }

        [Fact]
        public void CompareWorksheetsColoursTheDifferencesUntilTheNavigatorCloses()
        {
            using (var s = Session.Start())
            {
                // Only A2 differs, 1 against 2, so the navigator lists one change, of kind Value.
                TwoBooks(s, new object[] { "same", 1 }, new object[] { "same", 2 });
                string path = TempFile(".xlsx");
                Session.Ui(() => s.App.Workbooks[2].SaveAs(path));
                s.Click("rbWorksheetCompare", "frmCompareWorksheets");
                // the active book, saved, is worksheet 2's book
                Assert.Equal(Path.GetFileName(path), Session.Ui(() => s.Control<ComboBox>("frmCompareWorksheets", "cboBook2").Text));
                s.Fill("frmCompareWorksheets", "chkSave", false);
                s.Fill("frmCompareWorksheets", "chkCellFormat", true);
                s.Press("frmCompareWorksheets", "btnOK");
                s.WaitFor("frmCompareNavigator");
                Assert.Equal(1, s.Control<ListView>("frmCompareNavigator", "lvwChanges").Items.Count);
                // the highlight given to a changed value is not read as a changed cell format
                Assert.Equal("Value", Session.Ui(() => s.Control<ListView>("frmCompareNavigator", "lvwChanges").Items[0].SubItems[1].Text));
                // Reads a cell's fill colour index in book 2, the saved and active book.
                Func<string, object> fill = a => Session.Ui(() => (object)s.App.Workbooks[2].Worksheets[1].Range[a].Interior.ColorIndex);
                // While the navigator is open, the changed A2 is coloured differently from the
                // unchanged A1.
                Assert.NotEqual(fill("A1"), fill("A2"));
                s.Press("frmCompareNavigator", "btnClose");
                // Closing the navigator takes the highlight off again.
                Assert.Equal(fill("A1"), fill("A2"));
            }
        }

        [Fact]
        public void WorksheetComparisonReportListsTheChangedCellsInTheSecondBook()
        {
            using (var s = Session.Start())
            {
                // The report puts its title in A1 and the first sheet's name in B3. Its first
                // difference is in row 7: the address, book 1's value of 1 in C7 and book 2's
                // value of 2 in D7.
                TwoBooks(s, new object[] { "same", 1 }, new object[] { "same", 2 });
                s.Click("rbWorksheetComparisonReport", "frmCompareWorksheetsReport");
                s.Press("frmCompareWorksheetsReport", "btnOK");
                Assert.Equal("Worksheet Comparison Report", Cell(s, "WorksheetCompare", "A1"));
                Assert.Equal("[Book1]Sheet1", Cell(s, "WorksheetCompare", "B3"));
                Assert.Equal(new object[] { "A2", 1.0, 2.0 },
                    new[] { Cell(s, "WorksheetCompare", "A7"), Cell(s, "WorksheetCompare", "C7"), Cell(s, "WorksheetCompare", "D7") });
            }
            // A second session where only A1's fill differs. With cell formats compared, row 7
            // names A1 and "Cell format".
            using (var s = Session.Start())
            {
                // a fill that differs is a changed cell format
                TwoBooks(s, new object[] { "same" }, new object[] { "same" });
                Session.Ui(() => s.App.Workbooks[2].Worksheets[1].Range["A1"].Interior.Color = 255);
                s.Click("rbWorksheetComparisonReport", "frmCompareWorksheetsReport");
                s.Fill("frmCompareWorksheetsReport", "chkCellFormat", true);
                s.Press("frmCompareWorksheetsReport", "btnOK");
                Assert.Equal(new object[] { "A1", "Cell format" }, new[] { Cell(s, "WorksheetCompare", "A7"), Cell(s, "WorksheetCompare", "B7") });
            }
        }

        // ---------------- reports ----------------

        /// <summary>Runs a report from its ribbon item and reads row 3 (the first finding) of the sheet it adds.</summary>
        static object[] Report(Session s, string item, string sheet, int columns)
        {
            // The report runs without a dialog. Each cell of row 3 is read through Cell, so the
            // first read also waits for the sheet to appear.
            s.Click(item);
            // Column letters count up from A, so a column count of 3 reads A3, B3 and C3.
            return Enumerable.Range(0, columns).Select(c => Cell(s, sheet, ((char)('A' + c)) + "3")).ToArray();
        }

        [Fact]
        public void MasterReportWritesEveryTickedSection()
        {
            using (var s = Session.Start())
            {
                // Circular references are switched off, and format index 1 puts the formula in C5
                // in A1 style, unlike the R1C1 form of the formulas report.
                s.Put("A1", new object[] { 2 }, new object[] { "=A1*2" });
                s.Click("rbMasterReport", "frmMasterAuditReport");
                s.Fill("frmMasterAuditReport", "chkCircularRefs", false);
                s.Fill("frmMasterAuditReport", "cboFormulaFormat", 1);
                s.Press("frmMasterAuditReport", "btnOK");
                Assert.Equal("Master Audit Report", Cell(s, "MasterAuditReport", "A1"));
                Assert.Equal("Formulas Report", Cell(s, "MasterAuditReport", "A3"));
                Assert.Equal("=A1*2", Cell(s, "MasterAuditReport", "C5"));
                // Column A of the first 40 rows is scanned for section titles, and
                // Convert.ToString turns empty cells into "".
                var titles = Session.Ui(() => Enumerable.Range(1, 40).Select(r => Convert.ToString(s.App.ActiveWorkbook.Worksheets["MasterAuditReport"].Range["A" + r].Value2)).ToList());
                Assert.DoesNotContain("Circular References Report", titles);
                Assert.Contains("Named Ranges Report", titles);
            }
        }

        [Fact]
        public void CellErrorsReportListsTheErrorCells()
        {
            using (var s = Session.Start())
            {
                // B2 holds "#DIV/0!", and the report row gives the sheet, the address and a
                // description of the error.
                s.Put("B2", new object[] { "#DIV/0!" });
                var row = Report(s, "rbCellErrorCheckReport", "CellErrorReport", 3);
                Assert.Equal(new object[] { "Sheet1", "B2" }, row.Take(2).ToArray());
                Assert.Contains("#DIV/0! (division by zero)", Convert.ToString(row[2]));
            }
        }

        [Fact]
        public void CircularReferencesReportListsTheSelfReferringFormulas()
        {
            using (var s = Session.Start())
            {
                // B1's SUM takes in B1 itself, which makes it a self-referring formula.
                s.Put("A1", new object[] { 1, "=SUM(A1:B1)" });
                Assert.Equal(new object[] { "Sheet1", "B1", "=SUM(A1:B1)" }, Report(s, "rbCircularReferences", "CircRefReport", 3));
            }
        }

        [Fact]
        public void CommentsReportListsTheComments()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "x" });
                Session.Ui(() => s.Sheet.Range["A1"].AddComment("check this"));
                var row = Report(s, "rbCommentsReport", "CommentReport", 5);
                Assert.Equal(new object[] { "Sheet1", "A1", "x" }, row.Take(3).ToArray());
                Assert.Contains("check this", Convert.ToString(row[4]));
            }
        }

        [Fact]
        public void ExternalFormulasReportListsTheFormulasReferringToOtherSheets()
        {
            using (var s = Session.Start())
            {
                // B1 points into another workbook's sheet.
                s.Put("A1", new object[] { 1, "=[Other.xlsx]Data!A1" });
                Assert.Equal(new object[] { "Sheet1", "B1", "=[Other.xlsx]Data!A1" }, Report(s, "rbExternalFormulas", "ExtRefReport", 3));
            }
        }

        [Fact]
        public void FormulasReportListsTheFormulas()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 2, "=A1*2" });
                // This report writes formulas in R1C1 form, so =A1*2 in B1 reads =RC[-1]*2.
                Assert.Equal(new object[] { "Sheet1", "B1", "=RC[-1]*2" }, Report(s, "rbFormulasReport", "FormulaReport", 3));
            }
        }

        [Fact]
        public void HyperlinksReportListsTheLinks()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() => s.Sheet.Hyperlinks.Add(s.Sheet.Range["A2"], "http://www.vendor.example/x"));
                Assert.Equal(new object[] { "Sheet1", "A2", "http://www.vendor.example/x" }, Report(s, "rbHyperlinksReport", "LinkReport", 3));
            }
        }

        [Fact]
        public void NamedRangesReportListsTheNames()
        {
            using (var s = Session.Start())
            {
                // A workbook-level name. The report gives the name, its scope, the reference
                // without its "=" and two boolean columns.
                Session.Ui(() => s.App.ActiveWorkbook.Names.Add("Rate", "=Sheet1!$A$1"));
                Assert.Equal(new object[] { "Rate", "Workbook", "Sheet1!$A$1", false, false }, Report(s, "rbNamedRangesReport", "NamesReport", 5));
            }
        }

        [Fact]
        public void ReportsAndComparisonsRefuseWhatTheyCannotDo()
        {
            using (var s = Session.Start())
            {
                // A workbook without formulas gets a message, and no report sheet is added.
                s.Put("A1", new object[] { 1 });
                s.Click("rbFormulasReport", "MessageBoxForm");
                Assert.Equal("No Formulas Found  |  Valsavo: No formulas were found in the current workbook.", Ok(s));
                Assert.Equal(1, Session.Ui(() => s.App.ActiveWorkbook.Worksheets.Count));

                s.Click("rbMasterReport", "frmMasterAuditReport");
                // With every section unticked, the master report refuses to run.
                foreach (var box in new[] { "chkFormulas", "chkCircularRefs", "chkExternalRefs", "chkCellErrors", "chkComments", "chkHyperlinks", "chkNamedRanges" })
                    s.Fill("frmMasterAuditReport", box, false);
                s.Press("frmMasterAuditReport", "btnOK", "MessageBoxForm");
                Assert.StartsWith("No Report Options", Ok(s));
                s.Press("frmMasterAuditReport", "btnCancel");

                s.Click("rbWorksheetComparisonReport", "frmCompareWorksheetsReport");
                // With one book of one sheet, both worksheet choices start on the same sheet,
                // which both comparisons refuse.
                s.Press("frmCompareWorksheetsReport", "btnOK", "MessageBoxForm");
                Assert.Equal("Selection Error  |  Valsavo: The same sheet is selected for both worksheet 1 and worksheet 2.", Ok(s));
                s.Press("frmCompareWorksheetsReport", "btnCancel");

                s.Click("rbWorksheetCompare", "frmCompareWorksheets");
                s.Press("frmCompareWorksheets", "btnOK", "MessageBoxForm");
                Assert.StartsWith("Selection Error", Ok(s));
                s.Press("frmCompareWorksheets", "btnCancel");
                // After all the refusals the book still has its single sheet.
                Assert.Equal(1, Session.Ui(() => s.App.ActiveWorkbook.Worksheets.Count));
            }
        }

        // ---------------- help ----------------

        [Fact]
        public void OpenHelpFileSaysWhenTheHelpFileIsMissing()
        {
            using (var s = Session.Start())
            {
                // the help file sits beside the add-in; none is installed with this build
                string chm = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Valsavo.AddinModule).Assembly.CodeBase).LocalPath), "Valsavo.chm");
                // The path is built from the add-in assembly's CodeBase turned into a local path,
                // and the message shows it in full.
                Assert.False(File.Exists(chm));
                s.Click("rbOpenHelp", "MessageBoxForm");
                Assert.Equal("Help File Missing  |  Valsavo: Cannot locate help file:\n" + chm, Ok(s));
            }
        }

        [Fact]
        public void ViewEventLogShowsTheLoggedEvents()
        {
            using (var s = Session.Start())
            {
                // A GUID makes the marker unique, so only this test's logged entry can match it.
                string marker = "exportjobs event " + Guid.NewGuid();
                Valsavo.EventLogger.LogEvent(new Exception(marker));
                s.Click("rbEventLog", "frmEventViewer");
                Assert.Contains(marker, s.Control<TextBox>("frmEventViewer", "txtLog").Text);
                s.Press("frmEventViewer", "btnClose");
            }
        }

        [Fact]
        public void AboutShowsTheAddinAndHostVersions()
        {
            using (var s = Session.Start())
            {
                s.Click("rbAbout", "frmAbout");
                // The labels show the add-in assembly's version and the host's major version.
                Assert.Equal("Version " + typeof(Valsavo.AddinModule).Assembly.GetName().Version, s.Control<Label>("frmAbout", "lblVersion").Text);
                Assert.Equal("Excel version " + s.Host.Module.HostMajorVersion, s.Control<Label>("frmAbout", "lblHostVersion").Text);
                s.Press("frmAbout", "btnOK");
                Assert.False(s.IsOpen("frmAbout"));
            }
        }

        [Fact]
        public void TheDevelopmentTestButtonIsNotOfferedToTheUser()
        {
            using (var s = Session.Start())
            {
                // its handler downloads from the vendor's site; hidden, it cannot be clicked
                Assert.False(Session.Ui(() => Item(s.Host.Ribbon.Items, "adxRibbonButtonTest").Available));
            }
        }

        // ---------------- licence ----------------

        /// <summary>Clicks a ribbon item from another thread, so the test can answer the trial
        /// dialog itself; the task ends when the item's handler returns.</summary>
        static System.Threading.Tasks.Task ClickOwn(Session s, string item)
        {
            // The item is found on the UI thread first. The click then runs from a pool thread
            // through Session.Ui, which leaves this test thread free to press buttons on the trial
            // dialog the handler opens.
            var tool = Session.Ui(() => Item(s.Host.Ribbon.Items, item));
            return System.Threading.Tasks.Task.Run(() => Session.Ui(() => tool.PerformClick()));
        }

        /// <summary>
        /// Searches depth first by Name through the items and each drop-down's own items, returning
        /// null when nothing matches.
        /// </summary>
        static ToolStripItem Item(ToolStripItemCollection items, string name) => items.Cast<ToolStripItem>()
            .Select(i => i.Name == name ? i : i is ToolStripDropDownItem d ? Item(d.DropDownItems, name) : null).FirstOrDefault(i => i != null);

        [Fact]
        public void RegisterRefusesATypedKey()
        {
            using (var s = Session.Start())
            {
                // With no licence installed the dialog says so. OK with an empty key only asks for
                // one, and a typed key whose signature fails is refused while the dialog stays
                // open.
                s.Click("rbRegister", "frmInstallLicense");
                Assert.Equal("No license for Valsavo2 is installed.", s.Control<Label>("frmInstallLicense", "lblInstalled").Text);
                s.Press("frmInstallLicense", "btnOK");
                Assert.Equal("Please enter your license key.", s.Control<Label>("frmInstallLicense", "lblStatus").Text);
                s.Fill("frmInstallLicense", "txtKey", "ABCD-EFGH-1234");
                s.Press("frmInstallLicense", "btnOK");
                Assert.Equal("The license key was refused: it is not a valid license key for Valsavo2 (its signature could not be verified).",
                    s.Control<Label>("frmInstallLicense", "lblStatus").Text);
                Assert.True(s.IsOpen("frmInstallLicense"));
                s.Press("frmInstallLicense", "btnCancel");
            }
        }

        [Fact]
        public void TheFirstJobOfTheDayMeetsTheTrialWhoseExitStopsIt()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "one" });
                s.Select("A1");
                // The first job meets the trial dialog before it runs. Exit ends the click without
                // the list being shown, and a second click goes straight to the list.
                var click = ClickOwn(s, "rbUnorderedList");
                s.WaitFor("frmTrial");
                Assert.Matches(@"^This is day \d+ of your 30-day trial", s.Control<Label>("frmTrial", "lblDays").Text);
                Assert.Equal("Thank you for evaluating Valsavo.", s.Control<Label>("frmTrial", "lblMessage").Text);
                Assert.True(s.Control<Button>("frmTrial", "btnContinue").Enabled);
                s.Press("frmTrial", "btnExit");
                // The handler must return within 10 seconds of Exit being pressed.
                Assert.True(click.Wait(10000));
                Assert.False(s.IsOpen("frmDisplayText"));

                // the same day the trial is not asked again
                click = ClickOwn(s, "rbUnorderedList");
                s.WaitFor("frmDisplayText");
                s.Press("frmDisplayText", "btnClose");
                Assert.True(click.Wait(10000));
            }
        }

        [Fact]
        public void ARefusedKeyFromTheTrialLeavesTheTrialRunning()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "one" });
                s.Select("A1");
                // The licence dialog opened from the trial refuses the key. Cancelling it lets the
                // job go on and show its result.
                var click = ClickOwn(s, "rbUnorderedList");
                s.WaitFor("frmTrial");
                s.Press("frmTrial", "btnInstallLicense");
                s.WaitFor("frmInstallLicense");
                s.Fill("frmInstallLicense", "txtKey", "ABCD-EFGH-1234");
                s.Press("frmInstallLicense", "btnOK");
                Assert.StartsWith("The license key was refused", s.Control<Label>("frmInstallLicense", "lblStatus").Text);
                s.Press("frmInstallLicense", "btnCancel");
                s.WaitFor("frmDisplayText");
                s.Press("frmDisplayText", "btnClose");
                Assert.True(click.Wait(10000));
            }
        }

        /// <summary>
        /// Fixes DaysInUse at a given count, so the trial form can be shown for any day.
        /// </summary>
        class Days : Infralution.EvaluationMonitor
        {
            readonly int _days;
            public Days(int days) { _days = days; }
            public override int DaysInUse => _days;
        }

        [Fact]
        public void TheTrialContinuesUpToItsLastDayOnly()
        {
            using (var s = Session.Start())
            {
                // Day 30 can still continue, with 0 days left. On day 31 Continue is disabled, and
                // pressing it leaves the result at Exit.
                foreach (var (day, open) in new[] { (30, true), (31, false) })
                {
                    // The form is built and shown directly on the UI thread, not through a job.
                    var trial = Session.Ui(() => { var f = new frmTrial(new Days(day), "Valsavo"); f.Show(); return f; });
                    Assert.Equal(open, s.Control<Button>("frmTrial", "btnContinue").Enabled);
                    Assert.Contains(open ? "0 days remain." : "trial period has ended", s.Control<Label>("frmTrial", "lblDays").Text);
                    s.Press("frmTrial", "btnContinue");
                    Assert.Equal(open ? Infralution.EvaluationDialogResult.Continue : Infralution.EvaluationDialogResult.Exit, trial.EvaluationDialogResult);
                    // The form is closed each round, so the next round's lookup by form name finds
                    // the new form.
                    Session.Ui(() => trial.Close());
                }
            }
        }

        [Fact]
        public void CompareNavigatorCopiesOnlyTheValueFromSheet2()
        {
            // A number and a text that looks like a number are both copied. The leading apostrophe
            // in "'007" stores the text 007, which must reach book 1 as text, not as the number 7.
            foreach (var changed in new object[] { 2.0, "007" })
                using (var s = Session.Start())
                {
                    TwoBooks(s, new object[] { "same", 1 }, new object[] { "same", changed is string ? "'007" : changed });
                    OpenNavigator(s);
                    s.Press("frmCompareNavigator", "btnCopy2to1");
                    Func<string, object> fill = a => Session.Ui(() => (object)s.App.Workbooks[1].Worksheets[1].Range[a].Interior.ColorIndex);
                    Assert.Equal(changed, Session.Ui(() => (object)s.App.Workbooks[1].Worksheets[1].Range["A2"].Value2));
                    // Book 1's A2 ends with the same fill as A1, so no highlight came across with
                    // the value.
                    Assert.Equal(fill("A1"), fill("A2"));
                    s.Press("frmCompareNavigator", "btnClose");
                }
        }

        [Fact]
        public void CompareWorksheetsRestoresTheLastRowsFillOnClose()
        {
            using (var s = Session.Start())
            {
                TwoBooks(s, new object[] { "same", 1 }, new object[] { "same", 2 });
                // Book 1 gets an extra value in A3, and book 2's A2 gets colour index 6. Closing
                // the navigator must leave that 6 on A2 once the comparison's highlights come off.
                Session.Ui(() => { s.App.Workbooks[1].Worksheets[1].Range["A3"].Value2 = "extra"; s.App.Workbooks[2].Worksheets[1].Range["A2"].Interior.ColorIndex = 6; });
                OpenNavigator(s);
                s.Press("frmCompareNavigator", "btnClose");
                Assert.Equal(6, Session.Ui(() => (object)s.App.Workbooks[2].Worksheets[1].Range["A2"].Interior.ColorIndex));
            }
        }
}
}
