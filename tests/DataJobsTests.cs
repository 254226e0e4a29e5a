// The data, format and formula-audit jobs, run from the ribbon on a small workbook: subtotals, sum
// and percentages, descriptive statistics, random sort, dropdown validation lists, visual audit,
// the cell-style and excess-format clean-ups, merged cells to center-across, the formula
// consistency checks and Restore Formats.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    /// <summary>
    /// Each test starts its own session and puts cells in through Put. It then runs the job through
    /// ribbon clicks and form controls, and reads cells, formulas, styles or fills back. All
    /// workbook access goes through Session.Ui, so it runs on the UI thread.
    /// </summary>
    public class DataJobsTests
    {
        /// <summary>The open message boxes' titles and texts (Mono draws the text itself, keeping it
        /// in a private field rather than a label).</summary>
        static string Messages() => Session.Ui(() => string.Join("\n", System.Windows.Forms.Application.OpenForms
            .Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm")
            .Select(f => f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))))));

        /// <summary>Waits for a message box whose title or text holds the given words, and returns its text.</summary>
        static string Message(Session s, string contains)
        {
            // The wait is capped at 15 seconds of wall-clock time, and the loop reads all open
            // boxes again every 50 ms.
            var end = DateTime.Now.AddSeconds(15);
            string text;
            // The assignment inside the condition keeps the last text read, so both the timeout
            // message and the return value show what was on screen.
            while (!(text = Messages()).Contains(contains))
            {
                // Failing with the shown text tells which box appeared instead, for example an
                // error box where "Finished" was expected.
                if (DateTime.Now > end) throw new TimeoutException("no message with '" + contains + "'; shown: " + text);
                Thread.Sleep(50);
            }
            // The returned text joins every open box, so callers assert with Contains rather than
            // Equals.
            return text;
        }

        /// <summary>Answers the open message box and waits until it is gone.</summary>
        static void Answer(Session s, string button)
        {
            s.Press("MessageBoxForm", button);
            // Unlike Message, this wait does not throw. After 15 seconds it returns even if the
            // box is still open, and a later assertion is left to fail.
            var end = DateTime.Now.AddSeconds(15);
            while (s.IsOpen("MessageBoxForm") && DateTime.Now < end) Thread.Sleep(50);
        }

        /// <summary>
        /// Ticks exactly the given indexes of the named checked list and clears all the others.
        /// Passing no indexes clears the whole list, which the subtotal test uses to leave no
        /// column ticked.
        /// </summary>
        static void Check(Session s, string form, string list, params int[] items) => Session.Ui(() =>
        {
            var clb = s.Control<CheckedListBox>(form, list);
            // Only indexes below the list's item count are visited, so an index past the end is
            // ignored rather than failing.
            for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, items.Contains(i));
        });

        /// <summary>
        /// Runs a query against the session's current sheet on the UI thread and hands back its
        /// result. The helpers below are built on it.
        /// </summary>
        static T On<T>(Session s, Func<Excel.Worksheet, T> f) => Session.Ui(() => f(s.Sheet));

        /// <summary>
        /// An empty cell's Formula reads back as an empty string, which the skipped text row in the
        /// sum test relies on.
        /// </summary>
        static string Formula(Session s, string address) => On(s, ws => (string)ws.Range[address].Formula);

        /// <summary>
        /// Interior.Color comes back from COM as a double, so it is converted to an int before
        /// being compared with whole-number colours.
        /// </summary>
        static int Fill(Session s, string address) => On(s, ws => Convert.ToInt32(ws.Range[address].Interior.Color));

        /// <summary>
        /// Style returns an object that must be cast to Excel.Style to read its name, such as "Bad"
        /// or "Normal".
        /// </summary>
        static string StyleOf(Session s, string address) => On(s, ws => ((Excel.Style)ws.Range[address].Style).Name);

        /// <summary>
        /// A custom style "Mine" is added, and the built-in "Good" style is applied to A1 and then
        /// made bold. The reset must delete the custom style and put the built-in style back to its
        /// own font.
        /// </summary>
        [Fact]
        public void ResetCellStylesDeletesCustomStylesAndRestoresBuiltIns()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() =>
                {
                    s.App.ActiveWorkbook.Styles.Add("Mine");
                    s.Sheet.Range["A1"].Style = "Good";
                    s.App.ActiveWorkbook.Styles["Good"].Font.Bold = true;
                });
                // The click returns once the confirmation box is open, so the question can be read
                // before it is answered.
                s.Click("rbResetCellStyles", "MessageBoxForm");
                Message(s, "Reset Cell Styles?");
                Answer(s, "Yes");
                // The job runs only after the confirmation is answered Yes, and then reports in a
                // second box titled "Finished".
                Assert.Contains("The cell styles have been reset.", Message(s, "Finished"));
                Answer(s, "OK");
                Session.Ui(() =>
                {
                    var styles = s.App.ActiveWorkbook.Styles.Cast<Excel.Style>().ToList();
                    Assert.DoesNotContain(styles, st => st.Name == "Mine");
                    Assert.False((bool)s.App.ActiveWorkbook.Styles["Good"].Font.Bold);
                    Assert.False((bool)s.Sheet.Range["A1"].Font.Bold); // the cell that has the style takes it again
                });
            }
        }

        /// <summary>
        /// Two custom styles are added and only "Used" is given to a cell, so exactly one custom
        /// style is unused. The singular wording "1 unused cell style" is checked as well.
        /// </summary>
        [Fact]
        public void DeleteUnusedStylesKeepsTheStylesCellsUse()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() =>
                {
                    s.App.ActiveWorkbook.Styles.Add("Used");
                    s.App.ActiveWorkbook.Styles.Add("Unused");
                });
                s.Put("A1", new object[] { "x", "y" });
                // B1 already holds "y" from the line above when it receives the "Used" style.
                Session.Ui(() => s.Sheet.Range["B1"].Style = "Used");
                s.Click("rbDeleteUnusedStyles", "MessageBoxForm");
                Answer(s, "Yes");
                Assert.Contains("1 unused cell style has been deleted.", Message(s, "Finished"));
                Answer(s, "OK");
                Session.Ui(() =>
                {
                    var names = s.App.ActiveWorkbook.Styles.Cast<Excel.Style>().Select(st => st.Name).ToList();
                    Assert.Contains("Used", names);
                    Assert.DoesNotContain("Unused", names);
                });
            }
        }

        /// <summary>
        /// The fill on F20 and the bold on D2 stretch the used range well past the data in A1:B2.
        /// The job must drop both formats and keep the values.
        /// </summary>
        [Fact]
        public void ClearExcessFormattingShrinksTheUsedRange()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, 2 }, new object[] { 3, 4 });
                Session.Ui(() =>
                {
                    s.Sheet.Range["F20"].Interior.Color = 255;
                    s.Sheet.Range["D2"].Font.Bold = true;
                });
                // Asserting the wide range first shows that the two formats really did enlarge it
                // before the job ran.
                Assert.Equal("$A$1:$F$20", On(s, ws => ws.UsedRange.Address));
                s.Click("rbClearExcessFormatting");
                Assert.Equal("$A$1:$B$2", On(s, ws => ws.UsedRange.Address));
                Assert.False(On(s, ws => (bool)ws.Range["D2"].Font.Bold));
                // B2 still holds 4, read back as a double because cell values come back from the
                // sheet as doubles.
                Assert.Equal(4.0, s.Get("B2"));
            }
        }

        /// <summary>
        /// A1:C1 is merged over "Title". After the job the cells are unmerged, the same three
        /// columns centre the title across the selection, and the text stays in A1.
        /// </summary>
        [Fact]
        public void ConvertMergedCellsCentersAcrossTheFormerMergeArea()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "Title" }, new object[] { 1, 2, 3 });
                Session.Ui(() => s.Sheet.Range["A1:C1"].MergeCells = true);
                // The selection A1:C2 takes in both the merged area and a plain row beneath it.
                s.Select("A1:C2");
                s.Click("rbConvertMergedCells");
                Session.Ui(() =>
                {
                    Assert.False((bool)s.Sheet.Range["A1"].MergeCells);
                    Assert.Equal((int)Excel.XlHAlign.xlHAlignCenterAcrossSelection, (int)s.Sheet.Range["A1:C1"].HorizontalAlignment);
                });
                Assert.Equal("Title", s.Get("A1"));
            }
        }

        /// <summary>
        /// Two East rows and one West row give two subtotal rows. East sums 10 + 20 = 30 over
        /// B2:B3, and West refers to the single cell B4.
        /// </summary>
        [Fact]
        public void SubtotalsWriteOneRowPerGroup()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "Region", "Amount" }, new object[] { "East", 10 }, new object[] { "East", 20 },
                    new object[] { "West", 5 });
                s.Select("A1:B4");
                s.Click("rbSubtotals", "frmSubtotals");
                // Index 1 ticks the second column, Amount, as the column to subtotal.
                Check(s, "frmSubtotals", "clbApplyToColumns", 1);
                s.Press("frmSubtotals", "btnOK");
                // The results start in D1, one blank column to the right of A1:B4, with the header
                // row copied first.
                Assert.Equal("Region", s.Get("D1"));
                Assert.Equal("Amount", s.Get("E1"));
                Assert.Equal("East", s.Get("D2"));
                Assert.Equal("=SUBTOTAL(9, B2:B3)", Formula(s, "E2"));
                Assert.Equal(30.0, s.Get("E2"));
                Assert.Equal("West", s.Get("D3"));
                // A group of one row gives a single-cell reference rather than a B4:B4 range.
                Assert.Equal("=SUBTOTAL(9, B4)", Formula(s, "E3"));
            }
        }

        /// <summary>
        /// 10 and 30 total 40, written in A4 below the data. Each share divides by the absolute
        /// $A$4, so A3 gives 30 / 40 = 0.75. The cumulative column starts at B$2 and grows a SUM
        /// down the rows.
        /// </summary>
        [Fact]
        public void SumAndPercentagesWriteTheTotalAndEachShare()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "Amount" }, new object[] { 10 }, new object[] { 30 });
                s.Select("A1:A3");
                s.Click("rbSumAndPercentages", "frmSumAndPercent");
                s.Fill("frmSumAndPercent", "chkSaveWorkbook", false);
                s.Fill("frmSumAndPercent", "chkIncludeCumulativePercentages", true);
                s.Press("frmSumAndPercent", "btnOK");
                Assert.Equal("=SUM(A2:A3)", Formula(s, "A4"));
                Assert.Equal("Percent", s.Get("B1"));
                Assert.Equal("=A2/$A$4", Formula(s, "B2"));
                Assert.Equal("=A3/$A$4", Formula(s, "B3"));
                Assert.Equal(0.75, s.Get("B3"));
                Assert.Equal("Cumulative", s.Get("C1"));
                Assert.Equal("=B$2", Formula(s, "C2"));
                Assert.Equal("=SUM(B$2:B3)", Formula(s, "C3"));
            }
        }

        /// <summary>
        /// For 1, 2, 3, 2 the mean is 2, the mode is 2 and the sum is 8. STDEV.S is the square root
        /// of (1 + 0 + 1 + 0) / 3 = 2/3 and COUNT is 4, so the margin in B9 is 1.959964 × √(2/3) /
        /// 2, about 0.80.
        /// </summary>
        [Fact]
        public void DescriptiveStatisticsWriteLabelsAndFormulasBelowTheData()
        {
            using (var s = Session.Start())
            {
                s.Put("B1", new object[] { 1 }, new object[] { 2 }, new object[] { 3 }, new object[] { 2 });
                s.Select("B1:B4");
                s.Click("rbDescriptiveStatistics", "frmDescriptiveStats");
                s.Fill("frmDescriptiveStats", "chkSaveWorkbook", false);
                s.Fill("frmDescriptiveStats", "chkAddLabels", true);
                // Indexes 0, 3, 11 and 13 tick Mean, Mode, Sum and the margin. Their results land
                // in rows 6 to 9 in that order, after a blank row 5 below the data, with their
                // labels beside them in column A.
                Check(s, "frmDescriptiveStats", "clbFunctions", 0, 3, 11, 13);
                s.Press("frmDescriptiveStats", "btnOK");
                Assert.Equal("Mean", s.Get("A6"));
                Assert.Equal("=AVERAGE(B1:B4)", Formula(s, "B6"));
                Assert.Equal(2.0, s.Get("B6"));
                // The mode is checked only as a label and value pair, so its formula is not
                // asserted.
                Assert.Equal(new object[] { "Mode", 2.0 }, new[] { s.Get("A7"), s.Get("B7") });
                Assert.Equal("Sum", s.Get("A8"));
                Assert.Equal("=SUM(B1:B4)", Formula(s, "B8"));
                // the normal margin: z(0.975) * STDEV.S / SQRT(COUNT)
                Assert.Equal(1.959964 * Math.Sqrt(2.0 / 3) / 2, Convert.ToDouble(s.Get("B9")), 5);
            }
        }

        /// <summary>
        /// Thirty numbered rows each carry "r" and their own number, so after a shuffle every row
        /// can be checked as kept whole. A1, outside the selection, must not move.
        /// </summary>
        [Fact]
        public void RandomSortKeepsTheHeaderAndEveryRow()
        {
            using (var s = Session.Start())
            {
                var rows = Enumerable.Range(1, 30).Select(i => new object[] { i, "r" + i }).ToArray();
                s.Put("B1", new object[] { "N", "Name" });
                s.Put("B2", rows);
                // A1 sits just left of the selection B1:C31, to catch a sort that reaches outside
                // the selected range.
                s.Put("A1", new object[] { "left" });
                s.Select("B1:C31");
                s.Click("rbRandomSort", "frmRandomSort");
                s.Fill("frmRandomSort", "chkSaveWorkbook", false);
                s.Press("frmRandomSort", "btnOK");
                Assert.Equal("N", s.Get("B1"));
                Assert.Equal("left", s.Get("A1"));
                // Each data row is read back as a pair of its number and its name.
                var after = Enumerable.Range(2, 30).Select(r => (Convert.ToInt32(s.Get("B" + r)), (string)s.Get("C" + r))).ToList();
                // Every pair must still match, which shows the two columns moved together as whole
                // rows.
                Assert.All(after, p => Assert.Equal("r" + p.Item1, p.Item2));
                // Sorted, the numbers must be 1 to 30 again, so no row was lost or duplicated.
                Assert.Equal(Enumerable.Range(1, 30), after.Select(p => p.Item1).OrderBy(x => x));
                // This assertion counts on a random order of 30 rows almost never equalling the
                // original order.
                Assert.NotEqual(Enumerable.Range(1, 30), after.Select(p => p.Item1));
            }
        }

        /// <summary>
        /// "pear", "apple", "pear", sorted and with the duplicate dropped, leave two items. They
        /// are written to B1:B2 beside the source, and B3 stays empty.
        /// </summary>
        [Fact]
        public void CreateValidationListWritesTheListAndTheDropdown()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "pear" }, new object[] { "apple" }, new object[] { "pear" });
                s.Select("A1:A3");
                s.Click("rbCreateValidationList", "frmCreateValidationList");
                s.Fill("frmCreateValidationList", "chkSortAndDeduplicate", true);
                // The dropdown is applied to D1:D5, and D3, inside that range, is the cell
                // checked.
                s.Fill("frmCreateValidationList", "txtApplyToRange", "D1:D5");
                s.Press("frmCreateValidationList", "btnOK");
                Assert.Equal("apple", s.Get("B1"));
                Assert.Equal("pear", s.Get("B2"));
                Assert.Null(s.Get("B3"));
                Session.Ui(() =>
                {
                    var v = s.Sheet.Range["D3"].Validation;
                    Assert.Equal((int)Excel.XlDVType.xlValidateList, (int)v.Type);
                    // EndsWith ignores whatever precedes the sheet reference in Formula1 and
                    // checks only the list range.
                    Assert.EndsWith("Sheet1!$B$1:$B$2", v.Formula1);
                });
            }
        }

        /// <summary>
        /// Row 1 holds a label, a constant used by C1's formula, that formula, and an unused
        /// constant. Applying gives C1 "Calculation", B1 "Locked Input" and D1 a distinct fill.
        /// Closing with the restore box ticked puts the fills back and deletes "Locked Input".
        /// </summary>
        [Fact]
        public void VisualAuditStylesCellsByTypeAndRestoresOnClose()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "Label", 5, "=B1*2", 7 });
                s.Click("rbVisualAudit", "frmVisualAudit");
                s.Press("frmVisualAudit", "btnApply");
                Assert.Equal("Calculation", StyleOf(s, "C1"));
                Assert.Equal("Locked Input", StyleOf(s, "B1"));
                Assert.Equal(12874308, Fill(s, "D1"));
                // The restore box is ticked after Apply and before Close, and its effect is
                // checked on closing.
                s.Fill("frmVisualAudit", "chkRestoreFormat", true);
                s.Press("frmVisualAudit", "btnClose");
                Assert.Equal(16777215, Fill(s, "D1"));
                Assert.Equal(16777215, Fill(s, "B1"));
                Session.Ui(() => Assert.DoesNotContain(s.App.ActiveWorkbook.Styles.Cast<Excel.Style>(), st => st.Name == "Locked Input"));
            }
        }

        /// <summary>
        /// B1 and B2 multiply by 2 but B3 multiplies by 3. Only B3 breaks the column's pattern, so
        /// it gets "Bad" while B2 keeps "Normal".
        /// </summary>
        [Fact]
        public void ColumnCheckFlagsTheOddFormula()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, "=A1*2" }, new object[] { 2, "=A2*2" }, new object[] { 3, "=A3*3" });
                s.Select("A1:B3");
                s.Click("rbCheckColFormulas");
                Assert.Equal("Bad", StyleOf(s, "B3"));
                Assert.Equal("Normal", StyleOf(s, "B2"));
            }
        }

        /// <summary>
        /// The data is the same as in the column check. B3's fill is taken first, must change with
        /// the check, and Restore must bring back exactly that value.
        /// </summary>
        [Fact]
        public void RestoreFormatsUndoesTheLastCheck()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, "=A1*2" }, new object[] { 2, "=A2*2" }, new object[] { 3, "=A3*3" });
                s.Select("A1:B3");
                int before = Fill(s, "B3");
                s.Click("rbCheckColFormulas");
                Assert.NotEqual(before, Fill(s, "B3"));
                s.Click("rbRestore");
                Assert.Equal(before, Fill(s, "B3"));
            }
        }

        /// <summary>
        /// Row 2 doubles A1 and B1 but adds 2 to C1, so C2 alone is flagged.
        /// </summary>
        [Fact]
        public void RowCheckFlagsTheOddFormula()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, 2, 3 }, new object[] { "=A1*2", "=B1*2", "=C1+2" });
                s.Select("A1:C2");
                s.Click("rbCheckRowFormulas");
                Assert.Equal("Bad", StyleOf(s, "C2"));
                Assert.Equal("Normal", StyleOf(s, "B2"));
            }
        }

        /// <summary>
        /// In the 3 × 3 block of doubling formulas only B3 adds 7, so it alone is marked. No
        /// selection is made before this check is clicked.
        /// </summary>
        [Fact]
        public void WorksheetCheckFlagsTheOddFormulaInTheBlock()
        {
            using (var s = Session.Start())
            {
                s.Put("A1",
                    new object[] { 1, 2, 3 },
                    new object[] { "=A1*2", "=B1*2", "=C1*2" },
                    new object[] { "=A2*2", "=B2+7", "=C2*2" },
                    new object[] { "=A3*2", "=B3*2", "=C3*2" });
                s.Click("rbInconsistentWorksheetFormulas");
                Assert.Equal("Bad", StyleOf(s, "B3"));
                Assert.Equal("Normal", StyleOf(s, "A3"));
            }
        }

        // ---- rules and error paths ----

        [Fact]
        public void StyleClearUpsAskFirstAndSayWhenThereIsNothingToDo()
        {
            // Answering No must close the box and leave the custom style in place. Once the style
            // is deleted the workbook has no custom styles, and the reset reports that instead of
            // resetting.
            using (var s = Session.Start())
            {
                Session.Ui(() => s.App.ActiveWorkbook.Styles.Add("Unused"));
                s.Click("rbDeleteUnusedStyles", "MessageBoxForm");
                Answer(s, "No");
                Assert.False(s.IsOpen("MessageBoxForm"));
                Session.Ui(() => Assert.Contains(s.App.ActiveWorkbook.Styles.Cast<Excel.Style>(), st => st.Name == "Unused"));

                // Deleting "Unused" leaves only built-in styles for the second half of the test.
                Session.Ui(() => s.App.ActiveWorkbook.Styles["Unused"].Delete());
                s.Click("rbResetCellStyles", "MessageBoxForm");
                Answer(s, "Yes");
                Assert.Contains("No custom cell styles were found.", Message(s, "Finished"));
                Answer(s, "OK");
            }
        }

        [Fact]
        public void FormulaChecksRefuseASingleCellOrAnEmptySelection()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1, "=A1*2" }, new object[] { 2, "=A2*3" });
                // A selection of the single cell B2 is refused with a message, and B2's style is
                // left unchanged.
                s.Select("B2");
                s.Click("rbCheckColFormulas", "MessageBoxForm");
                Message(s, "The range must consist of more than one cell.");
                Answer(s, "OK");
                Assert.Equal("Normal", StyleOf(s, "B2"));

                // a selection outside the used range comes down to its first cell
                s.Select("F10:G12");
                s.Click("rbCheckRowFormulas", "MessageBoxForm");
                Message(s, "The range must consist of more than one cell.");
                Answer(s, "OK");
            }
        }

        [Fact]
        public void SubtotalsRefuseBadInputThenSortGroupsAndWriteValues()
        {
            using (var s = Session.Start())
            {
                // The rows hold B, A, B with no header row. The job first refuses a run with no
                // column ticked, then an address it cannot read, and keeps its form open both
                // times.
                s.Put("A1", new object[] { "B", 1 }, new object[] { "A", 2 }, new object[] { "B", 3 });
                s.Select("A1:B3");
                s.Click("rbSubtotals", "frmSubtotals");
                s.Fill("frmSubtotals", "chkHasHeaders", false);
                // No indexes clears every tick, which triggers the first refusal.
                Check(s, "frmSubtotals", "clbApplyToColumns");
                s.Press("frmSubtotals", "btnOK", "MessageBoxForm");
                Message(s, "You must select at least one column to subtotal.");
                Answer(s, "OK");
                Check(s, "frmSubtotals", "clbApplyToColumns", 1);
                s.Fill("frmSubtotals", "txtInputRange", "not a range");
                s.Press("frmSubtotals", "btnOK", "MessageBoxForm");
                Message(s, "The input range address is not valid.");
                Answer(s, "OK");
                // After both refusals the form is still open, so the same form is corrected and
                // submitted.
                Assert.True(s.IsOpen("frmSubtotals"));

                s.Fill("frmSubtotals", "txtInputRange", "A1:B3");
                s.Fill("frmSubtotals", "chkSortData", true);
                s.Fill("frmSubtotals", "chkUseValues", true);
                s.Press("frmSubtotals", "btnOK");
                // Sorting rewrote A1:A3 in place before the subtotals were taken.
                Assert.Equal(new object[] { "A", "B", "B" }, new[] { s.Get("A1"), s.Get("A2"), s.Get("A3") });
                // Without headers the output begins in row 1, at D1.
                Assert.Equal("A", s.Get("D1"));
                // The Formula of a cell holding a plain number reads back as its text. So "2"
                // shows that a value was written, not a SUBTOTAL formula, and B totals 1 + 3 = 4.
                Assert.Equal("2", Formula(s, "E1"));
                Assert.Equal("B", s.Get("D2"));
                Assert.Equal("4", Formula(s, "E2"));
            }
        }

        [Fact]
        public void DescriptiveStatisticsOutputPickedOnAnotherSheet()
        {
            using (var s = Session.Start())
            {
                // Worksheets.Add makes the new sheet active, so Sheet1 is activated again to
                // receive the data.
                Session.Ui(() =>
                {
                    s.App.ActiveWorkbook.Worksheets.Add();
                    ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet1"]).Activate();
                });
                s.Put("B1", new object[] { 1 }, new object[] { 2 }, new object[] { 3 });
                s.Select("B1:B3");
                s.Click("rbDescriptiveStatistics", "frmDescriptiveStats");
                s.Fill("frmDescriptiveStats", "chkSaveWorkbook", false);
                // Index 2 ticks Median alone.
                Check(s, "frmDescriptiveStats", "clbFunctions", 2);
                // The output cell is chosen through the range picker by typing a reference on the
                // other sheet.
                s.Press("frmDescriptiveStats", "btnSelectOutputRange", "frmRefEdit");
                s.Fill("frmRefEdit", "txtRange", "Sheet2!C2");
                s.Press("frmRefEdit", "btnOK");
                s.WaitFor("frmDescriptiveStats");
                s.Press("frmDescriptiveStats", "btnOK");
                Session.Ui(() =>
                {
                    var sheet2 = (Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Sheet2"];
                    // Quotes are stripped, so the check holds whether or not the sheet name in the
                    // formula is written quoted.
                    Assert.Equal("=MEDIAN(Sheet1!B1:B3)", ((string)sheet2.Range["C2"].Formula).Replace("'", ""));
                    // The label goes in B2, one column left of the picked output cell.
                    Assert.Equal("Median", (string)sheet2.Range["B2"].Value2);
                });
                // The session's sheet follows the active sheet, which after the job is Sheet2,
                // where the output went.
                Assert.Equal("Sheet2", On(s, ws => ws.Name));
            }
        }

        [Fact]
        public void SumAndPercentagesTakeASumCellPickedOnTheSheetAndSkipTextRows()
        {
            using (var s = Session.Start())
            {
                // A3 holds text, so its row gets no share. The total goes to the picked cell E1
                // instead of below the data.
                s.Put("A1", new object[] { "Amount" }, new object[] { 10 }, new object[] { "n/a" }, new object[] { 30 });
                s.Select("A1:A4");
                s.Click("rbSumAndPercentages", "frmSumAndPercent");
                s.Fill("frmSumAndPercent", "chkSaveWorkbook", false);
                s.Press("frmSumAndPercent", "btnSelectSumRange", "frmRefEdit");
                // While the picker is open, selecting a cell on the sheet writes that cell's
                // address into the picker's text box.
                s.Select("E1");
                Assert.Equal("E1", s.Control<TextBox>("frmRefEdit", "txtRange").Text);
                s.Press("frmRefEdit", "btnOK");
                s.WaitFor("frmSumAndPercent");
                Assert.Equal("E1", s.Control<TextBox>("frmSumAndPercent", "txtSumRange").Text);

                // a cancelled pick keeps the range the form had
                string output = s.Control<TextBox>("frmSumAndPercent", "txtOutputRange").Text;
                // Cancelling the picker after selecting G1 must leave the output box as it was.
                s.Press("frmSumAndPercent", "btnSelectOutputRange", "frmRefEdit");
                s.Select("G1");
                s.Press("frmRefEdit", "btnCancel");
                s.WaitFor("frmSumAndPercent");
                Assert.Equal(output, s.Control<TextBox>("frmSumAndPercent", "txtOutputRange").Text);

                s.Press("frmSumAndPercent", "btnOK");
                Assert.Equal("=SUM(A2:A4)", Formula(s, "E1"));
                Assert.Equal("=A2/$E$1", Formula(s, "B2"));
                // B3, beside the text row, is left with no formula.
                Assert.Equal("", Formula(s, "B3"));
                Assert.Equal("=A4/$E$1", Formula(s, "B4"));
                // A5 stays empty, which shows no total was written below the data once a sum cell
                // had been picked.
                Assert.Null(s.Get("A5"));
            }
        }

        [Fact]
        public void ValidationFromATypedListHidesItsColumnAndRefusesAnEmptyList()
        {
            using (var s = Session.Start())
            {
                // A blank typed list is refused with a message and the form stays open. The
                // accepted list then loses its empty line and the spaces round each item.
                s.Put("A1", new object[] { "x" });
                s.Select("A1");
                s.Click("rbCreateValidationList", "frmCreateValidationList");
                s.Fill("frmCreateValidationList", "rdoTypedList", true);
                s.Fill("frmCreateValidationList", "txtInputList", "  ");
                s.Press("frmCreateValidationList", "btnOK", "MessageBoxForm");
                Answer(s, "OK");
                Assert.True(s.IsOpen("frmCreateValidationList"));

                // Two items separated by an empty line, with spaces around "blue".
                s.Fill("frmCreateValidationList", "txtInputList", "red\r\n\r\n blue ");
                s.Fill("frmCreateValidationList", "chkHideValidationListColumn", true);
                s.Press("frmCreateValidationList", "btnOK");
                Assert.Equal("red", s.Get("B1"));
                Assert.Equal("blue", s.Get("B2"));
                Session.Ui(() =>
                {
                    Assert.True((bool)s.Sheet.Range["B1"].EntireColumn.Hidden);
                    // C1 is the cell checked for the dropdown, which points at the list written in
                    // B1:B2.
                    Assert.EndsWith("Sheet1!$B$1:$B$2", s.Sheet.Range["C1"].Validation.Formula1);
                });
            }
        }

        [Fact]
        public void RandomSortLeavesATableAlone()
        {
            using (var s = Session.Start())
            {
                // A1:A4 is turned into a table. The sort must be refused with a message and the
                // values left in their order, read back as doubles.
                s.Put("A1", new object[] { "N" }, new object[] { 1 }, new object[] { 2 }, new object[] { 3 });
                Session.Ui(() => s.Sheet.ListObjects.Add(Excel.XlListObjectSourceType.xlSrcRange, s.Sheet.Range["A1:A4"]));
                s.Select("A1:A4");
                s.Click("rbRandomSort", "frmRandomSort");
                s.Fill("frmRandomSort", "chkSaveWorkbook", false);
                s.Press("frmRandomSort", "btnOK", "MessageBoxForm");
                Message(s, "Table Sort Not Supported");
                Answer(s, "OK");
                Assert.Equal(new object[] { "N", 1.0, 2.0, 3.0 }, new[] { s.Get("A1"), s.Get("A2"), s.Get("A3"), s.Get("A4") });
            }
        }

        /// <summary>
        /// A second Apply must not record the first audit's fills as the originals. After closing
        /// with restore, both cells are back to the fill they had before any audit.
        /// </summary>
        [Fact]
        public void VisualAuditAppliedTwiceStillRestoresTheOriginalFormats()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 7, 8 });
                s.Click("rbVisualAudit", "frmVisualAudit");
                s.Press("frmVisualAudit", "btnApply");
                s.Press("frmVisualAudit", "btnApply");
                Assert.Equal(12874308, Fill(s, "A1"));
                s.Fill("frmVisualAudit", "chkRestoreFormat", true);
                s.Press("frmVisualAudit", "btnClose");
                Assert.Equal(16777215, Fill(s, "A1"));
                Assert.Equal(16777215, Fill(s, "B1"));
            }
        }

        /// <summary>
        /// A used range of a single cell is still given the audit fill.
        /// </summary>
        [Fact]
        public void VisualAuditStylesAOneCellRange()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 7 });
                s.Click("rbVisualAudit", "frmVisualAudit");
                s.Press("frmVisualAudit", "btnApply");
                Assert.Equal(12874308, Fill(s, "A1"));
            }
        }
    }
}
