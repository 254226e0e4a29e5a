/*
 * Recases person-name text in the cells of an Excel range, using options copied in by the
 * constructor. CapitalizeNamesInRange sends each text cell through a fixed chain of steps, each
 * working on the previous step's output: lowercase all-caps input, title-case, fix Mc/Mac words
 * and apostrophes, optionally lower particle words with a few restorations, and recase a trailing
 * suffix. The helpers only read the option fields. Each logs its own exception and returns the
 * string as it then stood, so the later steps still run.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Text.RegularExpressions;
using System.Globalization;
using Office = Microsoft.Office.Core;

#endregion

namespace Valsavo
{
    public class OpsChangeNameCase
    {

        #region Fields

        /// <summary>
        /// When true, text that mixes upper and lower case is left untouched; only all-caps or
        /// all-lowercase values are recased.
        /// </summary>
        private bool _mixedOnly;
        private bool _lowerChild;
        private bool _capitalizeAlBenVan;
        /// <summary>
        /// Each entry is inserted into a regex pattern and is also used verbatim as the
        /// replacement, so the entry's own casing is what lands in the cell.
        /// </summary>
        private List<string> _childOfs;
        private List<string> _macs;
        /// <summary>
        /// Suffixes in the casing they must end up with; the first one that matches wins.
        /// </summary>
        private List<string> _suffixes;

        #endregion


        #region Constructor

        public OpsChangeNameCase(NameCaseProperties nameCaseProperties)
        {
            _mixedOnly = nameCaseProperties.ProcessOnlyMixedCaps;
            _lowerChild = nameCaseProperties.SetChildOfToLower;
            _capitalizeAlBenVan = nameCaseProperties.CapitalizeAlBenVan;
            _childOfs = nameCaseProperties.ChildOfParticles;
            _macs = nameCaseProperties.MacExceptions;
            _suffixes = nameCaseProperties.Suffixes;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Walks the range with 1-based row and column indexes and rewrites only cells classed as
        /// text. Triggers stay suspended for the whole walk and the finally block resumes them,
        /// though an exception logged here ends the walk at that cell.
        /// </summary>
        public void CapitalizeNamesInRange(ParsedRange parsedRange)
        {
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();

                Excel.Range changeCaseRange = XL.App.Range[parsedRange.FullAddress, System.Type.Missing];

                int changeCaseRowCount = RangeUtilities.GetRangeRowCount(changeCaseRange);
                int changeCaseColumnCount = RangeUtilities.GetRangeColumnCount(changeCaseRange);

                for (int i = 1; i <= changeCaseRowCount; i++)
                {
                    for (int j = 1; j <= changeCaseColumnCount; j++)
                    {
                        Excel.Range cell = changeCaseRange.Cells[i, j] as Excel.Range;

                        if (RangeUtilities.GetCellType(cell) == btCellType.Text)
                        {
                            // Only do this with text values; leave all others as-is
                            string value = cell.Text.ToString();

                            bool skip = false;

                            // Text with no letters, such as "12-34", equals both its upper and
                            // lower forms, so it counts as all-caps and is never skipped.
                            bool allCaps = (value == value.ToUpperInvariant());

                            if (_mixedOnly)
                            {
                                bool noCaps = (value == value.ToLowerInvariant());

                                skip = (!allCaps && !noCaps);     // do not process entries that are not all-caps or all-lowercase
                            }

                            if (!skip)
                            {
                                // ToTitleCase leaves fully upper-case words unchanged as acronyms,
                                // so all-caps input is lowered first; "DOE" would otherwise stay
                                // "DOE".
                                if (allCaps)
                                    value = value.ToLowerInvariant();
                                value = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value).Trim();

                                value = SetMcMacApostropheNameCase(value);

                                if (_lowerChild)        // Set child of name parts to lowercase if requested
                                {
                                    value = UncapitalizeChildOfNameParts(value);

                                    // Recapitalizes only when the lowered particle is the first
                                    // word followed by a space, so a leading "al Noor" goes back
                                    // to "Al Noor"; hyphenated or mid-name particles stay
                                    // lowercase.
                                    if (_capitalizeAlBenVan)
                                    {
                                        if (value.StartsWith("al "))
                                            value = "Al " + value.Substring(3);
                                        else if (value.StartsWith("ben "))
                                            value = "Ben " + value.Substring(4);
                                        else if (value.StartsWith("van "))
                                            value = "Van " + value.Substring(4);
                                    }

                                    // Changes the text only when both words are already lowercase
                                    // and surrounded by spaces: "A de la B" becomes "A de La B".
                                    value = value.Replace(" de la ", " de La ");
                                }

                                // Runs last because title-casing turns "III" into "Iii": "DOE III"
                                // is lowered, title-cased to "Doe Iii", then restored to "Doe
                                // III".
                                value = CapitalizeSuffix(value);

                                cell.Value2 = value;
                            }
                        }

                        Utilities.MRCO(cell);
                    }
                }

                Utilities.MRCO(changeCaseRange);

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Applies at most one Mc/Mac rewrite, to the name's start or to its first " Mc"/" Mac"
        /// word, then uppercases the letter after the first apostrophe. Each rewrite keeps the
        /// length, so nameLength stays valid for the apostrophe check.
        /// </summary>
        private string SetMcMacApostropheNameCase(string name)
        {
            //  need to do some basic corrections on certain words, for instance,
            //  "McDonald's" would come out as "Mcdonald'S"...

            try
            {
                int nameLength = name.Length;
                int wordIndex = -1;

                if (name.StartsWith("Mc"))
                {
                    // A length of 3 or more uppercases the third letter, so "Mcgee" becomes
                    // "McGee"; a bare "Mc" is left alone.
                    if (nameLength > 3)
                        name = "Mc" + name.Substring(2, 1).ToUpperInvariant() + name.Substring(3);
                    else if (nameLength > 2)
                        name = "Mc" + name.Substring(2, 1).ToUpperInvariant();
                }
                else if (name.Contains(" Mc"))
                {
                    wordIndex = name.IndexOf(" Mc");

                    // At least one character must follow the letter after " Mc": "Ann Mcgee" has
                    // wordIndex 3 and length 9, and 3 < 5, giving "Ann McGee". A name ending in "
                    // Mc" is unchanged.
                    if (wordIndex > 0 && wordIndex < nameLength - 4)
                        name = name.Substring(0, wordIndex) + " Mc" + name.Substring(wordIndex + 3, 1).ToUpperInvariant() + name.Substring(wordIndex + 4);
                    else if (wordIndex > 0 && wordIndex < nameLength - 3)
                        name = name.Substring(0, wordIndex) + " Mc" + name.Substring(wordIndex + 3, 1).ToUpperInvariant();
                }
                else if (name.StartsWith("Mac") && !name.StartsWith("Mack") && !IsMacException(name))
                {
                    if (nameLength > 4)
                        name = "Mac" + name.Substring(3, 1).ToUpperInvariant() + name.Substring(4);
                    else if (nameLength > 3)
                        name = "Mac" + name.Substring(3, 1).ToUpperInvariant();
                }
                else if (name.Contains(" Mac") && !name.Contains(" Mack") && !IsMacException(name.Substring(name.IndexOf(" Mac") + 1)))
                {
                    // The exception check saw only the text from this " Mac" word onward, while
                    // the " Mack" check covers the whole name.
                    wordIndex = name.IndexOf(" Mac");

                    if (wordIndex > 0 && wordIndex < nameLength - 5)
                        name = name.Substring(0, wordIndex) + " Mac" + name.Substring(wordIndex + 4, 1).ToUpperInvariant() + name.Substring(wordIndex + 5);
                    else if (wordIndex > 0 && wordIndex < nameLength - 4)
                        name = name.Substring(0, wordIndex) + " Mac" + name.Substring(wordIndex + 4, 1).ToUpperInvariant();
                }


                // Needs two characters after the apostrophe: "O'brien" (index 1, length 7) becomes
                // "O'Brien", while "McDonald's" (index 8, length 10) keeps its lowercase "s".
                wordIndex = name.IndexOf("'");

                if (wordIndex >= 0 && wordIndex < nameLength - 2)
                    name = name.Substring(0, wordIndex + 1) + name.Substring(wordIndex + 1, 1).ToUpperInvariant() + name.Substring(wordIndex + 2);

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return name;
        }

        private bool IsMacException(string text)
        {
            // the word at the start of text is kept as a plain capitalized word when it is on the list
            string word = text.Split(' ')[0];
            return _macs.Exists(mac => string.Equals(mac, word, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// For each particle, applies only the first of four patterns that matches: first word
        /// before a space, first word before a hyphen, between spaces, or after a space and before
        /// a hyphen. With "van", "A Van B" matches only the third pattern and becomes "A van B"; a
        /// particle that ends the name matches none.
        /// </summary>
        private string UncapitalizeChildOfNameParts(string name)
        {
            try
            {
                foreach (string childOf in _childOfs)
                {
                    string pattern1 = string.Format(@"^({0})(?=\s)", childOf);           // "van" at start of name...
                    string pattern2 = string.Format(@"^({0})(?=-)", childOf);            // "van" at start of name...
                    string pattern3 = string.Format(@"(?<=\s)({0})(?=\s)", childOf);     // "van" in middle of name...
                    string pattern4 = string.Format(@"(?<=\s)({0})(?=-)", childOf);      // "van" in middle of name...

                    if (Regex.IsMatch(name, pattern1, RegexOptions.IgnoreCase))
                        name = Regex.Replace(name, pattern1, childOf, RegexOptions.IgnoreCase);
                    else if (Regex.IsMatch(name, pattern2, RegexOptions.IgnoreCase))
                        name = Regex.Replace(name, pattern2, childOf, RegexOptions.IgnoreCase);
                    else if (Regex.IsMatch(name, pattern3, RegexOptions.IgnoreCase))
                        name = Regex.Replace(name, pattern3, childOf, RegexOptions.IgnoreCase);
                    else if (Regex.IsMatch(name, pattern4, RegexOptions.IgnoreCase))
                        name = Regex.Replace(name, pattern4, childOf, RegexOptions.IgnoreCase);
                }

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return name;
        }

        /// <summary>
        /// Comparing in lowercase with a leading space matches only a whole last word. The tail of
        /// the entry's length is then replaced by the entry itself, and the first match stops the
        /// search.
        /// </summary>
        private string CapitalizeSuffix(string name)
        {
            try
            {
                int nameLength = name.Length;

                string compareName = name.ToLowerInvariant();

                foreach (string suffixText in _suffixes)
                {
                    string suffix = " " + suffixText.ToLowerInvariant();

                    if (compareName.EndsWith(suffix))
                    {
                        int suffixLength = suffixText.Length;

                        name = name.Substring(0, nameLength - suffixLength) + suffixText;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return name;
        }

        #endregion

    }
}
