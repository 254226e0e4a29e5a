using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace Valsavo
{
    public static class OpsSubtotals
    {
        /*===========================================================================================================================
         *  Valsavo
         *  
         *  OpsSubtotals
         *  
         *  Contains functions relating to OpsSubtotals for Valsavo, including:
         *  
         *      CreateSubtotals() - iterates over the input range and creates the subtotal table in the output range.  
         *  
         *      GetFormulaInputSourceAddresses() - returns a string containing the relative R1C1 address pertaining to the output range, 
         *              for the input range
         *  
         *      SortRange() - sorts the input range using Excel's sort function.
         *  
         *==========================================================================================================================*/
        public static void CreateSubtotals(ParsedRange prIn, ParsedRange prOut, List<string> outputColumnHeadings, bool hasHeaders, int functionId, 
            List<int> applyColumnOffsets, int labelColumnOffset, bool sortData, bool useValues)
        {
            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                xlSpeed.SuspendTriggers();

                Range inputRange = XL.App.Range[prIn.FullAddress];
                int currentRowIndex = inputRange.Row;

                // don't worry about selecting cell because we're not using any paste values.  We'll preserve the selection
                Range range1BaseCell = inputRange[1, 1] as Range;
                if (range1BaseCell != null)
                {
                    if (sortData)
                        SortRange(inputRange, range1BaseCell, hasHeaders, labelColumnOffset);

                    // let's set up the loop to go through rows
                    int rowsCount = RangeUtilities.GetRangeRowCount(inputRange);
                    int endRow = currentRowIndex + rowsCount - 1;

                    int labelRowIndex = 0; // this is to compensate for the top end of loop

                    if (hasHeaders)
                    {
                        currentRowIndex = currentRowIndex + 1;  // skip the header row in the input
                        labelRowIndex = labelRowIndex + 1;      // add 1 to accomodate raising currentRowIndex by 1
                    }

                    // for performance reasons, we will add the subtotal rows to the output range as an array, instead of piecemeal.
                    SubtotalOutput outputObj = new SubtotalOutput(prOut.FirstCellFullAddress, useValues);

                    outputObj.CreateHeadings(outputColumnHeadings);

                    // collects the cells whose formula errors are to be ignored
                    List<string> errorCells = new List<string>();

                    // initialize range cells
                    int dataCurrentRowIndex = currentRowIndex;
                    int dataCurrentColumnIndex = range1BaseCell.Column;

                    List<int> dataColumns = new List<int>();
                    foreach (int columnOffset in applyColumnOffsets)
                    {
                        dataColumns.Add(dataCurrentColumnIndex + columnOffset);
                    }

                    while (currentRowIndex <= endRow)
                    {
                        Range label1 = range1BaseCell.Offset[labelRowIndex, labelColumnOffset];

                        // we add the cell to a range.  As it iterates, we construct the output array of strings
                        string previousLabel, currentLabel;

                        if ((label1.Value2 != null))
                            previousLabel = label1.Value2.ToString();
                        else
                            previousLabel = "";

                        // check if this is the last row
                        if (currentRowIndex < endRow)
                        {
                            Range label2 = range1BaseCell.Offset[labelRowIndex + 1, labelColumnOffset];
                            if (label2 != null)
                            {
                                if ((label2.Value2 != null))
                                    currentLabel = label2.Value2.ToString();
                                else
                                    currentLabel = "";

                                if (previousLabel != currentLabel)
                                {
                                    // add subtotals to array
                                    List<string> formulaInputSourceAddresses = GetFormulaInputSourceAddresses(prIn, prOut, dataCurrentRowIndex, currentRowIndex,
                                        dataColumns);
                                    outputObj.AddSubtotalRow(previousLabel, functionId, formulaInputSourceAddresses, errorCells);
                                    dataCurrentRowIndex = currentRowIndex + 1;
                                }

                                Utilities.MRCO(label2);
                            }
                        }
                        else
                        {
                            List<string> formulaInputSourceAddresses = GetFormulaInputSourceAddresses(prIn, prOut, dataCurrentRowIndex, currentRowIndex,
                                dataColumns);
                            outputObj.AddSubtotalRow(previousLabel, functionId, formulaInputSourceAddresses, errorCells);
                        }

                        currentRowIndex++;
                        labelRowIndex++; // compensate for the loop
                    }

                    Utilities.MRCO(range1BaseCell);

                    /*==========================================================================================
                     *  
                     *  If the count of error cell entries > 0, then add it as a parameter to IgnoreFormulaErrors()
                     *===========================================================================================*/

                    if (errorCells.Count > 0)
                    {
                        outputObj.IgnoreFormulaErrors(errorCells);
                    }
                }

                Utilities.MRCO(inputRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Subtotals");
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }

        /*======================================================================
         *  GetFormulaInputSourceAddresses()
         *  
         *  Returns the a string containing the relative R1C1 address pertaining 
         *  to the output range, for the input range.
         *  
         *  This function returns the address of each range as relative to the
         *  label location, eg, current R1C1 location
         *  
         *=====================================================================*/

        private static List<string> GetFormulaInputSourceAddresses(ParsedRange parsedRangeInput, ParsedRange parsedRangeOutput, int r1, int r2, List<int> cols)
        {
            List<string> addresses = new List<string>();
            foreach (int column in cols)
            {
                ParsedRange pr = new ParsedRange(parsedRangeInput, r1, column, r2, column, false, "");
                string address = parsedRangeOutput.GetMinimalRelativeAddress(pr);
                addresses.Add(address);
            }

            return addresses;
        }

        private static void SortRange(Range inputRange, Range baseCell, bool hasHeaders, int labelColumnOffset)
        {
            try
            {
                // set up for default sort
                object missing = Type.Missing;
                Range labelRange = baseCell.Offset[0, labelColumnOffset];

                XlYesNoGuess hasHdr;

                if (hasHeaders)
                    hasHdr = XlYesNoGuess.xlYes;
                else
                    hasHdr = XlYesNoGuess.xlNo;

                inputRange.Sort(labelRange, XlSortOrder.xlAscending, missing, missing, XlSortOrder.xlAscending, missing, XlSortOrder.xlAscending,
                    hasHdr, missing, missing, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal,
                    XlSortDataOption.xlSortNormal);

                Utilities.MRCO(labelRange);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }
    }
}
