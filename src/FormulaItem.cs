namespace Valsavo
{
    using System;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// A FormulaItem captures all the properties of a range cell that may contain a formula.
    /// </summary>
    public class FormulaItem
    {
        #region Properties

        /// <summary>
        /// Gets or sets CellParsedRange: parse results of the Excel 'Address' property of a cell range
        /// </summary>
        /// <value>
        /// The ParsedRange of the cell range associated with this FormulaItem
        /// </value>
        public ParsedRange CellParsedRange { get; set; }

        /// <summary>
        /// Gets Formula (in A1-style notation) of the cell
        /// </summary>
        public string Formula { get; private set; }

        /// <summary>
        /// Gets FormulaLocal: formula in the localized version of Excel
        /// </summary>
        public string FormulaLocal { get; private set; }

        /// <summary>
        /// Gets FormulaR1C1: formula in RC-style notation
        /// </summary>
        public string FormulaR1C1 { get; private set; }

        /// <summary>
        /// Gets FormulaR1C1Local: formula in RC-style notation in the localized version of Excel
        /// </summary>
        public string FormulaR1C1Local { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the cell is part of an array formula
        /// </summary>
        public bool IsArrayFormula { get; private set; }

        /// <summary>
        /// Gets a value indicating whether cell is locked
        /// </summary>
        public bool CellLocked { get; private set; }
        #endregion

        /// <summary>
        /// Initializes a FormulaItem from the Formula, FormulaLocal, FormulaR1C1, FormulaR1C1Local, HasArray and Locked
        /// properties of a cell, and creates a ParsedRange for the cell to initialize the CellParsedRange property.
        /// </summary>
        /// <param name="cell">
        /// A Microsoft.Office.Interop.Excel Cell
        /// </param>
        public FormulaItem(Range cell)
        {
            this.CellParsedRange = new ParsedRange(cell, false, string.Empty);
            this.Formula = cell.Formula.ToString();
            this.FormulaLocal = cell.FormulaLocal.ToString();
            this.FormulaR1C1 = cell.FormulaR1C1.ToString();
            this.FormulaR1C1Local = cell.FormulaR1C1Local.ToString();
            this.IsArrayFormula = Convert.ToBoolean(cell.HasArray);
            this.CellLocked = Convert.ToBoolean(cell.Locked);
        }
    }
}
