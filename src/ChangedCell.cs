/*
 * Records one cell that differs between two Excel ranges. The constructor wraps both cells in
 * ParsedRange objects, keeps the comparison flags, and stores the text to show for each side.
 * Address, Row and Col always come from the second cell. ChangeDesc turns the flags into a
 * readable label each time it is read.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valsavo
{
    public class ChangedCell
    {
        public ParsedRange Cell1ParsedRange { get; private set; }
        public ParsedRange Cell2ParsedRange { get; private set; }
        public btComparisonType ChangeType { get; private set; }
        public string Value1 { get; private set; }
        public string Value2 { get; private set; }
        /// <summary>
        /// Computed on every read, so it always matches ChangeType.
        /// </summary>
        public string ChangeDesc => GetChangeDesc(ChangeType);
        /// <summary>
        /// Location is taken from the second cell only, so sorting and reporting use the second
        /// range's coordinates.
        /// </summary>
        public string Address => Cell2ParsedRange.MinimalAddress;
        public int Row => Cell2ParsedRange.RowNumber;
        public int Col => Cell2ParsedRange.ColumnNumber;

        public ChangedCell(Microsoft.Office.Interop.Excel.Range cell1,
            Microsoft.Office.Interop.Excel.Range cell2,
            btComparisonType changeType)
        {
            Cell1ParsedRange = new ParsedRange(cell1, false, "");
            Cell2ParsedRange = new ParsedRange(cell2, false, "");
            ChangeType = changeType;

            // The Formula flag is checked before Value. When both flags are set, both values hold
            // formulas rather than the displayed text.
            if ((changeType & btComparisonType.Formula) == btComparisonType.Formula)
            {
                Value1 = LocaleUtility.GetFormula(cell1);
                Value2 = LocaleUtility.GetFormula(cell2);
            }
            else if ((changeType & btComparisonType.Value) == btComparisonType.Value)
            {
                // Text is the cell's displayed text, not its raw value. A null Text becomes an
                // empty string.
                Value1 = cell1.Text != null ? cell1.Text.ToString() : "";
                Value2 = cell2.Text != null ? cell2.Text.ToString() : "";
            }
            else
            {
                //They are the same, or the difference is in the format.
                Value1 = "";
                Value2 = "";
            }
        }

        #region private methods

        /// <summary>
        /// For some reason a switch(type) does not work here.
        /// </summary>
        private string GetChangeDesc(btComparisonType type)
        {
            // The order of the checks below fixes the label order. For example, Formula plus
            // CellFormat gives "Formula, Cell format".
            List<string> chgStrings = new List<string>();

            if ((type & btComparisonType.Formula) == btComparisonType.Formula)
                chgStrings.Add("Formula");

            if ((type & btComparisonType.Value) == btComparisonType.Value)
                chgStrings.Add("Value");

            if ((type & btComparisonType.NumberFormat) == btComparisonType.NumberFormat)
                chgStrings.Add("Number format");

            if ((type & btComparisonType.DateFormat) == btComparisonType.DateFormat)
                chgStrings.Add("Date format");

            if ((type & btComparisonType.CellFormat) == btComparisonType.CellFormat)
                chgStrings.Add("Cell format");

            // No matching flags gives "None". Several flags are joined with commas, as in "Value,
            // Number format".
            if (chgStrings.Count == 1)
                return chgStrings[0];
            else if (chgStrings.Count > 1)
                return string.Join(", ", chgStrings);
            else
                return "None";
        }

        #endregion
    }
}
