using System;
using System.Windows.Forms;

namespace Valsavo
{
    /// <summary>
    /// Static helper class for validating range addresses in textboxes.
    /// </summary>
    public static class RangeTextboxValidator
    {
        /// <summary>
        /// Validates the range address in a textbox and returns a parsed range object if valid.
        /// Displays an error message and sets focus to the textbox if the range is invalid.
        /// </summary>
        /// <param name="tb">The textbox containing the range address to validate</param>
        /// <param name="rangeName">The display name of the range for error messages (e.g., "Input", "Output")</param>
        /// <returns>A ParsedRange object if valid, null if invalid</returns>
        public static ParsedRange IsValid(TextBox tb, string rangeName)
        {
            ParsedRange result = null;
            try
            {
                result = ParsedRangeFactory.CreateParsedRange(tb.Text.Trim());
                if (result == null)
                {
                    var msg = "The " + rangeName + " range address is not valid. Please click the button to the right of the range field to select a valid range.";
                    var title = "Invalid Range";
                    Messages.ShowErrMsg(msg, title);

                    tb.Focus();
                    return null;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }
    }
}
