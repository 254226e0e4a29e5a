/*
 * Runs the number and date jobs end to end through a Session. Each test starts a session and puts
 * values on the sheet with Put, where each object array is one row starting at the given cell. It
 * then selects a range, clicks a ribbon control, fills and presses dialog controls by form and
 * control name, and reads cells back through Get, Format and Text. Direct Excel reads in this file
 * go through Session.Ui, which returns its delegate's result. After a modal dialog the tests call
 * PressModal, so later reads do not race the rest of the job. The last group covers refused input,
 * reversed bounds, ranges picked with a dialog and declined jobs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    public class NumberJobsTests
    {
        static double D(object v) => Convert.ToDouble(v);

        /// <summary>
        /// Reads the NumberFormat of a single cell as its format code string, such as "0.00", "0%"
        /// or "General".
        /// </summary>
        static string Format(Session s, string address) => Session.Ui(() => (string)s.Sheet.Range[address].NumberFormat);

        /// <summary>
        /// Range.Text is what Excel displays under the cell's format, so it shows zero padding and
        /// date layout that the stored value lacks; 42 under "00000.0" gives "00042.0".
        /// </summary>
        static string Text(Session s, string address) => Session.Ui(() => (string)s.Sheet.Range[address].Text);

        /// <summary>Presses a button that closes a modal dialog (or message box), then waits until the ribbon
        /// click that opened it has returned: the job goes on after ShowDialog returns, later than the press.</summary>
        static void PressModal(Session s, string form, string button)
        {
            s.Press(form, button);
            // The wait is capped at 15 seconds and then returns without failing, so a stuck job
            // shows up in the assertions that follow rather than here.
            var end = DateTime.Now.AddSeconds(15);
            // The stack trace is taken inside Session.Ui; while a ToolStripItem.PerformClick frame
            // is still on it, the ribbon handler that showed the dialog has not returned, so the
            // loop sleeps in 50 ms steps.
            while (DateTime.Now < end && Session.Ui(() => new System.Diagnostics.StackTrace().GetFrames()
                .Any(f => f.GetMethod()?.Name == "PerformClick" && f.GetMethod().DeclaringType == typeof(ToolStripItem))))
                System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// Six cells A1:B3 with bounds 10 and 20 and no decimals: each value must lie in [10, 20]
        /// and be whole, and C1, just outside the selection, must stay empty.
        /// </summary>
        [Fact]
        public void FillRandomNumbersFillsTheSelectionWithinTheBounds()
        {
            using (var s = Session.Start())
            {
                s.Select("A1:B3");
                s.Click("rbFillNumbers", "frmFillRandomValues");
                s.Fill("frmFillRandomValues", "txtMinValue", "10");
                s.Fill("frmFillRandomValues", "txtMaxValue", "20");
                s.Fill("frmFillRandomValues", "numDecimalPlaces", 0);
                s.Press("frmFillRandomValues", "btnOK");
                foreach (var a in new[] { "A1", "A2", "A3", "B1", "B2", "B3" })
                {
                    double v = D(s.Get(a));
                    Assert.InRange(v, 10, 20);
                    // Math.Round(v) equals v only for whole numbers, which numDecimalPlaces 0 asks
                    // for.
                    Assert.Equal(Math.Round(v), v);
                }
                Assert.Null(s.Get("C1"));

                // normal distribution: spread over the width of the range, not around its mean
                s.Select("D1:D30");
                s.Click("rbFillNumbers", "frmFillRandomValues");
                s.Fill("frmFillRandomValues", "rdoNormal", true);
                s.Fill("frmFillRandomValues", "txtMinValue", "-5");
                s.Fill("frmFillRandomValues", "txtMaxValue", "5");
                s.Fill("frmFillRandomValues", "numDecimalPlaces", 0);
                s.Press("frmFillRandomValues", "btnOK");
                var normal = Enumerable.Range(1, 30).Select(r => D(s.Get("D" + r))).ToList();
                Assert.All(normal, v => Assert.InRange(v, -5, 5));
                // With bounds -5 and 5 an empty cell would read as 0 through D and still pass the
                // range check, so at least one nonzero value is required.
                Assert.Contains(normal, v => v != 0);

                // and into the tails: from 0 to 100, below 9 or above 91 is beyond 2.45 standard deviations
                s.Select("F1:F1000");
                s.Click("rbFillNumbers", "frmFillRandomValues");
                s.Fill("frmFillRandomValues", "rdoNormal", true);
                s.Fill("frmFillRandomValues", "txtMinValue", "0");
                s.Fill("frmFillRandomValues", "txtMaxValue", "100");
                s.Fill("frmFillRandomValues", "numDecimalPlaces", 0);
                s.Press("frmFillRandomValues", "btnOK");
                // Value2 of a multi-cell range is a two-dimensional object array; Cast flattens it
                // so all 1000 values come back in one Session.Ui call instead of 1000 Get calls.
                var tails = Session.Ui(() => ((object[,])s.Sheet.Range["F1:F1000"].Value2).Cast<object>().Select(D).ToList());
                // A value in either tail is rare for one draw, so 1000 cells are filled to make at
                // least one expected.
                Assert.Contains(tails, v => v < 9 || v > 91);
            }
        }

        [Fact]
        public void MathOperationMultipliesTheNumbersInPlace()
        {
            using (var s = Session.Start())
            {
                // Column A gets 2.0, "x" and -1.5; the text cell shows that the operation skips
                // non-numbers instead of failing on them.
                s.Put("A1", new object[] { 2.0 }, new object[] { "x" }, new object[] { -1.5 });
                s.Select("A1:A3");
                s.Click("rbNumericOps", "frmNumericFunctions");
                s.Fill("frmNumericFunctions", "cboFunction", 17); // Multiply
                s.Fill("frmNumericFunctions", "txtParameter", "3");
                s.Fill("frmNumericFunctions", "chkSaveWorkbook", false);
                s.Press("frmNumericFunctions", "btnOK");
                // 2 × 3 = 6 and -1.5 × 3 = -4.5, while "x" stays as it was.
                Assert.Equal(6.0, s.Get("A1"));
                Assert.Equal("x", s.Get("A2"));
                Assert.Equal(-4.5, s.Get("A3"));
            }
            // A second session starts from a fresh sheet, so the inverse sees none of the
            // multiplied values.
            using (var s = Session.Start())
            {
                // a small number still gets its inverse
                s.Put("A1", new object[] { 0.04 }, new object[] { 4.0 });
                s.Select("A1:A2");
                s.Click("rbNumericOps", "frmNumericFunctions");
                s.Fill("frmNumericFunctions", "cboFunction", 11); // Inverse
                s.Fill("frmNumericFunctions", "chkSaveWorkbook", false);
                s.Press("frmNumericFunctions", "btnOK");
                // 0.04 has no exact binary form, so 1/0.04 is compared to 9 decimal places; 1/4 =
                // 0.25 is exact and compared directly.
                Assert.Equal(25.0, (double)s.Get("A1"), 9);
                Assert.Equal(0.25, s.Get("A2"));
            }
        }

        [Fact]
        public void NegateFlipsTheSignOfNumbersOnly()
        {
            using (var s = Session.Start())
            {
                // The rows give A1=5, B1="abc", A2=-2.5 and B2=7; only A1:A2 is selected, so B1
                // and B2 show that cells outside the selection keep their values.
                s.Put("A1", new object[] { 5.0, "abc" }, new object[] { -2.5, 7.0 });
                s.Select("A1:A2");
                // Negate runs straight from the ribbon with no dialog, so Click gets no form name.
                s.Click("rbNegateValues");
                Assert.Equal(-5.0, s.Get("A1"));
                Assert.Equal(2.5, s.Get("A2"));
                Assert.Equal("abc", s.Get("B1"));
                Assert.Equal(7.0, s.Get("B2"));
            }
        }

        [Fact]
        public void RemoveNonNumericKeepsOnlyTheDigitsInPlace()
        {
            using (var s = Session.Start())
            {
                // "ab12c3" loses its letters and becomes 123; "x1.5y" keeps its decimal point
                // because chkIncludeDecimal is set, giving 1.5.
                s.Put("A1", new object[] { "ab12c3" }, new object[] { "x1.5y" });
                s.Select("A1:A2");
                s.Click("rbRemoveNonNumeric", "frmExtractNumbers");
                s.Fill("frmExtractNumbers", "chkIncludeDecimal", true);
                s.Fill("frmExtractNumbers", "chkSaveWorkbook", false);
                s.Press("frmExtractNumbers", "btnOK");
                Assert.Equal(123.0, s.Get("A1"));
                Assert.Equal(1.5, s.Get("A2"));
                // B1 stays empty because the numbers are written back in place, not beside the
                // source.
                Assert.Null(s.Get("B1"));
            }
        }

        [Fact]
        public void TextToNumberConvertsNumberTextWithItsFormat()
        {
            using (var s = Session.Start())
            {
                // The leading apostrophe makes Excel store each entry as text, so the job has real
                // number text to convert.
                s.Put("A1", new object[] { "'12.50" }, new object[] { "'(7)" }, new object[] { "'15%" }, new object[] { "abc" });
                s.Select("A1:A4");
                s.Click("rbTextToNumber");
                Assert.Equal(12.5, s.Get("A1"));
                // "12.50" keeps its two decimals as the format "0.00"; further down, "(7)" in
                // parentheses becomes -7, "15%" becomes 0.15 shown as "0%", and "abc" stays text.
                Assert.Equal("0.00", Format(s, "A1"));
                Assert.Equal(-7.0, s.Get("A2"));
                // 15/100 is compared to 10 decimal places since 0.15 is not exact in binary.
                Assert.Equal(0.15, D(s.Get("A3")), 10);
                Assert.Equal("0%", Format(s, "A3"));
                Assert.Equal("abc", s.Get("A4"));
            }
        }

        [Fact]
        public void FormulasToValuesKeepsTheResultsAfterConfirmation()
        {
            using (var s = Session.Start())
            {
                // Column B holds a number formula, a text formula, a formula that returns the text
                // "007", and =1/0; column A feeds the first two, giving 2×3 and 4 joined with "x".
                s.Put("A1", new object[] { 2.0, "=A1*3" }, new object[] { 4.0, "=A2&\"x\"" }, new object[] { 0.0, "=\"007\"" }, new object[] { 0.0, "=1/0" });
                s.Select("B1:B4");
                s.Click("rbFormulas2Values", "MessageBoxForm");
                // Yes closes a modal box, so PressModal waits for the job to finish before any
                // cell is read.
                PressModal(s, "MessageBoxForm", "Yes");
                Assert.Equal(6.0, s.Get("B1"));
                Assert.Equal("4x", s.Get("B2"));
                Assert.Equal("007", s.Get("B3"));   // text stays text, an error stays an error
                // B4 keeps the error value of =1/0, which Value2 hands back through the interop as
                // this integer.
                Assert.Equal(-2146826281, s.Get("B4"));
                // Range.HasFormula is false only when no cell of the range has a formula and null
                // when they are mixed; unboxing null to bool would throw, so this checks all four
                // cells.
                Assert.False((bool)Session.Ui(() => (object)s.Sheet.Range["B1:B4"].HasFormula));
            }
        }

        [Fact]
        public void RoundNumbersRoundsTheSelectionAndSetsItsFormat()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 1.2345 }, new object[] { 2.71828 }, new object[] { "t" });
                s.Select("A1:A3");
                s.Click("rbRoundNumbersInPlace", "frmRoundNumbers");
                s.Fill("frmRoundNumbers", "numDigits", 2);
                PressModal(s, "frmRoundNumbers", "btnOK");
                // With numDigits 2, 1.2345 rounds to 1.23 and 2.71828 to 2.72; the text "t" is
                // skipped.
                Assert.Equal(1.23, s.Get("A1"));
                Assert.Equal(2.72, s.Get("A2"));
                Assert.Equal("t", s.Get("A3"));
                Assert.Equal("0.00", Format(s, "A1"));
            }
        }

        [Fact]
        public void FixedWidthFormatPadsTheNumbersWithZeros()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { 42.0 }, new object[] { 3.5 });
                s.Select("A1:A2");
                s.Click("rbFixedWidthNumberFormat", "frmFixedWidthNumbers");
                // Five whole digits and one decimal give the format "00000.0"; only the display
                // changes, and the value 42 stays 42.
                s.Fill("frmFixedWidthNumbers", "numWholeDigits", 5);
                s.Fill("frmFixedWidthNumbers", "numDecimalPlaces", 1);
                PressModal(s, "frmFixedWidthNumbers", "btnOK");
                Assert.Equal(42.0, s.Get("A1"));
                Assert.Equal("00000.0", Format(s, "A1"));
                Assert.Equal("00042.0", Text(s, "A1"));
                Assert.Equal("00003.5", Text(s, "A2"));
            }
        }

        [Fact]
        public void FillRandomDatesFillsTheSelectionWithDatesInTheSpan()
        {
            using (var s = Session.Start())
            {
                s.Select("A1:A5");
                s.Click("rbFillDates", "frmFillRandomDates");
                Session.Ui(() =>
                {
                    // The span runs from 1 to 10 March 2020; the pickers' Value is set on the
                    // controls themselves inside Session.Ui.
                    s.Control<DateTimePicker>("frmFillRandomDates", "dtpStartDate").Value = new DateTime(2020, 3, 1);
                    s.Control<DateTimePicker>("frmFillRandomDates", "dtpEndDate").Value = new DateTime(2020, 3, 10);
                });
                s.Fill("frmFillRandomDates", "cboDateFormat", "yyyy-mm-dd");
                s.Press("frmFillRandomDates", "btnOK");
                for (int r = 1; r <= 5; r++)
                {
                    double v = D(s.Get("A" + r));
                    // Cells hold date serials, so each is compared with the OLE Automation values
                    // of the span's two ends, both included.
                    Assert.InRange(v, new DateTime(2020, 3, 1).ToOADate(), new DateTime(2020, 3, 10).ToOADate());
                    // The text must start with "2020-03-" under yyyy-mm-dd, which shows that the
                    // format was applied as well as the value.
                    Assert.StartsWith("2020-03-", Text(s, "A" + r));
                }
                Assert.Null(s.Get("A6"));

                // normal: most dates lie within two months of the middle of the year (uniform: a third)
                s.Select("C1:C100");
                s.Click("rbFillDates", "frmFillRandomDates");
                s.Fill("frmFillRandomDates", "rdoNormal", true);
                Session.Ui(() =>
                {
                    s.Control<DateTimePicker>("frmFillRandomDates", "dtpStartDate").Value = new DateTime(2020, 1, 1);
                    s.Control<DateTimePicker>("frmFillRandomDates", "dtpEndDate").Value = new DateTime(2020, 12, 31);
                });
                s.Press("frmFillRandomDates", "btnOK");
                // July 1 is near the middle of 2020; 61 days either side covers 122 of the year's
                // 366 days, so a uniform fill would put about 33 of 100 there, and more than 50
                // points to the normal spread.
                double middle = new DateTime(2020, 7, 1).ToOADate();
                Assert.True(Enumerable.Range(1, 100).Count(r => Math.Abs(D(s.Get("C" + r)) - middle) < 61) > 50);
            }
        }

        [Fact]
        public void TextToDateTurnsDateTextIntoDates()
        {
            using (var s = Session.Start())
            {
                // An ISO date and a date with a written month both have to become real dates; the
                // apostrophes keep them as text until the job runs.
                s.Put("A1", new object[] { "'2021-03-15" }, new object[] { "'March 2, 2020" });
                s.Select("A1:A2");
                s.Click("rbTextToDate", "frmChangeDate");
                s.Fill("frmChangeDate", "cboDateFormat", "dd/mm/yyyy");
                s.Fill("frmChangeDate", "chkSaveWorkbook", false);
                s.Press("frmChangeDate", "btnOK");
                Assert.Equal(new DateTime(2021, 3, 15).ToOADate(), s.Get("A1"));
                // The chosen dd/mm/yyyy format decides the display: 15 March 2021 shows as
                // "15/03/2021".
                Assert.Equal("15/03/2021", Text(s, "A1"));
                Assert.Equal(new DateTime(2020, 3, 2).ToOADate(), s.Get("A2"));
            }
        }

        [Fact]
        public void ChangeDateFormatsReformatsOnlyTheDates()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { new DateTime(2022, 7, 4), 12.0 }, new object[] { "text", new DateTime(2023, 1, 9) });
                // Only A1 is selected, yet the dialog offers A1:B2, the block of filled cells
                // around it, and the job works on that whole block.
                s.Select("A1");
                s.Click("rbChangeDateFormats", "frmChangeDate");
                Assert.Equal("A1:B2", s.Control<TextBox>("frmChangeDate", "txtInputRange").Text);
                s.Fill("frmChangeDate", "cboDateFormat", "yyyy-mm-dd");
                s.Fill("frmChangeDate", "chkSaveWorkbook", false);
                s.Press("frmChangeDate", "btnOK");
                Assert.Equal("2022-07-04", Text(s, "A1"));
                Assert.Equal("2023-01-09", Text(s, "B2"));
                // B1 holds the plain number 12, not a date, so its format stays "General"; the
                // text in A2 is left as it was.
                Assert.Equal("General", Format(s, "B1"));
                Assert.Equal("text", s.Get("A2"));
            }
        }
    

        // ---- rules and error paths ----

        [Fact]
        public void RandomFillRefusesABadBoundAndSwapsReversedBounds()
        {
            using (var s = Session.Start())
            {
                s.Select("A1:A4");
                s.Click("rbFillNumbers", "frmFillRandomValues");
                s.Fill("frmFillRandomValues", "txtMinValue", "abc");
                // Press names MessageBoxForm as the form to wait for, because a bad bound makes
                // the dialog answer with a message box instead of closing.
                s.Press("frmFillRandomValues", "btnOK", "MessageBoxForm");
                Assert.StartsWith("Invalid Value", s.MessageText());
                s.Press("MessageBoxForm", "OK");
                // After the message is closed the dialog stays open and no cell has been written,
                // so the value can be corrected.
                Assert.True(s.IsOpen("frmFillRandomValues"));
                Assert.Null(s.Get("A1"));

                // The bounds 20 and 10 are reversed, yet the fill still lands in [10, 20]; one
                // decimal place gives values equal to their rounding to 1 digit and the format
                // "0.0".
                s.Fill("frmFillRandomValues", "txtMinValue", "20");
                s.Fill("frmFillRandomValues", "txtMaxValue", "10");
                s.Fill("frmFillRandomValues", "numDecimalPlaces", 1);
                s.Press("frmFillRandomValues", "btnOK");
                for (int r = 1; r <= 4; r++)
                {
                    double v = D(s.Get("A" + r));
                    Assert.InRange(v, 10, 20);
                    Assert.Equal(Math.Round(v, 1), v);
                }
                Assert.Equal("0.0", Format(s, "A1"));
            }
        }

        [Fact]
        public void MathOperationRefusesZeroDivisorAndWorksOnARangePickedOnAnotherSheet()
        {
            using (var s = Session.Start())
            {
                // Sheet1!A1 holds 7, a cell the job must leave alone once a range on another sheet
                // is picked.
                s.Put("A1", new object[] { 7.0 });
                Session.Ui(() =>
                {
                    var wb = s.App.ActiveWorkbook;
                    // A second sheet named Data gets 2.4 and -2.4, and Sheet1 is activated again
                    // so the picked range lies on a sheet other than the active one.
                    var other = (Excel.Worksheet)wb.Worksheets.Add(After: wb.Worksheets[1]);
                    other.Name = "Data";
                    other.Range["A1"].Value2 = 2.4;
                    other.Range["A2"].Value2 = -2.4;
                    ((Excel.Worksheet)wb.Worksheets[1]).Activate();
                });
                s.Select("A1");
                s.Click("rbNumericOps", "frmNumericFunctions");
                s.Press("frmNumericFunctions", "btnSelectRange", "frmRefEdit");
                s.Fill("frmRefEdit", "txtRange", "Data!A1:A2");
                s.Press("frmRefEdit", "btnOK");
                // The picked address comes back with the sheet name in quotes.
                Assert.Equal("'Data'!A1:A2", s.Control<TextBox>("frmNumericFunctions", "txtInputRange").Text);
                s.Fill("frmNumericFunctions", "chkSaveWorkbook", false);

                s.Fill("frmNumericFunctions", "cboFunction", 8); // Divide
                s.Fill("frmNumericFunctions", "txtParameter", "0");
                // A divisor of 0 is refused with an "Invalid Value" message, and the dialog stays
                // open for the next attempt.
                s.Press("frmNumericFunctions", "btnOK", "MessageBoxForm");
                Assert.StartsWith("Invalid Value", s.MessageText());
                s.Press("MessageBoxForm", "OK");

                s.Fill("frmNumericFunctions", "cboFunction", 5); // Ceiling, worked out by a worksheet formula
                s.Fill("frmNumericFunctions", "txtParameter", "1");
                // Ceiling with parameter 1 turns 2.4 into 3 and -2.4 into -2, rounding up toward
                // positive infinity.
                s.Press("frmNumericFunctions", "btnOK");
                Session.Ui(() =>
                {
                    var data = (Excel.Worksheet)s.App.ActiveWorkbook.Worksheets["Data"];
                    Assert.Equal(3.0, data.Range["A1"].Value2);
                    Assert.Equal(-2.0, data.Range["A2"].Value2);
                    // A3 must hold neither a value nor a formula, so the worksheet formula used
                    // for Ceiling leaves nothing below the data.
                    Assert.Null(data.Range["A3"].Value2);
                    Assert.Equal("", data.Range["A3"].Formula);
                });
                Assert.Equal(7.0, s.Get("A1"));
            }
        }

        [Fact]
        public void RemoveNonNumericWritesToAPickedOutputRange()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "a1,234.5b" }, new object[] { "7-8x" });
                s.Select("A1:A2");
                s.Click("rbRemoveNonNumeric", "frmExtractNumbers");
                // The output box is disabled while the job overwrites in place; once chkOverwrite
                // is cleared it is enabled and proposes B1, the cell right of the input.
                Assert.False(s.Control<TextBox>("frmExtractNumbers", "txtOutputRange").Enabled);
                s.Fill("frmExtractNumbers", "chkOverwrite", false);
                Assert.Equal("B1", s.Control<TextBox>("frmExtractNumbers", "txtOutputRange").Text);
                s.Press("frmExtractNumbers", "btnSelectOutputRange", "frmRefEdit");
                // D3 is picked as the output; the results then run down from there, one row per
                // input cell.
                s.Fill("frmRefEdit", "txtRange", "D3");
                s.Press("frmRefEdit", "btnOK");
                Assert.Equal("D3", s.Control<TextBox>("frmExtractNumbers", "txtOutputRange").Text);
                Assert.Equal("A1:A2", s.Control<TextBox>("frmExtractNumbers", "txtInputRange").Text);
                s.Fill("frmExtractNumbers", "chkIncludeDecimal", true);
                s.Fill("frmExtractNumbers", "chkIncludeThousands", true);
                s.Fill("frmExtractNumbers", "chkSaveWorkbook", false);
                s.Press("frmExtractNumbers", "btnOK");
                // With decimal and thousands separators kept, "a1,234.5b" gives 1234.5 and "7-8x"
                // drops the hyphen to give 78; the source text in A1 is untouched.
                Assert.Equal(1234.5, s.Get("D3"));
                Assert.Equal(78.0, s.Get("D4"));
                Assert.Equal("a1,234.5b", s.Get("A1"));
            }
        }

        [Fact]
        public void TextToDateOnOneCellConvertsDatesAndLeavesOtherText()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", new object[] { "not a date" }, new object[] { "'1/2/2020" });
                s.Select("A1");
                s.Click("rbTextToDate", "frmChangeDate");
                s.Fill("frmChangeDate", "chkSaveWorkbook", false);
                s.Press("frmChangeDate", "btnOK");
                // Text that cannot be read as a date stays as it was, and nothing is written into
                // A3 below.
                Assert.Equal("not a date", s.Get("A1"));
                Assert.Null(s.Get("A3"));

                s.Select("A2");
                s.Click("rbTextToDate", "frmChangeDate");
                s.Fill("frmChangeDate", "cboDateFormat", "yyyy-mm-dd");
                s.Fill("frmChangeDate", "chkSaveWorkbook", false);
                s.Press("frmChangeDate", "btnOK");
                // "1/2/2020" is read month first as 2 January 2020 and shown as "2020-01-02" under
                // yyyy-mm-dd.
                Assert.Equal(new DateTime(2020, 1, 2).ToOADate(), s.Get("A2"));
                Assert.Equal("2020-01-02", Text(s, "A2"));
                Assert.Null(s.Get("A3"));
            }
        }

        [Fact]
        public void DeclinedJobsChangeNothing()
        {
            using (var s = Session.Start())
            {
                // A1 holds 1.25 and B1 the formula =A1*2, so either a lost formula or a rounded
                // number would show a change.
                s.Put("A1", new object[] { 1.25, "=A1*2" });
                s.Select("A1:B1");
                s.Click("rbFormulas2Values", "MessageBoxForm");
                // Answering No must leave B1's formula in place.
                PressModal(s, "MessageBoxForm", "No");
                Assert.Equal("=A1*2", Session.Ui(() => (string)s.Sheet.Range["B1"].Formula));

                s.Click("rbRoundNumbersInPlace", "frmRoundNumbers");
                // Cancel on the round dialog leaves 1.25 unrounded, with A1:B1 still selected.
                PressModal(s, "frmRoundNumbers", "btnCancel");
                Assert.Equal(1.25, s.Get("A1"));

                s.Select("C1:C2");
                s.Click("rbFillDates", "frmFillRandomDates");
                // Cancel on the date dialog closes it without filling C1:C2.
                s.Press("frmFillRandomDates", "btnCancel");
                Assert.Null(s.Get("C1"));
                Assert.False(s.IsOpen("frmFillRandomDates"));
            }
        }
    }
}
