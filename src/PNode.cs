namespace Valsavo
{
    using System.Collections.Generic;

    /// <summary>
    /// PNode: the dependency tree data structure.
    /// Each node represents a cell, named range or formula and links down to its child nodes.
    /// </summary>
    public class PNode
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the PNode class
        /// </summary>
        /// <param name="address">Address in Excel of this cell</param>
        /// <param name="parsedRange">Parsed results for this cell</param>
        public PNode(string address, ParsedRange parsedRange)
        {
            this.Address = address;
            this.ParsedRange = parsedRange;
            this.IsFormula = false;
            this.Formula = string.Empty;
            this.Children = new List<PNode>();
        }

        /// <summary>
        /// Initializes a new instance of the PNode class containing a formula
        /// </summary>
        /// <param name="formula">Formula in the cell</param>
        public PNode(string formula)
        {
            this.Address = formula;
            this.ParsedRange = null;
            this.IsFormula = true;
            this.Formula = formula;
            this.Children = new List<PNode>();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Excel Address of this node
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets ParsedRange containing Address
        /// </summary>
        public ParsedRange ParsedRange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this node is a formula
        /// </summary>
        public bool IsFormula { get; set; }

        /// <summary>
        /// Gets or sets Formula contained in the cell at Address
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// Gets or sets list of child nodes of this node
        /// </summary>
        public List<PNode> Children { get; set; }
        #endregion
    }
}
