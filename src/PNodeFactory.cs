namespace Valsavo
{
    /// <summary>
    /// Class to reduce duplicate code creating PNode objects
    /// </summary>
    public static class PNodeFactory
    {
        /// <summary>
        /// Creates a PNode for a parent PrecedentSet
        /// </summary>
        /// <param name="ps">PrecedentSet to create a parent PNode for</param>
        /// <returns>Parent PNode</returns>
        public static PNode CreateParentPNode(PrecedentSet ps)
        {
            PNode retVal;
            if (string.IsNullOrEmpty(ps.CellParsedRange.NamedRangeName))
            {
                retVal = new PNode(ps.CellAddress, ps.CellParsedRange);
            }
            else
            {
                retVal = new PNode(ps.CellParsedRange.NamedRangeName, ps.CellParsedRange);
            }

            return retVal;
        }

        /// <summary>
        /// Create a PNode corresponding for a child PrecedentSet
        /// </summary>
        /// <param name="ps">PrecedentSet to create a child PNode for</param>
        /// <returns>Child PNode</returns>
        public static PNode CreateChildPNode(PrecedentSet ps)
        {
            if (ps.IsFormulaDependency)
            {
                return new PNode(ps.CellFormula);
            }
            else if (ps.IsNamedRange)
            {
                return new PNode(ps.PrecedentParsedRange.NamedRangeName, ps.PrecedentParsedRange);
            }
            else
            {
                return new PNode(ps.PrecedentAddress, ps.PrecedentParsedRange);
            }
        }
    }
}
