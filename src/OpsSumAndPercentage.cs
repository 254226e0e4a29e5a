using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Globalization;
using Valsavo.Properties;

namespace Valsavo
{
    public static class OpsSumAndPercentage
    {
        public static void CalculateSumAndPercentages(ParsedRange prIn, ParsedRange prOut, ParsedRange prSum, bool addCumPercent, bool hasHeader)
        {
            try
            {
                if (hasHeader)
                {
                    prIn.SetFirstRowAsHeader(true);
                    prOut.SetFirstRowAsHeader(true);
                }

                Range sumCell = XL.App.Range[prSum.FirstCellFullAddress];
                Range firstInCell = XL.App.Range[prIn.FirstCellFullAddress];
                Range firstOutCell = XL.App.Range[prOut.FirstCellFullAddress];

                Range firstCumPercentCell = (addCumPercent && firstOutCell != null) ? firstOutCell.Offset[0, 1] : null;

                if (sumCell == null || firstInCell == null || firstOutCell == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                }
                else
                {
                    string relativeInAddress = prSum.GetMinimalRelativeAddress(prIn);
                    //convert input range reference to an output range reference
                    string sumFormula = "=SUM(" + relativeInAddress + ")";
                    //set formula
                    LocaleUtility.SetFormula(sumCell, sumFormula);

                    try { sumCell.Style = "Total";  }
                    catch { }

                    string relativeOutStartAddress = prOut.GetMinimalRelativeCellAddress(prSum, btRefType.Absolute);

                    //the count of rows
                    int rowCnt = prIn.RowCount;

                    //The first row of the first %
                    int nFirstRow = firstOutCell.Row;

                    //incremental accumulator of number for the first row of the first % and cum %
                    int nAvailRow = nFirstRow;

                    int iRow = firstInCell.Row;
                    int iLastRow = iRow + rowCnt - 1;
                    int i = 0;

                    //If there is a header add % header name and optionally a cum header name
                    if (hasHeader)
                    {
                        if (nFirstRow > 1)
                        {
                            Range cellPercentHeader = firstOutCell.Offset[-1, 0];
                            cellPercentHeader.Value2 = "Percent";
                            Utilities.MRCO(cellPercentHeader);
                        }

                        if (addCumPercent && firstCumPercentCell.Row > 1 && firstCumPercentCell != null)
                        {
                            Range cellCumPercentHeader = firstCumPercentCell.Offset[-1, 0];
                            cellCumPercentHeader.Value2 = "Cumulative";
                            Utilities.MRCO(cellCumPercentHeader);
                        }
                    }

                    while (iRow <= iLastRow)
                    {
                        Range inCell = firstInCell.Offset[i, 0];

                        if (RangeUtilities.GetCellType(inCell) == btCellType.Number)
                        {
                            //Get a string reference for the relative percent for each row
                            string inCellAddress = prOut.GetMinimalRelativeCellAddress(inCell, btRefType.Relative);

                            //Make a formula for the percent
                            string percentFormula = "=" + inCellAddress + "/" + relativeOutStartAddress;

                            //set the range
                            Range percentCell = firstOutCell.Offset[i, 0];

                            if (percentCell != null)
                            {
                                //Set the formula
                                LocaleUtility.SetFormula(percentCell, percentFormula);
                                //Format the number as a percentage.
                                SetPercentageNumberFormat(percentCell);

                                //Check for a first row and add number formats and formulas to % and Cum % cells
                                if (addCumPercent)
                                {
                                    //Set the first row
                                    if (i == 0)
                                    {
                                        //Get an absolute row relative column format for the column out.
                                        string relativeOutAbsFirstAddress = firstCumPercentCell.GetMinimalRelativeCellAddress(firstOutCell, btRefType.AbsRowRelColumn);
                                        
                                        //Set the formula
                                        LocaleUtility.SetFormula(firstCumPercentCell, ("=" + relativeOutAbsFirstAddress));
                                        SetPercentageNumberFormat(firstCumPercentCell);
                                    }
                                    else
                                    {
                                        //Set the next row in the Cum %
                                        Range cumPercentCell = firstCumPercentCell.Offset[i, 0];

                                        string cumRangeAddress = prOut.ColumnLetter + "$" + nFirstRow.ToString() + ":" + prOut.ColumnLetter + nAvailRow.ToString();

                                        //SUM(F$4:F4)
                                        string formulaCum = "=SUM(" + cumRangeAddress + ")";
                                        //Set the formula
                                        LocaleUtility.SetFormula(cumPercentCell, formulaCum);
                                        SetPercentageNumberFormat(cumPercentCell);

                                        Utilities.MRCO(cumPercentCell);
                                    }
                                }

                                Utilities.MRCO(percentCell);
                            }

                            //incrementals
                            i++;
                            iRow++;
                            nAvailRow++;
                            Utilities.MRCO(inCell);
                        }
                        else
                        {
                            Utilities.MRCO(inCell);
                            //0 based index - incriment every time
                            i += 1;
                            iRow += 1;
                            nAvailRow += 1;
                        }
                    }
                    
                }
                Utilities.MRCO(sumCell);
                Utilities.MRCO(firstInCell);
                Utilities.MRCO(firstOutCell);
                Utilities.MRCO(firstCumPercentCell);
            }
            catch (Exception ex)
            {
                //Error Logging
                EventLogger.LogEvent(ex);
            }
         }

        /// <summary>
        /// Sets the percentage number format
        /// </summary>
        /// <remarks>
        /// The cell value is dynamic; it is converted to a string and parsed as a double.
        /// </remarks>
        /// <param name="cell">An excel range.</param>
        private static void SetPercentageNumberFormat(Range  cell)
        {
            try
            {
                //Check for an empty cell
                if (cell != null && cell.Value2 != null)
                {
                    CultureInfo provider = CultureInfo.CurrentCulture;

                    double result;

                    //convert the dynamic to a string then parse it
                    if (Double.TryParse((string)(cell.Value2.ToString()), NumberStyles.Any, provider, out result))
                    {
                        cell.NumberFormat = "0%";
                    }
                }
            }
            catch (Exception ex)
            {
                //Error Logging
                EventLogger.LogEvent(ex);
            }
        }
    }

}
