// The table jobs, each run from the start through its ribbon item on small tables made
// here, with the result read back from the workbook; then the matching rules and error paths they
// rest on.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    /// <summary>
    /// Each test builds its tables with Tables, clicks a ribbon item naming the form to wait for,
    /// sets controls with Fill, then reads the output sheet or Sheet1 with At or Get. A using block
    /// disposes each session even when an assertion throws.
    /// </summary>
    public class TableJobsTests
    {
        /// <summary>
        /// Shorthand so a table row can be written as R(a, b) inside the jagged arrays. Numbers are
        /// written as doubles, the type Value2 returns for numbers, so Assert.Equal can compare
        /// them directly.
        /// </summary>
        static object[] R(params object[] v) => v;

        /// <summary>
        /// People and Scores overlap on Ids 2 and 3. Id 1 is only in People and Id 4 only in
        /// Scores, which gives 2 records for an inner join, 3 for a left join and 1 unmatched row
        /// on either side.
        /// </summary>
        static readonly object[][] People = { R("Id", "Name"), R(1.0, "Ann"), R(2.0, "Bob"), R(3.0, "Cy") };
        static readonly object[][] Scores = { R("Id", "Score"), R(2.0, 20.0), R(3.0, 30.0), R(4.0, 40.0) };

        /// <summary>Starts with table 1 on Sheet1 and, when given, table 2 on a new Sheet2;
        /// Sheet1 is active with A1 selected.</summary>
        static Session Tables(object[][] t1, object[][] t2 = null)
        {
            var s = Session.Start();
            // Put writes to the active sheet, so table 1 lands on the sheet the session starts on.
            s.Put("A1", t1);
            if (t2 != null)
            {
                // Worksheets.Add makes the new sheet active, which sends the next Put to it.
                // Placing it after sheet 1 keeps Sheet1 first in the workbook.
                Session.Ui(() => { var wb = s.App.ActiveWorkbook; ((Excel.Worksheet)wb.Worksheets.Add(After: wb.Worksheets[1])).Name = "Sheet2"; });
                s.Put("A1", t2);
                // Switches back so the selection below is made on Sheet1.
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet1"]).Activate());
            }
            s.Select("A1");
            return s;
        }

        /// <summary>Reads a cell of a sheet of the active workbook.</summary>
        static object At(Session s, string sheet, string address) =>
            Session.Ui(() => (object)((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets[sheet]).Range[address].Value2);

        /// <summary>Presses OK on the form, answers the message box it leads to and returns its text.</summary>
        static string Ok(Session s, string form)
        {
            // The third argument names the form expected after the press, here the message box
            // that reports the job's outcome or an input error.
            s.Press(form, "btnOK", "MessageBoxForm");
            return Answer(s);
        }

        /// <summary>Reads the open message box (Mono keeps its text in a private field) and presses OK.</summary>
        static string Answer(Session s)
        {
            s.WaitFor("MessageBoxForm");
            // The text is taken before OK is pressed, since pressing OK closes the box.
            string text = s.MessageText();
            s.Press("MessageBoxForm", "OK");
            return text;
        }

        /// <summary>Clears the checks of the given items of a checked list.</summary>
        static void Uncheck(Session s, string form, string list, params int[] items) =>
            Session.Ui(() => { foreach (int i in items) s.Control<CheckedListBox>(form, list).SetItemChecked(i, false); });

        /// <summary>
        /// Row numbers count the header, so HideRow(s, 3) hides the second data row, Bob in People.
        /// </summary>
        static void HideRow(Session s, int row) =>
            Session.Ui(() => ((Excel.Range)s.Sheet.Rows[row]).EntireRow.Hidden = true);

        /// <summary>
        /// Inner join on the first column: Ids 2 and 3 match, so 2 records. Table 1's columns fill
        /// A:B and table 2's fill C:D of a new 'Joined Tables' sheet, so B2 is Bob and D3 is Cy's
        /// score 30.
        /// </summary>
        [Fact]
        public void JoinTables()
        {
            using (var s = Tables(People, Scores))
            {
                s.Click("rbJoinTablesByColumns", "frmTableJoinColumns");
                // Table 2 is chosen by list position; every two-table test here uses item 1 for
                // Sheet2.
                s.Fill("frmTableJoinColumns", "cboSheet2", 1);
                Assert.Contains("2 records", Ok(s, "frmTableJoinColumns"));
                Assert.Equal("Name", At(s, "Joined Tables", "B1"));
                Assert.Equal("Score", At(s, "Joined Tables", "D1"));
                Assert.Equal("Bob", At(s, "Joined Tables", "B2"));
                // The score is stored as a double; Convert.ToString turns 30.0 into "30", so the
                // check does not hinge on the boxed numeric type.
                Assert.Equal("30", System.Convert.ToString(At(s, "Joined Tables", "D3")));
            }
        }

        /// <summary>
        /// Merge updates Sheet1 in place, keyed on Id: key 1 keeps 'a', key 2 takes 'B' from table
        /// 2, and key 3, found only in table 2, is appended as row 4 with both its values.
        /// </summary>
        [Fact]
        public void MergeTables()
        {
            using (var s = Tables(new[] { R("Id", "Val"), R(1.0, "a"), R(2.0, "b") }, new[] { R("Id", "Val"), R(2.0, "B"), R(3.0, "c") }))
            {
                s.Click("rbUpdateTable", "frmTableMergeData");
                s.Fill("frmTableMergeData", "cboSheet2", 1);
                s.Fill("frmTableMergeData", "chkSaveWorkbook", false);
                // Press names no form to wait for here; the test reads Sheet1 straight after.
                s.Press("frmTableMergeData", "btnOK");
                Assert.Equal("a", At(s, "Sheet1", "B2"));
                Assert.Equal("B", At(s, "Sheet1", "B3"));
                Assert.Equal(3.0, At(s, "Sheet1", "A4"));
                Assert.Equal("c", At(s, "Sheet1", "B4"));
            }
        }

        /// <summary>
        /// Unmatched rows default to table 1: only Ann's Id 1 has no partner in Scores, giving one
        /// record under table 1's headers, and A3 stays empty below it.
        /// </summary>
        [Fact]
        public void FindUnmatchedRows()
        {
            using (var s = Tables(People, Scores))
            {
                s.Click("rbExtractUnmatchedRows", "frmTableExcludeColumns");
                s.Fill("frmTableExcludeColumns", "cboSheet2", 1);
                Assert.Contains("1 record", Ok(s, "frmTableExcludeColumns"));
                Assert.Equal("Name", At(s, "Unmatched Rows", "B1"));
                Assert.Equal("Ann", At(s, "Unmatched Rows", "B2"));
                Assert.Null(At(s, "Unmatched Rows", "A3"));
            }
        }

        /// <summary>
        /// Item 0 of clbColumns is Id. Unchecking it leaves Name, which moves to column A with its
        /// header and all three names, while B1 stays empty.
        /// </summary>
        [Fact]
        public void ExtractColumns()
        {
            using (var s = Tables(People))
            {
                s.Click("rbExtractTableColumns", "frmTableExtractData");
                Uncheck(s, "frmTableExtractData", "clbColumns", 0);
                Assert.Contains("3 records", Ok(s, "frmTableExtractData"));
                Assert.Equal("Name", At(s, "Extracted Columns", "A1"));
                Assert.Equal("Cy", At(s, "Extracted Columns", "A4"));
                Assert.Null(At(s, "Extracted Columns", "B1"));
            }
        }

        /// <summary>
        /// Only visible rows are copied: with row 3 (Bob) hidden, Ann and Cy take rows 2 and 3 of
        /// 'Filtered Data' with both columns, and row 4 is empty.
        /// </summary>
        [Fact]
        public void ExtractFilteredData()
        {
            using (var s = Tables(People))
            {
                HideRow(s, 3);
                s.Click("rbExtractFilteredTableRows", "frmTableExtractData");
                Assert.Contains("2 records", Ok(s, "frmTableExtractData"));
                Assert.Equal("Ann", At(s, "Filtered Data", "B2"));
                Assert.Equal("Cy", At(s, "Filtered Data", "B3"));
                Assert.Null(At(s, "Filtered Data", "B4"));
            }
        }

        /// <summary>
        /// With Id unchecked, rows compare on Name only. 'Ann' at Ids 1 and 3 is a duplicate, and
        /// both of its rows are copied whole, so Ids 1 and 3 show in column A.
        /// </summary>
        [Fact]
        public void ExtractDuplicateData()
        {
            using (var s = Tables(new[] { R("Id", "Name"), R(1.0, "Ann"), R(2.0, "Bob"), R(3.0, "Ann") }))
            {
                s.Click("rbExtractDuplicateTableRows", "frmTableExtractData");
                Uncheck(s, "frmTableExtractData", "clbColumns", 0);
                Assert.Contains("2 records", Ok(s, "frmTableExtractData"));
                Assert.Equal(1.0, At(s, "Duplicate Data", "A2"));
                Assert.Equal(3.0, At(s, "Duplicate Data", "A3"));
                Assert.Null(At(s, "Duplicate Data", "A4"));
            }
        }

        /// <summary>
        /// This job deletes from Sheet1 itself rather than writing a new sheet: the hidden Bob row
        /// goes, Cy moves up to row 3 and row 4 is empty, read with Get on the active sheet.
        /// </summary>
        [Fact]
        public void RemoveHiddenRows()
        {
            using (var s = Tables(People))
            {
                HideRow(s, 3);
                s.Click("rbRemoveHiddenTableRows", "frmTableDeleteHiddenRows");
                s.Fill("frmTableDeleteHiddenRows", "chkSaveWorkbook", false);
                Assert.Contains("1 row was deleted", Ok(s, "frmTableDeleteHiddenRows"));
                Assert.Equal("Ann", s.Get("B2"));
                Assert.Equal("Cy", s.Get("B3"));
                Assert.Null(s.Get("B4"));
            }
        }

        /// <summary>
        /// A left outer join keeps every row of table 1, so Ann appears with an empty score in D2
        /// and the count is 3.
        /// </summary>
        [Fact]
        public void OuterJoinAndUnmatchedTable2KeepRowsMissingOnOneSide()
        {
            using (var s = Tables(People, Scores))
            {
                s.Click("rbJoinTablesByColumns", "frmTableJoinColumns");
                s.Fill("frmTableJoinColumns", "cboSheet2", 1);
                s.Fill("frmTableJoinColumns", "rdoLeftOuterJoin", true);
                Assert.Contains("3 records", Ok(s, "frmTableJoinColumns"));
                Assert.Equal("Ann", At(s, "Joined Tables", "B2"));
                Assert.Null(At(s, "Joined Tables", "D2"));
            }
            // A fresh session, so the second job starts from the same two tables.
            using (var s = Tables(People, Scores))
            {
                s.Click("rbExtractUnmatchedRows", "frmTableExcludeColumns");
                s.Fill("frmTableExcludeColumns", "cboSheet2", 1);
                // Switching to table 2 reports Scores' Id 4, the only Id missing from People,
                // under table 2's headers.
                s.Fill("frmTableExcludeColumns", "rdoUnmatchedInTable2", true);
                Assert.Contains("1 record", Ok(s, "frmTableExcludeColumns"));
                Assert.Equal("Score", At(s, "Unmatched Rows", "B1"));
                Assert.Equal("40", System.Convert.ToString(At(s, "Unmatched Rows", "B2")));
            }
        }

        /// <summary>
        /// With both header boxes cleared, row 1 is data. The only common key, 2, joins into row 1
        /// of the output, no header row is written, and A2 stays empty.
        /// </summary>
        [Fact]
        public void TablesWithoutHeaderRowsJoinFromTheFirstRow()
        {
            using (var s = Tables(new[] { R(1.0, "Ann"), R(2.0, "Bob") }, new[] { R(2.0, 20.0), R(5.0, 50.0) }))
            {
                s.Click("rbJoinTablesByColumns", "frmTableJoinColumns");
                s.Fill("frmTableJoinColumns", "cboSheet2", 1);
                s.Fill("frmTableJoinColumns", "chkHasHeaders1", false);
                s.Fill("frmTableJoinColumns", "chkHasHeaders2", false);
                Assert.Contains("1 record", Ok(s, "frmTableJoinColumns"));
                Assert.Equal("Bob", At(s, "Joined Tables", "B1"));
                Assert.Equal("20", System.Convert.ToString(At(s, "Joined Tables", "D1")));
                Assert.Null(At(s, "Joined Tables", "A2"));
            }
        }

        /// <summary>
        /// 'ann' and 'Ann' differ only in case. With chkIgnoreCase on they are duplicates of each
        /// other and both count, giving 2 records; with it off nothing repeats and the job reports
        /// No records.
        /// </summary>
        [Fact]
        public void DuplicatesIgnoreCaseOnlyWhenAsked()
        {
            var names = new[] { R("Id", "Name"), R(1.0, "ann"), R(2.0, "Ann") };
            // Each pass starts a fresh session from the same two names.
            foreach (bool ignoreCase in new[] { true, false })
                using (var s = Tables(names))
                {
                    s.Click("rbExtractDuplicateTableRows", "frmTableExtractData");
                    Uncheck(s, "frmTableExtractData", "clbColumns", 0);
                    s.Fill("frmTableExtractData", "chkIgnoreCase", ignoreCase);
                    Assert.Contains(ignoreCase ? "2 records" : "No records", Ok(s, "frmTableExtractData"));
                }
        }

        /// <summary>
        /// Picking Sheet2!A1:B2 with the range picker narrows table 2 to its header and Id 2, and
        /// also moves cboSheet2 to Sheet2, so the join finds only Bob.
        /// </summary>
        [Fact]
        public void RangePickedOnAnotherSheetBecomesTable2()
        {
            using (var s = Tables(People, Scores))
            {
                s.Click("rbJoinTablesByColumns", "frmTableJoinColumns");
                s.Fill("frmTableJoinColumns", "rdoCustomRange2", true);
                s.Press("frmTableJoinColumns", "btnSelectInputRange2", "frmRefEdit");
                s.Fill("frmRefEdit", "txtRange", "Sheet2!A1:B2");
                s.Press("frmRefEdit", "btnOK", "frmTableJoinColumns");
                s.WaitFor("frmTableJoinColumns");
                Assert.Equal("Sheet2", s.Control<ComboBox>("frmTableJoinColumns", "cboSheet2").Text);
                Assert.Contains("1 record", Ok(s, "frmTableJoinColumns"));
                Assert.Equal("Bob", At(s, "Joined Tables", "B2"));
                Assert.Null(At(s, "Joined Tables", "A3"));
            }
        }

        /// <summary>
        /// An address that is not a range is refused with 'valid table source'. Back on the used
        /// range, clearing both columns is refused with 'at least one column'. Neither adds an
        /// output sheet, so the workbook still has one.
        /// </summary>
        [Fact]
        public void ExtractDialogRefusesBadInputAndStaysOpen()
        {
            using (var s = Tables(People))
            {
                s.Click("rbExtractTableColumns", "frmTableExtractData");
                s.Fill("frmTableExtractData", "rdoCustomRange1", true);
                s.Fill("frmTableExtractData", "txtInputRange1", "no such range");
                Assert.Contains("valid table source", Ok(s, "frmTableExtractData"));
                s.Fill("frmTableExtractData", "rdoUsedRange1", true);
                Uncheck(s, "frmTableExtractData", "clbColumns", 0, 1);
                Assert.Contains("at least one column", Ok(s, "frmTableExtractData"));
                Assert.True(s.IsOpen("frmTableExtractData"));
                Assert.Equal(1, Session.Ui(() => s.App.ActiveWorkbook.Worksheets.Count));
            }
        }

        /// <summary>
        /// Key 1 twice in table 1 stops the merge with a message, and B2 still holding 'a' shows
        /// Sheet1 was not changed.
        /// </summary>
        [Fact]
        public void MergeRefusesDuplicateKeysInTable1()
        {
            using (var s = Tables(new[] { R("Id", "Val"), R(1.0, "a"), R(1.0, "b") }, new[] { R("Id", "Val"), R(1.0, "x") }))
            {
                s.Click("rbUpdateTable", "frmTableMergeData");
                s.Fill("frmTableMergeData", "cboSheet2", 1);
                s.Fill("frmTableMergeData", "chkSaveWorkbook", false);
                Assert.Contains("Table 1 contains duplicate rows", Ok(s, "frmTableMergeData"));
                Assert.Equal("a", At(s, "Sheet1", "B2"));
            }
        }

        /// <summary>
        /// A fresh session with an empty sheet: the extract dialog opens with its defaults, reports
        /// No records and adds no output sheet.
        /// </summary>
        [Fact]
        public void EmptySheetGivesNoRecordsAndNoSheet()
        {
            using (var s = Session.Start())
            {
                s.Click("rbExtractTableColumns", "frmTableExtractData");
                Assert.Contains("No records", Ok(s, "frmTableExtractData"));
                Assert.Equal(1, Session.Ui(() => s.App.ActiveWorkbook.Worksheets.Count));
            }
        }

        /// <summary>
        /// Text keys match ignoring case: 'K2' updates the 'k2' row, replacing its number 5 with
        /// 'x', and no new row is appended at A4.
        /// </summary>
        [Fact]
        public void MergeMatchesKeysIgnoringCaseAndRefusesDuplicatesInTable2()
        {
            using (var s = Tables(new[] { R("Id", "Val"), R("k1", "a"), R("k2", 5.0) }, new[] { R("Id", "Val"), R("K2", "x") }))
            {
                s.Click("rbUpdateTable", "frmTableMergeData");
                s.Fill("frmTableMergeData", "cboSheet2", 1);
                s.Fill("frmTableMergeData", "chkSaveWorkbook", false);
                s.Press("frmTableMergeData", "btnOK");
                Assert.Equal("x", At(s, "Sheet1", "B3"));
                Assert.Null(At(s, "Sheet1", "A4"));
            }
            // Key 2 twice in table 2 is refused with a message naming table 2, and A4 stays empty.
            using (var s = Tables(new[] { R("Id", "Val"), R(1.0, "a"), R(2.0, "b") }, new[] { R("Id", "Val"), R(2.0, "x"), R(2.0, "y") }))
            {
                s.Click("rbUpdateTable", "frmTableMergeData");
                s.Fill("frmTableMergeData", "cboSheet2", 1);
                s.Fill("frmTableMergeData", "chkSaveWorkbook", false);
                Assert.Contains("Table 2 contains duplicate rows", Ok(s, "frmTableMergeData"));
                Assert.Null(At(s, "Sheet1", "A4"));
            }
        }

        /// <summary>
        /// 'a'/'A' and 'B'/'b' match despite case. The left join gives 2 records with Ann's score
        /// 10 in D2, and the unmatched extract of table 1 finds nothing.
        /// </summary>
        [Fact]
        public void JoinsMatchKeysIgnoringCase()
        {
            var codes1 = new[] { R("Code", "Name"), R("a", "Ann"), R("B", "Bob") };
            var codes2 = new[] { R("Code", "Score"), R("A", 10.0), R("b", 20.0) };
            using (var s = Tables(codes1, codes2))
            {
                s.Click("rbJoinTablesByColumns", "frmTableJoinColumns");
                s.Fill("frmTableJoinColumns", "cboSheet2", 1);
                s.Fill("frmTableJoinColumns", "rdoLeftOuterJoin", true);
                Assert.Contains("2 records", Ok(s, "frmTableJoinColumns"));
                Assert.Equal(10.0, At(s, "Joined Tables", "D2"));
            }
            using (var s = Tables(codes1, codes2))
            {
                s.Click("rbExtractUnmatchedRows", "frmTableExcludeColumns");
                s.Fill("frmTableExcludeColumns", "cboSheet2", 1);
                Assert.Contains("No records", Ok(s, "frmTableExcludeColumns"));
            }
        }

        /// <summary>
        /// Sheet2's B1:B2 get the 0.00 format. With no headers, the first data row is output row 1;
        /// D1 and D2 carry 0.00 from table 2, while D3, past the two records, stays General.
        /// </summary>
        [Fact]
        public void JoinWithoutHeadersFormatsTheFirstDataRow()
        {
            using (var s = Tables(new[] { R(1.0, "Ann"), R(2.0, "Bob") }, new[] { R(1.0, 10.0), R(2.0, 20.0) }))
            {
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet2"]).Range["B1:B2"].NumberFormat = "0.00");
                s.Click("rbJoinTablesByColumns", "frmTableJoinColumns");
                s.Fill("frmTableJoinColumns", "cboSheet2", 1);
                s.Fill("frmTableJoinColumns", "chkHasHeaders1", false);
                s.Fill("frmTableJoinColumns", "chkHasHeaders2", false);
                Assert.Contains("2 records", Ok(s, "frmTableJoinColumns"));
                System.Func<string, object> format = a => Session.Ui(() => (object)((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Joined Tables"]).Range[a].NumberFormat);
                Assert.Equal(new object[] { "0.00", "0.00", "General" }, new[] { "D1", "D2", "D3" }.Select(format).ToArray());
            }
        }

        /// <summary>
        /// A sheet already named 'extracted columns' in lower case blocks 'Extracted Columns',
        /// since Excel sheet names ignore case, so the output goes to 'Extracted Columns (2)'.
        /// </summary>
        [Fact]
        public void ExtractToASheetNameTakenInOtherCaseGetsAUniqueName()
        {
            using (var s = Tables(People, new[] { R("x") }))
            {
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet2"]).Name = "extracted columns");
                s.Click("rbExtractTableColumns", "frmTableExtractData");
                Uncheck(s, "frmTableExtractData", "clbColumns", 0);
                Assert.Contains("3 records", Ok(s, "frmTableExtractData"));
                Assert.Equal("Cy", At(s, "Extracted Columns (2)", "A4"));
            }
        }
    }
}
