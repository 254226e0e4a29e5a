/*
 * Holds the options for adding text before and after cell values as plain auto-properties, with no
 * logic or validation of its own.
 */
namespace Valsavo
{
    public class AppendProperties
    {
        public btAppendOp AppendOperation { get; set; }
        public btAppendOp PrependOperation { get; set; }

        /// <summary>
        /// No property has an initializer, so a new instance has null strings, zero lengths, every
        /// flag false and each enum at its zero value until a caller sets them.
        /// </summary>
        public bool TrimText { get; set; }
        public bool SkipBlanks { get; set; }
        public bool SkipFormulas { get; set; }
        public bool SkipHiddenCells { get; set; }
        public bool SaveWorkbook { get; set; }
        public string TextToPrepend { get; set; }
        public string TextToAppend { get; set; }
        public bool IsPrefixAlphaLowerCase { get; set; }
        public bool IsSuffixAlphaLowerCase { get; set; }
        public bool IsNumericPrefixFixedLength { get; set; }
        public int NumericPrefixLength { get; set; }
        public bool IsNumericSuffixFixedLength { get; set; }
        public int NumericSuffixLength { get; set; }
        public string PrefixSpacer { get; set; }
        public string SuffixSpacer { get; set; }
        public bool ResetSeries { get; set; }
        public ParsedRange ParsedRangeInput { get; set; }
    }
}
