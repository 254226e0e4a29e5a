/*
 * Describes what is wrong with a cell, in words a report or a cell comment can show. Excel gives
 * a cell that evaluates to an error the error's code as its value (#DIV/0!, #N/A, ...); a number
 * typed as text and a formula left unlocked are the other checks Excel's error checking makes on a
 * single cell. The Visual Audit variant follows the user's error checking options in Excel; the
 * report variant always checks the error value and the number stored as text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static partial class OpsErrorChecks
    {
        /// <summary>
        /// Excel's error values as they come back from Value2, with their meaning.
        /// </summary>
        private static readonly Dictionary<int, string> CellErrorTexts = new Dictionary<int, string>
        {
            { -2146826288, "#NULL! (the ranges in the formula do not intersect)" },
            { -2146826281, "#DIV/0! (division by zero)" },
            { -2146826273, "#VALUE! (a value of the wrong type is used)" },
            { -2146826265, "#REF! (the formula refers to a cell that is not valid)" },
            { -2146826259, "#NAME? (the formula uses a name Excel does not recognize)" },
            { -2146826252, "#NUM! (a number in the formula is not valid)" },
            { -2146826246, "#N/A (a value is not available to the formula)" }
        };

        /// <summary>
        /// The error found in the cell, or "" when the cell has none.
        /// </summary>
        public static string GetCellErrorDescription(Range cell)
        {
            try
            {
                string description = GetErrorValueDescription(cell);
                if (string.IsNullOrEmpty(description))
                    description = GetNumberAsTextDescription(cell);
                return description;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return "";
        }

        /// <summary>
        /// The problems Excel's enabled error checks find in the cell, or "" when there are none.
        /// Without a comment to write only the first problem is looked for; for a comment every
        /// problem found is listed, one per line.
        /// </summary>
        public static string GetVisualAuditCellErrorDescription(Range cell, ErrorCheckingOptions ecOptions, bool addComment)
        {
            List<string> found = new List<string>();
            try
            {
                if (ecOptions == null || ecOptions.EvaluateToError)
                    AddIfAny(found, GetErrorValueDescription(cell));

                if ((found.Count == 0 || addComment) && (ecOptions == null || ecOptions.NumberAsText))
                    AddIfAny(found, GetNumberAsTextDescription(cell));

                if ((found.Count == 0 || addComment) && (ecOptions == null || ecOptions.UnlockedFormulaCells))
                {
                    if (Convert.ToBoolean(cell.HasFormula) && !Convert.ToBoolean(cell.Locked))
                        found.Add("The cell contains a formula but is not locked.");
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return string.Join(Environment.NewLine, found);
        }

        private static string GetErrorValueDescription(Range cell)
        {
            object value = cell.Value2;
            if (value is int)
            {
                string text;
                if (CellErrorTexts.TryGetValue((int)value, out text))
                    return "The cell evaluates to an error: " + text;
            }
            return "";
        }

        private static string GetNumberAsTextDescription(Range cell)
        {
            if (Convert.ToBoolean(cell.HasFormula))
                return "";

            string text = cell.Value2 as string;
            double number;
            if (!string.IsNullOrWhiteSpace(text) &&
                double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                return "The number in this cell is formatted as text or preceded by an apostrophe.";

            return "";
        }

        private static void AddIfAny(List<string> found, string description)
        {
            if (!string.IsNullOrEmpty(description))
                found.Add(description);
        }
    }
}
