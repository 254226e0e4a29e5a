// The text and range jobs, each run from the start through its ribbon item, with the
// result read back from the workbook; then the rules and error paths these jobs rest on.
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Tests
{
    /// <summary>
    /// Items without a dialog go through Run; items with a dialog go through Open, followed by Fill
    /// and Press. Results are read from the active sheet with Get, and each session ends with its
    /// using block.
    /// </summary>
    public class TextJobsTests
    {
        /// <summary>
        /// Shorthand for one row of values, so Put can take R(...) rows.
        /// </summary>
        static object[] R(params object[] v) => v;

        /// <summary>Puts one column of values at A1, selects it and clicks the item.</summary>
        static Session Run(string item, params object[] column)
        {
            var s = Session.Start();
            // One Put per value, each a one-cell row, so three values fill A1:A3.
            for (int i = 0; i < column.Length; i++) s.Put("A" + (i + 1), R(column[i]));
            // The selection spans exactly the values put, from A1 down to A plus the count, so
            // callers pass at least one value.
            s.Select("A1:A" + column.Length);
            // No form name is given: the item is expected to act at once, and the tests read cells
            // straight after.
            s.Click(item);
            return s;
        }

        /// <summary>Puts the rows at A1, selects the range, clicks the item and waits for its dialog.</summary>
        static Session Open(string item, string form, string select, params object[][] rows)
        {
            var s = Session.Start();
            // Rows and selection are separate, so a test can select part of what it put, as
            // SplitRowKeepsAPickedRow selects only A1.
            s.Put("A1", rows);
            s.Select(select);
            s.Click(item, form);
            return s;
        }

        [Fact]
        public void TrimLeft()
        {
            // All three trims take the same '  a  b  ', with two spaces at each end and inside.
            // Each result shows which end was cut, while the inner pair stays.
            using (var s = Run("rbTrimLeft", "  a  b  ")) Assert.Equal("a  b  ", s.Get("A1"));
        }

        [Fact]
        public void TrimRight()
        {
            using (var s = Run("rbTrimRight", "  a  b  ")) Assert.Equal("  a  b", s.Get("A1"));
        }

        [Fact]
        public void TrimLeftAndRight()
        {
            using (var s = Run("rbTrimLeftAndRight", "  a  b  ")) Assert.Equal("a  b", s.Get("A1"));
        }

        [Fact]
        public void TrimLeftRightAndDoubleSpaces()
        {
            // Besides both ends, inner runs of whitespace, here two spaces and a tab, shrink to
            // one space.
            using (var s = Run("rbTrimText", "  a  \tb  ")) Assert.Equal("a b", s.Get("A1"));
        }

        [Fact]
        public void CleanText()
        {
            // The control characters U+0001 and U+0007 are dropped without leaving a gap.
            using (var s = Run("rbCleanText", "a\u0001b\u0007c")) Assert.Equal("abc", s.Get("A1"));
        }

        [Fact]
        public void ClearEmptyStrings()
        {
            // A cell holding only spaces counts as empty and is cleared, while its neighbours keep
            // their text.
            using (var s = Run("rbClearEmptyStrings", "x", "   ", "y"))
            {
                Assert.Null(s.Get("A2"));
                Assert.Equal("x", s.Get("A1"));
            }
        }

        [Fact]
        public void UpperCase()
        {
            // Upper case also trims: the spaces around ' abc d ' are gone.
            using (var s = Run("rbUpperCase", " abc d ")) Assert.Equal("ABC D", s.Get("A1"));
        }

        [Fact]
        public void LowerCase()
        {
            using (var s = Run("rbLowerCase", "AbC D")) Assert.Equal("abc d", s.Get("A1"));
        }

        [Fact]
        public void SentenceCase()
        {
            // Each sentence starts with a capital and the rest is lowered. The second sentence
            // begins after '. ', so 'gOOD' becomes 'Good'.
            using (var s = Run("rbSentenceCase", "hELLO there. gOOD day")) Assert.Equal("Hello there. Good day", s.Get("A1"));
        }

        [Fact]
        public void TitleCase()
        {
            // Every word gets a capital, and the double space after 'the' is kept.
            using (var s = Run("rbTitleCase", "the  quick fox")) Assert.Equal("The  Quick Fox", s.Get("A1"));
        }

        /// <summary>
        /// A 2x3 block is rewritten as 3x2 from the same top-left cell: 1, 2, 3 become column A, 4,
        /// 5, 6 become column B, and C1, outside the new shape, is cleared.
        /// </summary>
        [Fact]
        public void TransposeInPlace()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", R(1.0, 2.0, 3.0), R(4.0, 5.0, 6.0));
                s.Select("A1:C2");
                // The job asks for confirmation before changing cells; answering Yes lets it go
                // ahead.
                s.Click("rbTransposeInPlace", "MessageBoxForm");
                s.Press("MessageBoxForm", "Yes");
                Assert.Equal(new object[] { 1.0, 4.0, 2.0, 5.0, 3.0, 6.0, null },
                    new[] { "A1", "B1", "A2", "B2", "A3", "B3", "C1" }.Select(s.Get).ToArray());
            }
        }

        /// <summary>
        /// numCellCount 2 cuts the five cells into columns of two placed from B1: a and b in B, c
        /// and d in C, and e alone in D with D2 empty.
        /// </summary>
        [Fact]
        public void SplitColumn()
        {
            using (var s = Open("rbSplitColumn", "frmSplitColumnsOrRows", "A1:A5", R("a"), R("b"), R("c"), R("d"), R("e")))
            {
                s.Fill("frmSplitColumnsOrRows", "numCellCount", 2);
                s.Press("frmSplitColumnsOrRows", "btnOK");
                Assert.Equal(new object[] { "a", "b", "c", "d", "e", null },
                    new[] { "B1", "B2", "C1", "C2", "D1", "D2" }.Select(s.Get).ToArray());
            }
        }

        /// <summary>
        /// The row is cut into rows of two placed from A2, below the input: a b, then c d, then e
        /// with B4 empty.
        /// </summary>
        [Fact]
        public void SplitRow()
        {
            using (var s = Open("rbSplitRow", "frmSplitColumnsOrRows", "A1:E1", R("a", "b", "c", "d", "e")))
            {
                s.Fill("frmSplitColumnsOrRows", "numCellCount", 2);
                s.Press("frmSplitColumnsOrRows", "btnOK");
                Assert.Equal(new object[] { "a", "b", "c", "d", "e", null },
                    new[] { "A2", "B2", "A3", "B3", "A4", "B4" }.Select(s.Get).ToArray());
            }
        }

        /// <summary>
        /// Each row's cells are joined with ', ' into C, the first column past the selection.
        /// </summary>
        [Fact]
        public void ConcatenateColumns()
        {
            using (var s = Open("rbJoinColumns", "frmMergeRange", "A1:B2", R("a", "b"), R("c", "d")))
            {
                s.Press("frmMergeRange", "btnOK");
                Assert.Equal("a, b", s.Get("C1"));
                Assert.Equal("c, d", s.Get("C2"));
            }
        }

        /// <summary>
        /// Each column's cells are joined downward into row 3, the first row past the selection.
        /// </summary>
        [Fact]
        public void ConcatenateRows()
        {
            using (var s = Open("rbJoinRows", "frmMergeRange", "A1:B2", R("a", "b"), R("c", "d")))
            {
                s.Press("frmMergeRange", "btnOK");
                Assert.Equal("a, c", s.Get("A3"));
                Assert.Equal("b, d", s.Get("B3"));
            }
        }

        /// <summary>
        /// With A1:A2 selected and no output range typed, the swap takes B1:B2 beside it, so the
        /// two columns trade values.
        /// </summary>
        [Fact]
        public void SwapRanges()
        {
            using (var s = Open("rbSwapRanges", "frmSwapRanges", "A1:A2", R("a", "x"), R("b", "y")))
            {
                s.Press("frmSwapRanges", "btnOK");
                Assert.Equal(new object[] { "x", "y", "a", "b" }, new[] { "A1", "A2", "B1", "B2" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void AdvancedTrim()
        {
            // inclusive drops the delimiter too; exclusive keeps it, also when it is the last character
            foreach (var (mode, last, expected) in new[] { ("Inclusive", "xy-z", new object[] { "cd", "z" }), ("Exclusive", "xy-", new object[] { "-cd", "-" }) })
                using (var s = Open("rbAdvancedTrim", "frmAdvancedTrim", "A1:A2", R("ab-cd"), R(last)))
                {
                    s.Fill("frmAdvancedTrim", "chkTrimLeft", true);
                    s.Fill("frmAdvancedTrim", "radTrimLeftDelim", true);
                    s.Fill("frmAdvancedTrim", "txtTrimLeftDelim", "-");
                    // mode completes the radio name, as radTrimLeftDelimInclusive or
                    // radTrimLeftDelimExclusive.
                    s.Fill("frmAdvancedTrim", "radTrimLeftDelim" + mode, true);
                    s.Press("frmAdvancedTrim", "btnOK");
                    Assert.Equal(expected, new[] { "A1", "A2" }.Select(s.Get).ToArray());
                }
        }

        [Fact]
        public void ChangeCaseTool()
        {
            using (var s = Open("rbChangeCaseTool", "frmChangeCase", "A1:A2", R(" one TWO "), R("x")))
            {
                // Title case from the dialog also trims: ' one TWO ' becomes 'One Two', and a
                // single letter 'x' becomes 'X'.
                s.Fill("frmChangeCase", "rdoTitleCase", true);
                s.Press("frmChangeCase", "btnOK");
                Assert.Equal("One Two", s.Get("A1"));
                Assert.Equal("X", s.Get("A2"));
            }
        }

        [Fact]
        public void ChangeNameCases()
        {
            using (var s = Open("rbNameCase", "frmNameCase", "A1:A4", R("JOHN O'NEIL"), R("mary smith"), R("MARIA MACHADO"), R("angus macdonald")))
            {
                // Each name is lowered with word capitals. O'Neil shows the letter after an
                // apostrophe raised and MacDonald a capital after Mac, while Machado keeps a lower
                // c.
                s.Press("frmNameCase", "btnOK");
                Assert.Equal("John O'Neil", s.Get("A1"));
                Assert.Equal("Mary Smith", s.Get("A2"));
                Assert.Equal("Maria Machado", s.Get("A3")); // on the list of Mac exceptions
                Assert.Equal("Angus MacDonald", s.Get("A4"));
            }
        }

        /// <summary>
        /// Prefix 'p' is joined by '-' before the text. The suffix is a series 1, 2 joined by '_'
        /// after it, so A1 gets 'p-a_1' and A2 gets 'p-b_2'.
        /// </summary>
        [Fact]
        public void PrefixSuffix()
        {
            using (var s = Open("rbAppendText", "frmAppend", "A1:A2", R("a"), R("b")))
            {
                s.Fill("frmAppend", "txtPrefix", "p");
                s.Fill("frmAppend", "txtPrefixSeparator", "-");
                s.Fill("frmAppend", "rdoSuffixNumericSeries", true);
                s.Fill("frmAppend", "txtSuffixSeparator", "_");
                s.Press("frmAppend", "btnOK");
                Assert.Equal("p-a_1", s.Get("A1"));
                Assert.Equal("p-b_2", s.Get("A2"));
            }
        }

        /// <summary>
        /// A cell equal to the one above is cleared. 'A ' goes after 'a', so the compare ignores
        /// case and the trailing space, and the second 'b' goes as well.
        /// </summary>
        [Fact]
        public void RemoveRepeatedData()
        {
            using (var s = Open("rbRemoveRepeatData", "frmRepeatingData", "A1:A4", R("a"), R("A "), R("b"), R("b")))
            {
                s.Press("frmRepeatingData", "btnOK");
                Assert.Equal(new object[] { "a", null, "b", null }, new[] { "A1", "A2", "A3", "A4" }.Select(s.Get).ToArray());
            }
        }

        /// <summary>
        /// Blanks take the value above in their column: A2 gets 'a' and B3 gets 'c', while A3's own
        /// 'd' and B2's 'c' stay.
        /// </summary>
        [Fact]
        public void FillRepeatingData()
        {
            using (var s = Open("rbFillRepeatData", "frmRepeatingData", "A1:B3", R("a", "b"), R(null, "c"), R("d", null)))
            {
                s.Press("frmRepeatingData", "btnOK");
                Assert.Equal(new object[] { "a", "d", "b", "c", "c" }, new[] { "A2", "A3", "B1", "B2", "B3" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void SelectivelyClearFormats()
        {
            using (var s = Session.Start())
            {
                s.Put("A1", R(1.5));
                // Four kinds of format are set on A1 before the job, so the check can tell which
                // were cleared.
                Session.Ui(() =>
                {
                    var c = s.Sheet.Range["A1"];
                    c.Font.Bold = true;
                    c.NumberFormat = "0.00";
                    c.Interior.Color = 255;
                    c.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                });
                s.Select("A1");
                s.Click("rbClearSelectiveFormats", "frmClearFormats");
                // Only the font group is unchecked: bold survives, number format, fill and
                // alignment return to their defaults, and the value 1.5 stays.
                s.Fill("frmClearFormats", "chkClearFont", false);
                s.Press("frmClearFormats", "btnOK");
                Session.Ui(() =>
                {
                    var c = s.Sheet.Range["A1"];
                    Assert.True((bool)c.Font.Bold);
                    Assert.Equal("General", (string)c.NumberFormat);
                    // A cleared fill shows as ColorIndex xlColorIndexNone.
                    Assert.Equal((int)Excel.XlColorIndex.xlColorIndexNone, (int)c.Interior.ColorIndex);
                    Assert.Equal((int)Excel.XlHAlign.xlHAlignGeneral, (int)c.HorizontalAlignment);
                    Assert.Equal(1.5, (double)c.Value2);
                });
            }
        }

        // ---- rules and error paths ----

        [Fact]
        public void RangePickerFollowsTheSelectionRefusesABadAddressAndCancelKeepsTheRange()
        {
            // Three steps share one dialog: Cancel on the picker keeps the old input range, a bad
            // address keeps the picker open, and a good one replaces the range the job then uses.
            using (var s = Open("rbChangeCaseTool", "frmChangeCase", "A1:A2", R("a"), R("b")))
            {
                s.Press("frmChangeCase", "btnSelectRange", "frmRefEdit");
                // While the picker is open, selecting A2 on the sheet shows up in its text box.
                s.Select("A2");
                Assert.Equal("A2", s.Control<TextBox>("frmRefEdit", "txtRange").Text);
                s.Press("frmRefEdit", "btnCancel", "frmChangeCase");
                Assert.Equal("A1:A2", s.Control<TextBox>("frmChangeCase", "txtInputRange").Text);

                s.Press("frmChangeCase", "btnSelectRange", "frmRefEdit");
                // 'A1:!!' is not an address, so OK shows 'Invalid Range' and the picker stays open
                // for another try.
                s.Fill("frmRefEdit", "txtRange", "A1:!!");
                s.Press("frmRefEdit", "btnOK", "MessageBoxForm");
                Assert.Contains("Invalid Range", s.MessageText());
                s.Press("MessageBoxForm", "OK");
                Assert.True(s.IsOpen("frmRefEdit"));
                s.Fill("frmRefEdit", "txtRange", "A2");
                s.Press("frmRefEdit", "btnOK", "frmChangeCase");
                Assert.Equal("A2", s.Control<TextBox>("frmChangeCase", "txtInputRange").Text);

                // Only A2 is processed now: 'b' becomes 'B' and A1 keeps 'a'.
                s.Press("frmChangeCase", "btnOK");
                Assert.Equal("a", s.Get("A1"));
                Assert.Equal("B", s.Get("A2"));
            }
        }

        [Fact]
        public void SwapWithARangePickedOnAnotherSheet()
        {
            using (var s = Session.Start())
            {
                // Worksheets.Add activates the new sheet, so the next Put writes 'other' into its
                // A1.
                Session.Ui(() => { var wb = s.App.ActiveWorkbook; wb.Worksheets.Add(After: wb.Worksheets[1]); });
                s.Put("A1", R("other"));
                // Back on sheet 1 for 'mine' and the selection the swap starts from.
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets[1]).Activate());
                s.Put("A1", R("mine"));
                s.Select("A1");
                s.Click("rbSwapRanges", "frmSwapRanges");
                s.Press("frmSwapRanges", "btnSelectOutputRange", "frmRefEdit");
                // Changing sheets while the picker is open makes the picked range carry the sheet
                // name, as the check on txtOutputRange shows.
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets[2]).Activate());
                s.Select("A1");
                s.Press("frmRefEdit", "btnOK", "frmSwapRanges");
                Assert.Contains("Sheet2", s.Control<TextBox>("frmSwapRanges", "txtOutputRange").Text);
                s.Press("frmSwapRanges", "btnOK");
                // After the swap, the two A1 cells have traded values across the sheets.
                Session.Ui(() =>
                {
                    var book = s.App.ActiveWorkbook;
                    Assert.Equal("other", ((Excel.Worksheet)book.Worksheets[1]).Range["A1"].Value2);
                    Assert.Equal("mine", ((Excel.Worksheet)book.Worksheets[2]).Range["A1"].Value2);
                });
            }
        }

        [Fact]
        public void DialogsRefuseInvalidInputAndStayOpen()
        {
            using (var s = Open("rbSplitColumn", "frmSplitColumnsOrRows", "A1:A2", R("a"), R("b")))
            {
                // A text match with no text given is refused with 'Invalid Input'.
                s.Fill("frmSplitColumnsOrRows", "rdoTextMatch", true);
                s.Press("frmSplitColumnsOrRows", "btnOK", "MessageBoxForm");
                Assert.Contains("Invalid Input", s.MessageText());
                s.Press("MessageBoxForm", "OK");
                s.Fill("frmSplitColumnsOrRows", "rdoNumberValue", true);
                // A non-number in txtNumberValue is refused too, and the dialog stays open.
                s.Fill("frmSplitColumnsOrRows", "txtNumberValue", "x");
                s.Press("frmSplitColumnsOrRows", "btnOK", "MessageBoxForm");
                s.Press("MessageBoxForm", "OK");
                Assert.True(s.IsOpen("frmSplitColumnsOrRows"));
                s.Press("frmSplitColumnsOrRows", "btnCancel");

                s.Click("rbSwapRanges", "frmSwapRanges");
                // Output A2:A3 shares A2 with the A1:A2 selection; the swap answers with a message
                // and keeps its dialog open.
                s.Fill("frmSwapRanges", "txtOutputRange", "A2:A3");
                s.Press("frmSwapRanges", "btnOK", "MessageBoxForm");
                s.Press("MessageBoxForm", "OK");
                Assert.True(s.IsOpen("frmSwapRanges"));
                s.Press("frmSwapRanges", "btnCancel");

                s.Click("rbAppendText", "frmAppend");
                // Append pressed without filling anything is answered with a message and stays
                // open.
                s.Press("frmAppend", "btnOK", "MessageBoxForm");
                s.Press("MessageBoxForm", "OK");
                Assert.True(s.IsOpen("frmAppend"));
                s.Press("frmAppend", "btnCancel");

                s.Click("rbTransposeInPlace", "MessageBoxForm");
                // Answering No leaves A1:A2 as they were and writes nothing to B1 or C1.
                s.Press("MessageBoxForm", "No");
                Assert.Equal(new object[] { "a", "b", null, null }, new[] { "A1", "A2", "B1", "C1" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void SplitRulesByTextNumberAndType()
        {
            using (var s = Open("rbSplitColumn", "frmSplitColumnsOrRows", "A1:A5", R("x"), R("y"), R("HEAD"), R(2.0), R(3.0)))
            {
                // the matching cell starts the new column
                s.Fill("frmSplitColumnsOrRows", "rdoTextMatch", true);
                s.Fill("frmSplitColumnsOrRows", "txtMatchText", "head");
                // The match ignores case, 'head' finding 'HEAD', and chkSplitOnCurrent makes HEAD
                // open column C.
                s.Fill("frmSplitColumnsOrRows", "chkSplitOnCurrent", true);
                s.Press("frmSplitColumnsOrRows", "btnOK");
                Assert.Equal(new object[] { "x", "y", "HEAD", 2.0, 3.0 }, new[] { "B1", "B2", "C1", "C2", "C3" }.Select(s.Get).ToArray());

                // a number greater than 1 ends its column
                s.Select("A1:A5");
                s.Click("rbSplitColumn", "frmSplitColumnsOrRows");
                // Each later run writes to its own column, E1 and then H1, so it does not
                // overwrite the earlier outputs.
                s.Fill("frmSplitColumnsOrRows", "txtOutputRange", "E1");
                s.Fill("frmSplitColumnsOrRows", "rdoNumberValue", true);
                s.Fill("frmSplitColumnsOrRows", "cboValueComparer", (int)btSplitValueComparer.GreaterThan);
                // Only 2 and 3 are numbers above 1: x, y, HEAD and 2 fill E, and 3 starts F.
                s.Fill("frmSplitColumnsOrRows", "txtNumberValue", "1");
                s.Press("frmSplitColumnsOrRows", "btnOK");
                Assert.Equal(new object[] { "x", "y", "HEAD", 2.0, 3.0 }, new[] { "E1", "E2", "E3", "E4", "F1" }.Select(s.Get).ToArray());

                // every text cell ends its column: the matching cell never starts the next one for text
                s.Select("A1:A5");
                s.Click("rbSplitColumn", "frmSplitColumnsOrRows");
                s.Fill("frmSplitColumnsOrRows", "txtOutputRange", "H1");
                s.Fill("frmSplitColumnsOrRows", "rdoDataType", true);
                s.Fill("frmSplitColumnsOrRows", "cboDataType", (int)btSplitDataType.Text);
                s.Fill("frmSplitColumnsOrRows", "chkSplitOnCurrent", true);
                // x and y share H, HEAD stands alone in I, and the numbers 2 and 3 share J.
                s.Press("frmSplitColumnsOrRows", "btnOK");
                Assert.Equal(new object[] { "x", "y", "HEAD", 2.0, 3.0 }, new[] { "H1", "H2", "I1", "J1", "J2" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void JoinOptionsReverseQuoteTrimAndLineBreak()
        {
            using (var s = Open("rbJoinColumns", "frmMergeRange", "A1:C1", R(" a ", null, "c")))
            {
                s.Fill("frmMergeRange", "radCustom", true);
                // The delimiter typed as a backslash followed by n becomes a real line break.
                // Reverse order starts with c, trim turns ' a ' into a, the blank B1 adds nothing,
                // and each part is quoted, giving "c", a line break, then "a" in D1.
                s.Fill("frmMergeRange", "txtDelimiter", "\\n");
                s.Fill("frmMergeRange", "chkEnquote", true);
                s.Fill("frmMergeRange", "chkReverseOrder", true);
                s.Fill("frmMergeRange", "chkTrim", true);
                s.Press("frmMergeRange", "btnOK");
                Assert.Equal("\"c\"\n\"a\"", s.Get("D1"));
            }
        }

        [Fact]
        public void RepeatsAcrossRowsAndSeriesOptions()
        {
            using (var s = Open("rbRemoveRepeatData", "frmRepeatingData", "A1:C2", R("a", "a", "b"), R("c", "c", "c")))
            {
                // Across rows, each cell is compared with the one to its left: B1's 'a' repeats A1
                // and is cleared, and in row 2 only A2 keeps 'c'.
                s.Fill("frmRepeatingData", "rdoRows", true);
                s.Press("frmRepeatingData", "btnOK");
                Assert.Equal(new object[] { "a", null, "b", "c", null, null }, new[] { "A1", "B1", "C1", "A2", "B2", "C2" }.Select(s.Get).ToArray());

                // lower-case letter series, restarted in each column; blanks are skipped
                s.Select("A1:C2");
                s.Click("rbAppendText", "frmAppend");
                s.Fill("frmAppend", "rdoPrefixAlphaSeries", true);
                s.Fill("frmAppend", "chkPrefixLowerCase", true);
                s.Fill("frmAppend", "txtPrefixSeparator", ".");
                // Column A gets a and b for its two values, column C starts again at a, and the
                // cleared B1, B2 and C2 get no letter.
                s.Fill("frmAppend", "chkResetSeries", true);
                s.Press("frmAppend", "btnOK");
                Assert.Equal(new object[] { "a.a", null, "a.b", "b.c", null, null }, new[] { "A1", "B1", "C1", "A2", "B2", "C2" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void WholeColumnsAreCutToTheUsedRangeAndAnEmptySelectionChangesNothing()
        {
            using (var s = Run("rbUpperCase", "x", "y"))
            {
                // A:A is cut to the used A1:A2, so the two jobs reach just those cells: lower case
                // turns the 'X' left by rbUpperCase back into 'x'.
                s.Select("A:A");
                s.Click("rbTrimLeft");
                s.Click("rbLowerCase");
                Assert.Equal("x", s.Get("A1"));

                s.Select("A:B");
                s.Click("rbChangeCaseTool", "frmChangeCase");
                // The dialog's input shows A1:A2, the used part of A:B.
                Assert.Equal("A1:A2", s.Control<TextBox>("frmChangeCase", "txtInputRange").Text);
                s.Press("frmChangeCase", "btnCancel");
                Assert.Equal("x", s.Get("A1"));

                // D5:E6 is outside the used range: split and the trim change nothing, and D5 and
                // E5 stay empty.
                s.Select("D5:E6");
                s.Click("rbSplitColumn", "frmSplitColumnsOrRows");
                s.Press("frmSplitColumnsOrRows", "btnOK");
                s.Click("rbTrimText");
                Assert.Equal(new object[] { "x", "y", null, null }, new[] { "A1", "A2", "D5", "E5" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void AppendTextSkipsHiddenRows()
        {
            using (var s = Open("rbAppendText", "frmAppend", "A1:A3", R("a"), R("b"), R("c")))
            {
                // Row 2 is hidden after the dialog is open, before OK.
                Session.Ui(() => ((Excel.Range)s.Sheet.Rows[2]).EntireRow.Hidden = true);
                s.Fill("frmAppend", "txtPrefix", "p");
                // With chkSkipHiddenCells on, 'b' gets no prefix, while A1 and A3 become 'pa' and
                // 'pc', the prefix joined with no separator.
                s.Fill("frmAppend", "chkSkipHiddenCells", true);
                s.Press("frmAppend", "btnOK");
                Assert.Equal(new object[] { "pa", "b", "pc" }, new[] { "A1", "A2", "A3" }.Select(s.Get).ToArray());
            }
        }

        [Fact]
        public void SplitRowKeepsAPickedRow()
        {
            using (var s = Open("rbSplitRow", "frmSplitColumnsOrRows", "A1", R("a", "b", "c", "d", "e")))
            {
                s.Press("frmSplitColumnsOrRows", "btnSelectInputRange", "frmRefEdit");
                // The range picked as A1:E1 replaces the one-cell selection.
                s.Fill("frmRefEdit", "txtRange", "A1:E1");
                s.Press("frmRefEdit", "btnOK", "frmSplitColumnsOrRows");
                s.Press("frmSplitColumnsOrRows", "btnSelectInputRange", "frmRefEdit");
                // Opening the picker again shows the picked A1:E1 rather than the sheet's A1
                // selection, so the split covers the whole row.
                Assert.Equal("A1:E1", s.Control<TextBox>("frmRefEdit", "txtRange").Text);
                s.Press("frmRefEdit", "btnOK", "frmSplitColumnsOrRows");
                s.Fill("frmSplitColumnsOrRows", "numCellCount", 2);
                s.Press("frmSplitColumnsOrRows", "btnOK");
                Assert.Equal(new object[] { "a", "b", "c", "d", "e", null },
                    new[] { "A2", "B2", "A3", "B3", "A4", "B4" }.Select(s.Get).ToArray());
            }
        }

        /// <summary>
        /// The same cross-sheet swap as SwapWithARangePickedOnAnotherSheet, but sheet 2 is
        /// protected just before OK; the test then expects exactly one workbook open.
        /// </summary>
        [Fact]
        public void SwapIntoAProtectedSheetClosesItsWorkBook()
        {
            using (var s = Session.Start())
            {
                Session.Ui(() => { var wb = s.App.ActiveWorkbook; wb.Worksheets.Add(After: wb.Worksheets[1]); });
                s.Put("A1", R("other"));
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets[1]).Activate());
                s.Put("A1", R("mine"));
                s.Select("A1");
                s.Click("rbSwapRanges", "frmSwapRanges");
                s.Press("frmSwapRanges", "btnSelectOutputRange", "frmRefEdit");
                Session.Ui(() => ((Excel.Worksheet)s.App.ActiveWorkbook.Worksheets[2]).Activate());
                s.Select("A1");
                s.Press("frmRefEdit", "btnOK", "frmSwapRanges");
                // Protect with no arguments locks the second sheet's cells without a password.
                Session.Ui(() => ((Excel.Worksheet)s.App.Workbooks[1].Worksheets[2]).Protect());
                s.Press("frmSwapRanges", "btnOK");
                Assert.Equal(1, Session.Ui(() => s.App.Workbooks.Count));
            }
        }
    }
}
