/*
 * Writes descriptive-statistics formulas into a worksheet from the settings in a
 * DescriptiveStatsProps object. RunDescriptiveStats suspends triggers, runs either the
 * single-column or the multi-column routine, and resumes triggers in a finally block, so they come
 * back even after an error. Both routines choose function names from the Excel version and the
 * user's options. They then ask GetFormula for each entry of FunctionList and write the results
 * down the output, one row per function. Exceptions are logged and swallowed at each level, so a
 * failure leaves in place any cells already written.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo {
    public static class OpsDescriptiveStats {
        /// <summary>
        /// Controls the Descriptive Statistics operation.
        /// </summary>
        public static void RunDescriptiveStats(DescriptiveStatsProps dsp) {
            // The XLSpeed instance must be the same one for SuspendTriggers and ResumeTriggers,
            // which is why it is created outside the try.
            XLSpeed xls = new XLSpeed();
            try {
                xls.SuspendTriggers();

                // Check if we should process each column separately
                if (dsp.ProcessColumnsSeparately && dsp.ParsedRangeInput.ColumnCount > 1) {
                    // Process multi-column input
                    CalculateMultiColumn(dsp);
                }
                else {
                    // Process single column input
                    CalculateSingleColumn(dsp);
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
            finally {
                xls.ResumeTriggers();
            }
        }

        /// <summary>
        /// Calculate the descriptive statistics, for one column of data.
        /// </summary>
        private static void CalculateSingleColumn(DescriptiveStatsProps dsp) {
            try {
                int numFxns = dsp.FunctionList.Count;
                // The input address is made relative to the output range, so the formulas point
                // back at the input data.
                string relAddr = dsp.ParsedRangeOutput.GetMinimalRelativeAddress(dsp.ParsedRangeInput);

                // Set some of the functions depending on the spreadsheet environment and user selections
                string confidenceFunc = "CONFIDENCE";
                string stdevFunc = "STDEV";
                string varFunc = "VAR";
                // The legacy names stay when the version is 12 or lower, or when an option holds a
                // value other than the two tested. For example, Population on a newer version
                // gives STDEV.P and VAR.P.
                if (XL.Version > 12) {
                    if (dsp.StatsConfidenceDistribution == btStatsConfidenceDistribution.Normal) {
                        confidenceFunc = "CONFIDENCE.NORM";
                    }
                    else if (dsp.StatsConfidenceDistribution == btStatsConfidenceDistribution.StudentsT) {
                        confidenceFunc = "CONFIDENCE.T";
                    }

                    if (dsp.StatsFunctionType == btStatsFunctionType.Sample) {
                        stdevFunc = "STDEV.S";
                    }
                    else if (dsp.StatsFunctionType == btStatsFunctionType.Population) {
                        stdevFunc = "STDEV.P";
                    }

                    if (dsp.StatsFunctionType == btStatsFunctionType.Sample) {
                        varFunc = "VAR.S";
                    }
                    else if (dsp.StatsFunctionType == btStatsFunctionType.Population) {
                        varFunc = "VAR.P";
                    }
                }

                Microsoft.Office.Interop.Excel.Range firstOutCell = XL.App.Range[dsp.ParsedRangeOutput.FirstCellFullAddress];
                Microsoft.Office.Interop.Excel.Worksheet ws = firstOutCell.Worksheet;
                ws.Activate();
                Utilities.MRCO(ws);
                
                // Function n goes n rows below the first output cell. With Mean, Median and Sum,
                // Sum lands at Offset[2,0].
                for (int fxnNum = 0; fxnNum < numFxns; fxnNum++) {
                    Microsoft.Office.Interop.Excel.Range currCell = firstOutCell.Offset[fxnNum, 0];
                    string fxnName = dsp.FunctionList[fxnNum];
                    string formula = GetFormula(fxnName, relAddr, dsp.Alpha, confidenceFunc, stdevFunc, varFunc);

                    // Write the function name if requested
                    if (dsp.AddLabels && currCell.Column > 1) {
                        Microsoft.Office.Interop.Excel.Range curr_cell = currCell.Offset[0, -1];
                        curr_cell.Value = fxnName;
                        Utilities.MRCO(curr_cell);
                    }

                    // Write the formula to the result cell
                    if (!String.IsNullOrEmpty(formula)) {
                        LocaleUtility.SetFormula(currCell, formula);
                    }

                    // Selecting each cell in turn leaves the last written cell selected when the
                    // loop ends.
                    currCell.Select();
                    Utilities.MRCO(currCell);
                }

                Utilities.MRCO(firstOutCell);
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Calculate the descriptive statistics, for multiple columns of data.
        /// </summary>
        private static void CalculateMultiColumn(DescriptiveStatsProps dsp) {
            try {
                int numFxns = dsp.FunctionList.Count;

                // Set some of the functions depending on the spreadsheet environment and user selections
                string confidenceFunc = "CONFIDENCE";
                string stdevFunc = "STDEV";
                string varFunc = "VAR";
                if (XL.Version > 12) {
                    if (dsp.StatsConfidenceDistribution == btStatsConfidenceDistribution.Normal) {
                        confidenceFunc = "CONFIDENCE.NORM";
                    }
                    else if (dsp.StatsConfidenceDistribution == btStatsConfidenceDistribution.StudentsT) {
                        confidenceFunc = "CONFIDENCE.T";
                    }

                    if (dsp.StatsFunctionType == btStatsFunctionType.Sample) {
                        stdevFunc = "STDEV.S";
                    }
                    else if (dsp.StatsFunctionType == btStatsFunctionType.Population) {
                        stdevFunc = "STDEV.P";
                    }

                    if (dsp.StatsFunctionType == btStatsFunctionType.Sample) {
                        varFunc = "VAR.S";
                    }
                    else if (dsp.StatsFunctionType == btStatsFunctionType.Population) {
                        varFunc = "VAR.P";
                    }
                }

                // origRange is the whole input. Each of its columns is cut out below and gets its
                // own output column.
                Microsoft.Office.Interop.Excel.Range origRange = XL.App.Range[dsp.ParsedRangeInput.FullAddress];
                Microsoft.Office.Interop.Excel.Range firstOutCell = XL.App.Range[dsp.ParsedRangeOutput.FirstCellFullAddress];
                Microsoft.Office.Interop.Excel.Worksheet ws = firstOutCell.Worksheet;

                int numRows = dsp.ParsedRangeInput.RowCount;
                int numCols = dsp.ParsedRangeInput.ColumnCount;

                // activate the worksheet where we'll be writing the results
                ws.Activate();
                Utilities.MRCO(ws);

                // For each column in the original range compute the functions and put the results in a row in the result range
                for (int colNum = 0; colNum < numCols; colNum++) {
                    // Range indexing is 1-based, so colNum 0 reads column 1. For input A1:C10,
                    // colNum 1 gives B1 and B10, and so the range B1:B10.
                    Microsoft.Office.Interop.Excel.Range firstCell = origRange[1, colNum + 1] as Microsoft.Office.Interop.Excel.Range;
                    Microsoft.Office.Interop.Excel.Range lastCell = origRange[numRows, colNum + 1] as Microsoft.Office.Interop.Excel.Range;

                    if (firstCell != null && lastCell != null) {
                        Microsoft.Office.Interop.Excel.Range currRng = XL.App.Range[firstCell, lastCell];
                        ParsedRange parsedCurrRng = new ParsedRange(currRng);
                        // Each column is given its own relative address, so the formulas in an
                        // output column refer only to that input column.
                        string relAddr = dsp.ParsedRangeOutput.GetMinimalRelativeAddress(parsedCurrRng);

                        // write the formulas
                        for (int fxnNum = 0; fxnNum < numFxns; fxnNum++) {
                            // Rows hold the functions and columns follow the input columns, so
                            // function 2 for input column 1 goes at Offset[2,1].
                            Microsoft.Office.Interop.Excel.Range currCell = firstOutCell.Offset[fxnNum, colNum];
                            string fxnName = dsp.FunctionList[fxnNum];
                            string formula = GetFormula(fxnName, relAddr, dsp.Alpha, confidenceFunc, stdevFunc, varFunc);

                            // Write the function name if requested
                            if (colNum == 0 && dsp.AddLabels && currCell.Column > 1) {
                                Microsoft.Office.Interop.Excel.Range curr_cell = currCell.Offset[0, -1];
                                curr_cell.Value = fxnName;
                                Utilities.MRCO(curr_cell);
                            }
                            if (!String.IsNullOrEmpty(formula)) {
                                Valsavo.LocaleUtility.SetFormula(currCell, formula);
                            }
                            currCell.Select();
                            Utilities.MRCO(currCell);
                        }
                        // The per-column ranges are passed to MRCO at the end of each iteration,
                        // so they are not kept across columns.
                        Utilities.MRCO(firstCell);
                        Utilities.MRCO(lastCell);
                        Utilities.MRCO(currRng);
                    }
                }

                Utilities.MRCO(origRange);
                Utilities.MRCO(firstOutCell);
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Get the formula of a specific function given a range address, the significance value (alpha), confidence function, and standard deviation function.
        /// </summary>
        private static string GetFormula(string fxnName, string address, double alpha, string conf, string stdev, string vartype) {
            // Names not in the switch return an empty string, and the callers skip those names.
            string result = "";
            switch (fxnName) {
                case "Mean":
                    result = "=AVERAGE(" + address + ")";
                    break;
                case "Standard Error":
                    // The standard error is the chosen standard deviation divided by the square
                    // root of the count of numeric cells.
                    result = string.Format("={0}({1})/SQRT(COUNT({1}))", stdev, address);
                    break;
                case "Median":
                    result = "=MEDIAN(" + address + ")";
                    break;
                case "Mode":
                    // MODE gives #N/A when no value repeats. The ISERROR test turns that into an
                    // empty text result instead of an error cell.
                    result = "=IF(ISERROR(MODE(" + address + ")),\"\",MODE(" + address + "))";
                    break;
                case "Standard Deviation":
                    result = string.Format("={0}({1})", stdev, address);
                    break;
                case "Sample Variance":
                    // The label says Sample, but vartype can be VAR.P when the population option
                    // is chosen.
                    result = string.Format("={0}({1})", vartype, address);
                    break;
                case "Kurtosis":
                    result = "=KURT(" + address + ")";
                    break;
                case "Skewness":
                    result = "=SKEW(" + address + ")";
                    break;
                case "Range":
                    // Range is the difference MAX minus MIN over the same address.
                    result = "=MAX(" + address + ")-MIN(" + address + ")";
                    break;
                case "Minimum":
                    result = "=MIN(" + address + ")";
                    break;
                case "Maximum":
                    result = "=MAX(" + address + ")";
                    break;
                case "Sum":
                    result = "=SUM(" + address + ")";
                    break;
                case "Count":
                    result = "=COUNT(" + address + ")";
                    break;
                case "Confidence Level":
                    // Invariant culture keeps a dot as the decimal point in alpha. For example,
                    // alpha 0.05 with CONFIDENCE.T, STDEV.S and A1:A10 gives =CONFIDENCE.T(0.05,
                    // STDEV.S(A1:A10), COUNT(A1:A10)).
                    result = string.Format(System.Globalization.CultureInfo.InvariantCulture, "={0}({1}, {2}({3}), COUNT({3}))", conf, alpha, stdev, address);
                    break;
                default:
                    break;
            }
            return result;
        }
    }
}
