/*
 * Groups the options of a split as plain settable properties: enum choices, the number, text or
 * cell count to split on, and input and output ranges.
 */
namespace Valsavo
{
    public class SplitProperties
    {
        public btSplitType SplitType { get; set; }
        public btSplitDataType SplitDataType { get; set; }
        public btSplitValueComparer SplitValueComparer { get; set; }
        public btSplitCriteriaType SplitCriteriaType { get; set; }
        public btSplitTextMatchPattern SplitTextMatchType { get; set; }

        /// <summary>
        /// With no initializers, these three start at 0.0, null and 0 until a caller sets them.
        /// </summary>
        public double SplitOnNumberValue { get; set; }
        public string SplitOnTextValue { get; set; }
        public int SplitOnCellCount { get; set; }
        public bool IsCaseSensitive { get; set; }
        public bool IsSplitOnCurrent { get; set; }

        public ParsedRange InputRange { get; set; }
        public ParsedRange OutputCell { get; set; }
    }
}
