using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace Valsavo
{
    /// <summary>
    /// Provides text case conversion operations for Excel ranges.
    /// </summary>
    public static class OpsChangeCase
    {
        /// <summary>
        /// Changes the text case of a specified range in Excel using form input parameters.
        /// </summary>
        /// <param name="caseType">The case transformation type to apply to the text.</param>
        /// <param name="parsedRange">The ParsedRange object containing the target worksheet range address.</param>
        /// <param name="trim">Whether to trim leading and trailing whitespace from the text values.</param>
        public static void ChangeCaseFromformInput(btCaseType caseType, ParsedRange parsedRange, bool trim)
        {
            try
            {
                var sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                {
                    Messages.ShowSheetAccessErrMessage();
                    return;
                }

                var wholeRange = sheet.Range[parsedRange.FullAddressAbs];
                if (wholeRange == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    Utilities.MRCO(sheet);

                    return;
                }

                var worksheet = wholeRange.Worksheet;
                var usedRng = worksheet.UsedRange;
                var inputRange = RangeUtilities.RangeIntersection(wholeRange, usedRng) ?? wholeRange;

                ChangeCaseInRange(caseType, inputRange, trim);

                Utilities.MRCO(inputRange);
                Utilities.MRCO(usedRng);
                Utilities.MRCO(wholeRange);
                Utilities.MRCO(worksheet);
                Utilities.MRCO(sheet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }


        /// <summary>
        /// Changes the case of the currently selected Excel range based on the specified case type.
        /// </summary>
        /// <param name="caseType">The case transformation type to apply to the selected range.</param>
        public static void ChangeSelectedRange(btCaseType caseType)
        {
            var xSpeed = new XLSpeed();
            try
            {
                // Avoid entering text while in edit mode
                if (AddinModule.CurrentInstance.IsEditing(true))
                    return;

                xSpeed.SuspendTriggers();

                var selectedRange = ComHelper.GetSelectedAndUsedRangeIntersection();
                if (selectedRange != null)
                {
                    ChangeCaseInRange(caseType, selectedRange, true);
                    Utilities.MRCO(selectedRange);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xSpeed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Converts the text in Excel cells to the specified case format.
        /// </summary>
        /// <param name="caseType">The target case format to convert text to.</param>
        /// <param name="inputRange">The Excel range containing cells to modify.</param>
        /// <param name="trim">Specifies whether to trim leading and trailing spaces from the text.</param>
        private static void ChangeCaseInRange(btCaseType caseType, Range inputRange, bool trim)
        {
            var xSpeed = new XLSpeed();
            try
            {
                xSpeed.SuspendTriggers();
                var areas = inputRange.Areas;

                for (var i = 1; i <= areas.Count; i++)
                {
                    var inputArea = areas[i];
                    var rows = RangeUtilities.GetRangeRowCount(inputArea);
                    var cols = RangeUtilities.GetRangeColumnCount(inputArea);

                    for (var col = 1; col <= cols; col++)
                    {
                        for (var row = 1; row <= rows; row++)
                        {
                            var cell = inputArea[row, col] as Range;
                            if (cell != null)
                            {
                                if (Convert.ToBoolean(cell.HasFormula))
                                {
                                    Utilities.MRCO(cell);
                                    continue;
                                }

                                if (cell.Value2 is string)
                                {
                                    var newText = Convert.ToString(cell.Value2.ToString());
                                    if (trim)
                                        newText = newText.Trim();

                                    if (!string.IsNullOrEmpty(newText))
                                    {
                                        switch (caseType)
                                        {
                                            case btCaseType.Lower:
                                                cell.Value2 = newText.ToLowerInvariant();
                                                break;
                                            case btCaseType.Upper:
                                                cell.Value2 = newText.ToUpperInvariant();
                                                break;
                                            case btCaseType.Sentence:
                                                cell.Value2 = ToSentence(newText);
                                                break;
                                            case btCaseType.Title:
                                                cell.Value2 = ToTitle(newText);
                                                break;
                                        }
                                    }
                                }

                                Utilities.MRCO(cell);
                            }
                        }
                    }

                    Utilities.MRCO(inputArea);
                }

                Utilities.MRCO(inputRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xSpeed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Converts text to sentence case by capitalizing the first letter of each sentence separated by periods.
        /// </summary>
        /// <param name="text">The text string to convert to sentence case.</param>
        /// <returns>The text string with each sentence properly capitalized.</returns>
        public static string ToSentence(string text)
        {
            char[] charArray = { '.' };
            var sentenceArray = text.Split(charArray);
            var sentCount = sentenceArray.Length;

            try
            {
                for (var i = 0; i < sentCount; i++)
                {
                    if (sentenceArray[i] != Convert.ToString('.', CultureInfo.InvariantCulture))
                    {
                        var textLength = sentenceArray[i].Length;

                        var k = 0;
                        var first = false;
                        var newText = "";

                        while (k < textLength)
                        {
                            if (sentenceArray[i][k] == ' ')
                                newText += " ";
                            else
                            {
                                if (!first)
                                {
                                    newText += Convert.ToString(sentenceArray[i][k], CultureInfo.InvariantCulture)
                                        .ToUpperInvariant();
                                    first = true;
                                }
                                else
                                {
                                    newText += sentenceArray[i].Substring(k).ToLowerInvariant();
                                    break;
                                }
                            }

                            k += 1;
                        }

                        sentenceArray[i] = newText;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return string.Join(Convert.ToString('.', CultureInfo.InvariantCulture), sentenceArray);
        }

        /// <summary>
        /// Converts text to title case using Excel's PROPER function and replaces specified terms with custom casing.
        /// </summary>
        /// <param name="text">The text string to convert to title case.</param>
        /// <param name="specialLower">The replacement strings, matched by index to the entries of specialUpper.</param>
        /// <param name="specialUpper">A list of strings to replace with their corresponding special casing equivalents.</param>
        /// <returns>The text converted to title case with special term casing applied.</returns>
        public static string ToTitle(string text, List<string> specialLower, List<string> specialUpper)
        {
            var newText = text;

            try
            {
                newText = XL.App.WorksheetFunction.Proper(newText);
                var repl = true;
                while (repl)
                {
                    repl = false;
                    for (var i = 0; i < specialUpper.Count; i++)
                        if (newText.Contains(specialUpper[i]))
                        {
                            newText = newText.Replace(specialUpper[i], specialLower[i]);
                            repl = true;
                        }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return newText;
        }

        /// <summary>
        /// Converts text to title case by capitalizing the first letter of each word.
        /// </summary>
        /// <param name="text">The text to convert to title case.</param>
        /// <returns>The text converted to title case with each word's first letter capitalized.</returns>
        public static string ToTitle(string text)
        {
            return string.Join(" ", text.Split(new[] { ' ' }, StringSplitOptions.None)
                .Select(v => v.Length <= 1 ? v.ToUpperInvariant() : v[0].ToString().ToUpperInvariant() + v.Substring(1).ToLowerInvariant()));
        }

    }
}
