/*
 * Holds the options for one trim as plain settable properties. These cover the target range, given
 * both as an address string and as a ParsedRange, and a TrimAll flag. Mirrored left and right
 * groups choose whitespace, a character count, a delimiter with an inclusive flag, or numeric,
 * alphabetic or non-alphanumeric characters.
 */
namespace Valsavo
{
    public class TrimProperties
    {
        public bool TrimAll { get; set; }
        public string RangeAddress { get; set; }
        public ParsedRange ParsedRange { get; set; }

        public bool TrimLeft { get; set; }
        public bool LeftWhitespace { get; set; }
        public bool LeftChars { get; set; }
        /// <summary>
        /// There is no validation here, so a zero or negative count is stored exactly as set.
        /// </summary>
        public int LeftCharCount { get; set; }
        public bool LeftDelim { get; set; }
        public string LeftDelimeter { get; set; }
        public bool LeftDelimInclusive { get; set; }
        public bool LeftNumeric { get; set; }
        public bool LeftAlpha { get; set; }
        public bool LeftNonAlphanumeric { get; set; }

        public bool TrimRight { get; set; }
        public bool RightWhitespace { get; set; }
        public bool RightChars { get; set; }
        public int RightCharCount { get; set; }
        public bool RightDelim { get; set; }
        public string RightDelimeter { get; set; }
        public bool RightDelimInclusive { get; set; }
        public bool RightNumeric { get; set; }
        public bool RightAlpha { get; set; }
        public bool RightNonAlphanumeric { get; set; }
    }
}
