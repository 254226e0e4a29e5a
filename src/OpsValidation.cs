/*
 * Helpers for list-type data validation. GetValidationListFromRange reads cells into trimmed,
 * non-empty strings. PopulateRangeWithValidationList writes strings down one column and returns
 * the address of the written block. ApplyValidationRules turns an address into a "=address" list
 * formula and puts it on a range with the given input and error messages. A string list can
 * therefore go from one range, through a helper column, into a dropdown on another range. Each
 * method logs and swallows its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AddinExpress.MSO;
using AddinExpress.XL;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace Valsavo
{
    public class OpsValidation
    {
        public static void ApplyValidationRules(Range applyToRange, string validationAddress, bool showInput, string inputTitle, string inputMessage, bool showError, string errorTitle, string errorMessage)
        {
            try
            {
                // The address becomes a list formula; for example Lists!$A$1:$A$3 becomes
                // =Lists!$A$1:$A$3.
                string f = string.Concat("=", validationAddress);
                Validation v = applyToRange.Validation;
                if (v != null)
                {
                    // Any existing rule is deleted first, so the new list rule replaces it rather
                    // than being added beside it.
                    v.Delete();
                    v.Add(XlDVType.xlValidateList, 1, 1, f);
                    v.IgnoreBlank = true;
                    v.InCellDropdown = true;
                    v.ShowInput = showInput;
                    v.InputTitle = inputTitle;
                    v.InputMessage = inputMessage;
                    v.ShowError = showError;
                    v.ErrorTitle = errorTitle;
                    v.ErrorMessage = errorMessage;
                    Utilities.MRCO(v);
                }
            }
            catch (Exception e)
            {
                // If a step after Delete throws, the range can be left with no validation rule at
                // all.
                EventLogger.LogEvent(e);
            }
        } // ApplyValidationRules()


        public static string PopulateRangeWithValidationList(List<string> values, Range outputRange, bool hideColumn)
        {
            // An empty values list, a null first cell or an exception all give back this empty
            // string.
            string str = string.Empty;
            try
            {
                Range dest = outputRange[1, 1] as Range;
                if (dest != null)
                {
                    for (int i = 0; i < values.Count; i++)
                    {
                        // Values are written straight down from the first cell, whatever the size
                        // of outputRange; three values starting at D2 fill D2:D4.
                        Range target = dest.get_Offset(i, 0);
                        if (target != null)
                        {
                            target.Value2 = values[i];
                            // The address is taken only at the last value and spans from the first
                            // cell to that one, for example D2:D4.
                            if (i == values.Count - 1)
                            {
                                Range joint = XL.App.Range[dest, target];
                                if (joint != null)
                                {
                                    str = RangeUtilities.GetFullAddress(joint, true);
                                    Utilities.MRCO(joint);
                                }
                            }
                            Utilities.MRCO(target);
                        }
                    }
                    if (hideColumn)
                    {
                        // The whole column of the first output cell is hidden, not only the
                        // written cells.
                        Range last = dest.EntireColumn;
                        if (last != null)
                        {
                            last.Hidden = true;
                            Utilities.MRCO(last);
                        }
                    }
                    Utilities.MRCO(dest);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            return str;

        } // PopulateRangeWithValidationList()


        /// <summary>
        /// Areas are read in order, each one column by column, top to bottom; A1:B2 yields A1, A2,
        /// B1, B2. Numbers and other values are turned into strings with ToString.
        /// </summary>
        public static List<string> GetValidationListFromRange(Range inputRange, bool sortAndDedup)
        {
            List<string> vals = new List<string>();
            try
            {
                Areas groups = inputRange.Areas;
                int groupCount = groups.Count;
                for (int g = 1; g <= groupCount; g++)
                {
                    Range group = groups[g];
                    int rows = RangeUtilities.GetRangeRowCount(group);
                    int cols = RangeUtilities.GetRangeColumnCount(group);
                    for (int col = 1; col <= cols; col++)
                    {
                        for (int row = 1; row <= rows; row++)
                        {
                            Range v = group[row, col] as Range;
                            if (v != null)
                            {
                                // it's important to filter out empty strings
                                // otherwise the validation dropdown will have a blank line at the top, which is ugly
                                // as well, trim whitespace, and convert any data to strings
                                if (v.Value2 != null)
                                {
                                    string s = v.Value2.ToString().Trim();
                                    if (!string.IsNullOrEmpty(s))
                                    {
                                        vals.Add(s);
                                    }
                                }
                                Utilities.MRCO(v);
                            }
                        }  // next row
                    }  // next col
                    Utilities.MRCO(group);
                }  // next group
                Utilities.MRCO(groups);
                // Sorting uses the default string ordering and Distinct removes only exact
                // matches, so "Apple" and "apple" both stay.
                if (sortAndDedup)
                {
                    // sort and dedup
                    vals = vals.OrderBy(x => x).Distinct().ToList();
                }
            }
            catch (Exception e)
            {
                // After an exception the values read so far are returned, unsorted even if
                // sortAndDedup is true.
                EventLogger.LogEvent(e);
            }
            return vals;
        } // GetValidationListFromRange()

    }
}
