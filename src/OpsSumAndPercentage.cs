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

                Range wsSum = XL.App.Range[prSum.FirstCellFullAddress];
                Range wsIn = XL.App.Range[prIn.FirstCellFullAddress];
                Range wsOut = XL.App.Range[prOut.FirstCellFullAddress];

                Range wsCumPercent = (addCumPercent && wsOut != null) ? wsOut.Offset[0, 1] : null;

                if (wsSum == null || wsIn == null || wsOut == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                }
                else
                {
                    string relativeInAddress = prSum.GetMinimalRelativeAddress(prIn);
                    //convert input range reference to an output range reference
                    string sumFormula = "=SUM(" + relativeInAddress + ")";
                    //set formula
                    LocaleUtility.SetFormula(wsSum, sumFormula);

                    try { wsSum.Style = "Total";  }
                    catch { }

                    string relativeOutStartAddress = prOut.GetMinimalRelativeCellAddress(prSum, btRefType.Absolute);

                    //the count of rows
                    int rowCnt = prIn.RowCount;

                    //The first row of the first %
                    int nFirstRow = wsOut.Row;

                    //incremental accumulator of number for the first row of the first % and cum %
                    int nAvailRow = nFirstRow;

                    int iRow = wsIn.Row;
                    int iLastRow = iRow + rowCnt - 1;
                    int i = 0;

                    //If there is a header add % header name and optionally a cum header name
                    if (hasHeader)
                    {
                        if (nFirstRow > 1)
                        {
                            Range cellPercentHeader = wsOut.Offset[-1, 0];
                            cellPercentHeader.Value2 = "Percent";
                            Utilities.MRCO(cellPercentHeader);
                        }

                        if (addCumPercent && wsCumPercent.Row > 1 && wsCumPercent != null)
                        {
                            Range cellCumPercentHeader = wsCumPercent.Offset[-1, 0];
                            cellCumPercentHeader.Value2 = "Cumulative";
                            Utilities.MRCO(cellCumPercentHeader);
                        }
                    }

                    while (iRow <= iLastRow)
                    {
                        Range wsInCurrentCell = wsIn.Offset[i, 0];

                        if (RangeUtilities.GetCellType(wsInCurrentCell) == btCellType.Number)
                        {
                            //Get a string reference for the relative percent for each row
                            string outPercentFormula = prOut.GetMinimalRelativeCellAddress(wsInCurrentCell, btRefType.Relative);

                            //Make a formula for the percent
                            string rowSumFormula = "=" + outPercentFormula + "/" + relativeOutStartAddress;

                            //set the range
                            Range wsOutCurrentPercentCell = wsOut.Offset[i, 0];

                            if (wsOutCurrentPercentCell != null)
                            {
                                //Set the formula
                                LocaleUtility.SetFormula(wsOutCurrentPercentCell, rowSumFormula);
                                //Format the number as a percentage.
                                SetPercentageNumberFormat(wsOutCurrentPercentCell);

                                //Check for a first row and add number formats and formulas to % and Cum % cells
                                if (addCumPercent)
                                {
                                    //Set the first row
                                    if (i == 0)
                                    {
                                        //Get an absolute row relative column format for the column out.
                                        string relativeOutAbsFirstAddress = wsCumPercent.GetMinimalRelativeCellAddress(wsOut, btRefType.AbsRowRelColumn);
                                        
                                        //Set the formula
                                        LocaleUtility.SetFormula(wsCumPercent, ("=" + relativeOutAbsFirstAddress));
                                        SetPercentageNumberFormat(wsCumPercent);
                                    }
                                    else
                                    {
                                        //Set the next row in the Cum %
                                        Range worksheetCumPercentCell = wsCumPercent.Offset[i, 0];

                                        string relativeFormulaCum = prOut.ColumnLetter + "$" + nFirstRow.ToString() + ":" + prOut.ColumnLetter + nAvailRow.ToString();

                                        //SUM(F$4:F4)
                                        string formulaCum = "=SUM(" + relativeFormulaCum + ")";
                                        //Set the formula
                                        LocaleUtility.SetFormula(worksheetCumPercentCell, formulaCum);
                                        SetPercentageNumberFormat(worksheetCumPercentCell);

                                        Utilities.MRCO(worksheetCumPercentCell);
                                    }
                                }

                                Utilities.MRCO(wsOutCurrentPercentCell);
                            }

                            //incrementals
                            i++;
                            iRow++;
                            nAvailRow++;
                            Utilities.MRCO(wsInCurrentCell);
                        }
                        else
                        {
                            Utilities.MRCO(wsInCurrentCell);
                            //0 based index - incriment every time
                            i += 1;
                            iRow += 1;
                            nAvailRow += 1;
                        }
                    }
                    
                }
                Utilities.MRCO(wsSum);
                Utilities.MRCO(wsIn);
                Utilities.MRCO(wsOut);
                Utilities.MRCO(wsCumPercent);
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
