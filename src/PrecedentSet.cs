namespace Valsavo
{
    using System;
    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// PrecedentSet pairs a worksheet cell with one of its precedents. The precedent is either
    /// another range, identified by its ParsedRange and an address relative to the cell, or the
    /// formula of the cell itself. The precedent may occur on a different sheet, and in a different workbook.
    /// </summary>
    public class PrecedentSet
    {
        #region Properties

        /// <summary>
        /// Gets ParsedRange of the cell being examined to add its Precedents to the graph
        /// </summary>
        public ParsedRange CellParsedRange { get; private set; }

        /// <summary>
        /// Gets or sets CellAddress is the Excel cell at the top or "parent" end of the arrow we will be drawing
        /// </summary>
        public string CellAddress { get; set; }

        /// <summary>
        /// Gets ParsedRange of the precedent range
        /// </summary>
        public ParsedRange PrecedentParsedRange { get; private set; }

        /// <summary>
        /// Gets PrecedentAddress is the Excel cell at the bottom or "child" end of the arrow we will be drawing
        /// </summary>
        public string PrecedentAddress { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is a formula dependency, rather than a direct precedent
        /// </summary>
        public bool IsFormulaDependency { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the precedent is a named range
        /// </summary>
        public bool IsNamedRange
        {
            get
            {
                return !string.IsNullOrEmpty(this.PrecedentParsedRange.NamedRangeName);
            }
        }

        /// <summary>
        /// Gets formula of the cell when this is a formula dependency
        /// </summary>
        public string CellFormula { get; private set; }

        /// <summary>
        /// Gets the type of formula where 0=None, 1=Local, 2=External, 4=dependent on formula
        /// </summary>
        public int FormulaType { get; private set; }
        #endregion

        /// <summary>
        /// Initializes a new instance of the PrecedentSet class when a cell's
        /// precedent is the result of a formula
        /// </summary>
        /// <param name="prCell">Cell that has Precedent</param>
        /// <param name="cellFormula">Formula of the cell</param>
        public PrecedentSet(ParsedRange prCell, string cellFormula)
        {
            this.CellParsedRange = prCell;
            this.CellAddress = prCell.MinimalAddress;
            this.PrecedentParsedRange = null;
            this.PrecedentAddress = string.Empty;
            this.IsFormulaDependency = true;
            this.CellFormula = cellFormula;
            if (cellFormula.ToLowerInvariant().Contains(".xls"))
            {
                this.FormulaType = 2;
            }
            else if (cellFormula.IndexOf('!') >= 0)
            {
                this.FormulaType = 1;
            }
            else
            {
                this.FormulaType = 4;
            }
        }

        /// <summary>
        /// Initializes a new instance of the PrecedentSet class when a cell's
        /// precedent is another cell
        /// </summary>
        /// <param name="prCell">Cell that has Precedent</param>
        /// <param name="prPrecedent">Precedent of the cell</param>
        public PrecedentSet(ParsedRange prCell, ParsedRange prPrecedent)
        {
            this.CellParsedRange = prCell;
            this.CellAddress = prCell.MinimalAddress;
            this.PrecedentParsedRange = prPrecedent;
            this.PrecedentAddress = ParsedRangeExt.GetMinimalRelativeAddress(prCell, prPrecedent);
            this.IsFormulaDependency = false;
            this.CellFormula = string.Empty;
            this.FormulaType = 0;
        }
    }
}
