/*
 * Applies numeric transformations to Excel worksheet cells: function-based math, rounding with a
 * matching number format, sign negation, text-to-number conversion, stripping non-digit
 * characters, and zero-padded fixed-width formats. Most entry points create an XLSpeed, call
 * SuspendTriggers before touching cells, and call ResumeTriggers in a finally block. Multi-area
 * ranges are walked area by area through Areas, and each area cell by cell in column-major order,
 * with every COM object passed to Utilities.MRCO once used. Plain math goes through
 * CalculateValueOnData, while Ceiling, Floor and Round are evaluated by Excel in a scratch cell
 * via CalculateValueOnCell. Exceptions are logged through EventLogger and not rethrown, so callers
 * get no failure signal.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using System.Globalization;
using Application = Microsoft.Office.Interop.Excel.Application;


namespace Valsavo
{
    public static class OpsNumeric
    {
        #region Numeric Opeartions on Range Data

        /// <summary>
        /// Reads the range once through RangeData and applies CalculateValueOnData to every value
        /// that parses as a double under the current culture. Values that are null or do not parse
        /// stay in the array unchanged. A multi-cell range is written back in one call. Only
        /// operations handled by CalculateValueOnData's switch are meaningful here.
        /// </summary>
        public static void PerformNumericOpOnDataArray(Range range,
                                                btNumericFxn numericalOp,
                                                double param)
        {
            if (range == null)
                return;

            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                // Paired with ResumeTriggers in the finally block, so triggers are restored even
                // when an exception is caught and logged.
                xlSpeed.SuspendTriggers();
                CultureInfo ci = CultureInfo.CurrentCulture;
                RangeData rangeData = new RangeData(range, false);
                if (rangeData.IsSingleCell)
                {
                    string data = rangeData.SingleCellStringValue;
                    double d;
                    // NumberStyles.Any with the current culture also accepts currency symbols,
                    // thousands separators, exponents and parentheses, so in en-US "(1,234.5)"
                    // parses to -1234.5.
                    if (!string.IsNullOrEmpty(data) && double.TryParse(data, NumberStyles.Any, ci, out d))
                    {
                        range.Value2 = CalculateValueOnData(numericalOp, d, param);
                    }
                }
                else
                {
                    object[,] aData = rangeData.RangeArray;
                    // GetLowerBound and GetUpperBound are used for both dimensions, so the loops
                    // work whether the array Excel returns is 0-based or 1-based.
                    for (int i = aData.GetLowerBound(0); i <= aData.GetUpperBound(0); i++)
                    {
                        for (int j = aData.GetLowerBound(1); j <= aData.GetUpperBound(1); j++)
                        {
                            double d;
                            if (aData[i, j] != null && double.TryParse(aData[i, j].ToString(), NumberStyles.Any, ci, out d))
                            {
                                aData[i, j] = CalculateValueOnData(numericalOp, d, param);
                            }
                        }
                    }
                    // A single bulk write of the whole array, including the untouched entries,
                    // replaces per-cell COM calls.
                    range.set_Value(XlRangeValueDataType.xlRangeValueDefault, aData);
                }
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

        /// <summary>
        /// Rounds the selected cells through Excel's ROUND with param digits, then sets a format
        /// that shows the same number of decimals. For example, param 2 gives "0.00", and param 0
        /// or a negative value gives "0". A negative param rounds left of the decimal point, so
        /// ROUND(1234, -2) yields 1200, shown as "1200".
        /// </summary>
        public static void RoundToX(int param)
        {
            try
            {
                Range range = ComHelper.GetSelectedRange();

                if (range != null)
                {
                    // Rounding runs before the format change, and only on cells that GetCellType
                    // reports as numbers. The format is then applied to the whole selection.
                    PerformNumericOpOnOnRange(range, btNumericFxn.Round, param);

                    string sNumberFormat = "";

                    if (param > 0)
                    {
                        sNumberFormat = ".";

                        for (int i = 0; i < param; i++)
                        {
                            sNumberFormat += "0";
                        }
                    }

                    range.NumberFormat = "0" + sNumberFormat;
                }

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Multiplies every numeric cell in the intersection of the selection and the used range by
        /// -1. It exits without changes while AddinModule reports editing, and it shows an access
        /// message when no intersection is found.
        /// </summary>
        public static void NegateValues()
        {
            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                if (AddinModule.CurrentInstance.IsEditing(true))
                    return;

                Range selRange = ComHelper.GetSelectedAndUsedRangeIntersection();
                if (selRange == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    return;
                }
                xlSpeed.SuspendTriggers();

                Areas plAreas = selRange.Areas;

                // Areas is 1-based, and Count is read once into plCount before the loop starts.
                for (int plCount = plAreas.Count, ind = 1; ind <= plCount; ind++)
                {
                    Range plArea = plAreas[ind];

                    if (plArea != null)
                    {
                        if (plArea.Count == 1)
                        {
                            // The unboxing cast requires Value2 to hold a boxed double. The
                            // GetCellType check limits it to cells reported as numbers.
                            if (RangeUtilities.GetCellType(plArea) == btCellType.Number)
                               plArea.Value2 = -1 * (double)plArea.Value2;
                        }
                        else
                        {
                            int rowCount = RangeUtilities.GetRangeRowCount(plArea);
                            int colCount = RangeUtilities.GetRangeColumnCount(plArea);

                            // Column-major walk: the outer loop is the column and the inner loop
                            // is the row. plArea[x, y] is row x, column y, 1-based relative to the
                            // area.
                            for (int y = 1; y <= colCount; y++)
                            {
                                for (int x = 1; x <= rowCount; x++)
                                {
                                    // The per-cell try lets one failing cell be logged while the
                                    // rest of the area is still processed.
                                    try
                                    {
                                        Range cell = plArea[x, y] as Range;
                                        if (cell == null)
                                            continue;

                                       if (RangeUtilities.GetCellType(cell) == btCellType.Number)
                                         cell.Value2 = (-1 * (double)cell.Value2);

                                        Utilities.MRCO(cell);
                                    }
                                    catch (Exception ex)
                                    {
                                        EventLogger.LogEvent(ex);
                                    }
                                }
                            }
                        }
                        Utilities.MRCO(plArea);
                    }
                }
                Utilities.MRCO(plAreas);
                Utilities.MRCO(selRange);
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


        /// <summary>
        /// Uses the same selection, intersection and traversal as NegateValues, but hands each cell
        /// to ConvertCellText2Number.
        /// </summary>
        public static void ConvertTextToNumber()
        {
            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                if (AddinModule.CurrentInstance.IsEditing(true))
                    return;

                Range selRange = ComHelper.GetSelectedAndUsedRangeIntersection();

                if (selRange == null)
                {
                    Messages.ShowRangeAccessErrMessage();
                    return;
                }

                xlSpeed.SuspendTriggers();

                Areas plAreas = selRange.Areas;

                for (int plCount = plAreas.Count, ind = 1; ind <= plCount; ind++)
                {
                    Range plArea = plAreas[ind];

                    if (plArea != null)
                    {
                        if (plArea.Count == 1)
                        {
                            ConvertCellText2Number(plArea);
                        }
                        else
                        {
                            int rowCount = RangeUtilities.GetRangeRowCount(plArea);
                            int colCount = RangeUtilities.GetRangeColumnCount(plArea);

                            for (int y = 1; y <= colCount; y++)
                            {
                                for (int x = 1; x <= rowCount; x++)
                                {
                                    try
                                    {
                                        Range cell = plArea[x, y] as Range;
                                        if (cell == null)
                                            continue;
                                        ConvertCellText2Number(cell);
                                        Utilities.MRCO(cell);
                                    }
                                    catch (Exception ex)
                                    {
                                        EventLogger.LogEvent(ex);
                                    }
                                }
                            }
                        }
                        Utilities.MRCO(plArea);
                    }
                }
                Utilities.MRCO(plAreas);
                Utilities.MRCO(selRange);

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



        /// <summary>
        /// Parses a cell's displayed text and writes back a real number with a format that keeps
        /// its look. Example: "(£1,234.50)" has its parentheses removed and is marked negative,
        /// then the £ is removed to leave "1,234.50". That parses as 1234.5. Two characters follow
        /// the decimal separator, so the format becomes "£0.00" and the value -1234.5. Text that
        /// still does not parse leaves the cell untouched.
        /// </summary>
        private static void ConvertCellText2Number(Range cell)
        {
            try
            {
                char[] currencySymbols = {'$','£','€','¥'};
                string symbol = "";
                int isNegative = 1;
                bool isCurrencyData = false;
                bool isPercentageData = false;

                // Text is the formatted display string, not the stored value. All spaces are
                // removed, including those between digits.
                string value = cell.Text.ToString().Trim().Replace(" ", "");

                // Any "(" anywhere marks the value negative, and all parentheses are then removed.
                if (value.Contains("("))
                {
                    isNegative = -1;
                    value = value.Replace("(","").Replace(")","");
                }

                // A percent sign takes precedence, so currency symbols are only checked when no
                // "%" is present. In "$5%" the "$" stays, and TryParse then fails.
                if (value.Contains("%"))
                {
                    isPercentageData = true;
                    value = value.Replace("%", "");
                }
                else if (value.IndexOfAny(currencySymbols) >= 0)
                {
                    // Symbols are tried in array order, and only the first one found is removed.
                    // symbol matters afterwards only when isCurrencyData is true.
                    foreach (char c in currencySymbols)
                    {
                        symbol = c.ToString();
                        if (value.Contains(symbol))
                        {
                            value = value.Replace(symbol,"");
                            isCurrencyData = true;
                            break;
                        }
                    }
                }

                double numberValue;
                // This overload uses the current culture with Float and AllowThousands styles, so
                // "1,234.50" and "-5" parse, but a leftover currency symbol does not.
                if(Double.TryParse(value, out numberValue))
                {
                    // The decimal count is the number of characters after Excel's decimal
                    // separator. For "12.5", IndexOf is 2 and Length is 4, so one zero follows the
                    // point: "0.0".
                    int indexOfDecimal = value.IndexOf(XL.App.DecimalSeparator);
                    string formattedNumberFormat = "0";

                    if (indexOfDecimal >= 0)
                    {
                        formattedNumberFormat = "0." + new string('0', value.Length - indexOfDecimal - 1);
                    }

                    if(isPercentageData)
                    {
                        // "12.5%" becomes 0.125 with the format "0.0%", so the cell still displays
                        // 12.5%.
                        numberValue = numberValue /100;
                        formattedNumberFormat = formattedNumberFormat + "%";
                    }
                    else if(isCurrencyData)
                    {
                        formattedNumberFormat = symbol + formattedNumberFormat; ;
                    }
                    
                    // The format is set before the value, so the new number is displayed with it
                    // at once.
                    cell.NumberFormat = formattedNumberFormat;

                    cell.Value2 = numberValue * isNegative;
                }
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        #endregion


        /// <summary>
        /// Applies Ceiling, Floor or Round to every numeric cell of every area by evaluating an
        /// Excel formula in a scratch cell. Other operations reach the default case in
        /// CalculateValueOnCell and leave cells unchanged.
        /// </summary>
        public static void PerformNumericOpOnOnRange(Range inputRange,
                                        btNumericFxn numericalOp,
                                        double param)
        {
            if (inputRange == null)
                return;

            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                xlSpeed.SuspendTriggers();

                CultureInfo ci = CultureInfo.CurrentCulture;

                // A single scratch cell, taken from the row after the used range, is reused for
                // every calculation and cleared at the end.
                Range calcCell = RangeUtilities.GetNextRowCellAfterUsedRange(inputRange, false);

                Areas plAreas = inputRange.Areas;

                for (int plCount = plAreas.Count, ind = 1; ind <= plCount; ind++)
                {
                    Range plArea = plAreas[ind];

                    if (plArea != null)
                    {
                        // A single non-numeric cell falls into the else branch, where the 1x1 loop
                        // checks its type again and skips it.
                        if (plArea.Count == 1 && RangeUtilities.GetCellType(plArea) == btCellType.Number)
                        {
                            double dInputVal = Convert.ToDouble(plArea.Value2);
                            CalculateValueOnCell(numericalOp, dInputVal, param, calcCell, plArea);
                        }
                        else
                        {
                            int rowCount = RangeUtilities.GetRangeRowCount(plArea);
                            int colCount = RangeUtilities.GetRangeColumnCount(plArea);
                            int idxCols = 0;
                            // Cells are reached by Offset from the area's top-left cell. Offsets
                            // are 0-based, so idxRows and idxCols run from 0 to count-1.
                            Range rgStarter = plArea[1, 1] as Range;

                            if (rgStarter != null)
                            {
                                for (int uu = 1; uu <= colCount; uu++)
                                {
                                    int idxRows = 0;
                                    for (int ii = 1; ii <= rowCount; ii++)
                                    {
                                        Range cell = rgStarter.Offset[idxRows, idxCols];

                                        if (RangeUtilities.GetCellType(cell) == btCellType.Number)
                                        {
                                            double dInputVal = Convert.ToDouble(cell.Value2);
                                            CalculateValueOnCell(numericalOp, dInputVal, param, calcCell, cell);
                                        }
                                        idxRows++;
                                        Utilities.MRCO(cell);
                                    }
                                    idxCols++;
                                }

                                Utilities.MRCO(rgStarter);
                            }
                        }
                        Utilities.MRCO(plArea);
                    }
                }
                // Clearing removes the scratch formula and its result, so the sheet is left as it
                // was apart from the target cells.
                calcCell.Clear();
                Utilities.MRCO(calcCell);
                Utilities.MRCO(plAreas);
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


        /// <summary>
        /// Pure .NET calculation on one value. retVal starts at 0.00 and is returned unchanged for
        /// the guarded cases: Inverse of 0, and Log or Log10 of a non-positive value. Out-of-domain
        /// Math calls produce NaN instead of throwing, e.g. Sqrt(-4) or Acos(2). Divide and Modulo
        /// by a zero param give Infinity or NaN.
        /// </summary>
        private static double CalculateValueOnData(btNumericFxn fxn, double dval, double param)
        {
            double retVal = 0.00;

            try
            {
                switch (fxn)
                {
                    case btNumericFxn.AbsVal:
                        {
                            // -3 gives 3, and non-negative values pass through.
                            retVal = (dval < 0) ? (-1.00 * dval) : dval;
                        }
                        break;
                    case btNumericFxn.Acos:
                        {
                            retVal = Math.Acos(dval);
                        }
                        break;
                    case btNumericFxn.Add:
                        {
                            retVal = dval + param;
                        }
                        break;
                    case btNumericFxn.Asin:
                        {
                            retVal = Math.Asin(dval);
                        }
                        break;
                    case btNumericFxn.Atan:
                        {
                            retVal = Math.Atan(dval);
                        }
                        break;
                    case btNumericFxn.Cos:
                        {
                            retVal = Math.Cos(dval);
                        }
                        break;
                    case btNumericFxn.Cosh:
                        {
                            retVal = Math.Cosh(dval);
                        }
                        break;
                    case btNumericFxn.Divide:
                        {
                            retVal = dval / param;
                        }
                        break;
                    case btNumericFxn.Exp:
                        {
                            retVal = Math.Exp(dval);
                        }
                        break;
                    case btNumericFxn.Inverse:
                        {
                            if (dval != 0)
                            {
                                retVal = 1 / dval;
                            }
                        }
                        break;
                    case btNumericFxn.Log:
                        {
                            if ((dval > 0))
                            {
                                retVal = Math.Log(dval);
                            }
                        }
                        break;
                    case btNumericFxn.Log10:
                        {
                            if ((dval > 0))
                            {
                                retVal = Math.Log10(dval);
                            }
                        }
                        break;
                    case btNumericFxn.Max:
                        {
                            // Returns the larger of the value and param. With param 5, a value of
                            // 3 becomes 5 and 8 stays 8, which clamps from below.
                            retVal = (dval >= param) ? dval : param;
                        }
                        break;
                    case btNumericFxn.Min:
                        {
                            retVal = (dval <= param) ? dval : param;
                        }
                        break;
                    case btNumericFxn.Modulo:
                        {
                            retVal = dval % param;
                        }
                        break;
                    case btNumericFxn.Multiply:
                        {
                            retVal = dval * param;
                        }
                        break;
                    case btNumericFxn.NegativeVal:
                        {
                            // Forces a non-positive result: 4 becomes -4, while -4 and 0 stay the
                            // same.
                            retVal = (dval > 0) ? (-1.00 * dval) : dval;
                        }
                        break;
                    case btNumericFxn.Pow:
                        {
                            retVal = Math.Pow(dval, param);
                        }
                        break;
                    case btNumericFxn.Sin:
                        {
                            retVal = Math.Sin(dval);
                        }
                        break;
                    case btNumericFxn.Sinh:
                        {
                            retVal = Math.Sinh(dval);
                        }
                        break;
                    case btNumericFxn.Sqrt:
                        {
                            retVal = Math.Sqrt(dval);
                        }
                        break;
                    case btNumericFxn.Subtract:
                        {
                            retVal = dval - param;
                        }
                        break;
                    case btNumericFxn.Tan:
                        {
                            retVal = Math.Tan(dval);
                        }
                        break;
                    case btNumericFxn.Tanh:
                        {
                            retVal = Math.Tanh(dval);
                        }
                        break;
                    case btNumericFxn.ToggleSign:
                        {
                            retVal = (-1 * dval);
                        }
                        break;
                    case btNumericFxn.Truncate:
                        {
                            // Truncates toward zero, so -2.7 gives -2 and 2.7 gives 2.
                            retVal = Math.Truncate(dval);
                        }
                        break;
                    // Ceiling, Floor, Round and any other unlisted value reach this case and
                    // return 0.00.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex, "");
            }

            return retVal;
        }

        /// <summary>
        /// Builds the formula with invariant culture so numbers use "." as the decimal point. For
        /// example, 2.345 with param 2 gives "=ROUND(2.345, 2)". LocaleUtility.SetFormula writes it
        /// to calcCell, and the evaluated result is copied to targetCell as a plain value. Excel's
        /// own ROUND rounds half away from zero, so ROUND(2.5, 0) gives 3, whereas .NET
        /// Math.Round(2.5) gives 2 by default.
        /// </summary>
        private static void CalculateValueOnCell(btNumericFxn fxn, double dval, double param, Range calcCell, Range targetCell)
        {
            try
            {
                string sFormula = string.Empty;

                switch (fxn)
                {
                    case btNumericFxn.Ceiling:
                        sFormula = string.Format(CultureInfo.InvariantCulture, "=CEILING({0}, {1})", dval, param);
                        break;

                    case btNumericFxn.Floor:
                        sFormula = string.Format(CultureInfo.InvariantCulture, "=FLOOR({0}, {1})", dval, param);
                        break;

                    case btNumericFxn.Round:
                        sFormula = string.Format(CultureInfo.InvariantCulture, "=ROUND({0}, {1})", dval, param);
                        break;

                    default:
                        // Unsupported operations return here without writing anything to the
                        // target cell.
                        return;
                }

                if (!string.IsNullOrEmpty(sFormula))
                {
                    LocaleUtility.SetFormula(calcCell, sFormula);
                    targetCell.Value2 = calcCell.Value2;
                }

            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex, "");
            }
        }


        #region Character Removal Methods

        /// <summary>
        /// For each input cell, writes the string from GetNumericCharactersFromCell into an output
        /// block anchored at prOut's first cell. Areas are stacked downward, with areaRowOffset
        /// growing by 1 per single-cell area and by rowCount otherwise. Example: areas A1:B2 and D5
        /// with output at F1 fill F1:G2, and D5 goes to F3.
        /// </summary>
        public static void ExtractNonNumericCharacters(ParsedRange prIn, ParsedRange prOut, bool includeDecimal, bool includeThousands)
        {
            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                if (AddinModule.CurrentInstance.IsEditing(true))
                    return;

                Range rgIn = XL.App[prIn.FullAddress];
                Range rgOut = XL.App[prOut.FirstCellFullAddress];
                int areaRowOffset = 0;

                xlSpeed.SuspendTriggers();

                Areas plAreas = rgIn.Areas;

                for (int plCount = plAreas.Count, ind = 1; ind <= plCount; ind++)
                {
                    Range plArea = plAreas[ind];

                    if (plArea != null)
                    {
                        if (plArea.Count == 1)
                        {
                            string value = GetNumericCharactersFromCell(plArea, includeDecimal, includeThousands);
                            Range outCell = rgOut.Offset[areaRowOffset, 0];
                            outCell.Value2 = value;
                            Utilities.MRCO(outCell);
                            areaRowOffset++;
                        }
                        else
                        {
                            int rowCount = RangeUtilities.GetRangeRowCount(plArea);
                            int colCount = RangeUtilities.GetRangeColumnCount(plArea);

                            int idxCols = 0;

                            for (int y = 1; y <= colCount; y++)
                            {
                                int idxRows = 0;

                                for (int x = 1; x <= rowCount; x++)
                                {
                                    try
                                    {
                                        // The output position keeps the cell's row and column
                                        // relative to its area, shifted down by the rows used by
                                        // earlier areas.
                                        Range cell = rgOut.Offset[areaRowOffset + idxRows, idxCols];
                                        Range rgIn1 = plArea[x, y] as Range;

                                        string value = GetNumericCharactersFromCell(rgIn1, includeDecimal, includeThousands);

                                        cell.Value2 = value;

                                        Utilities.MRCO(cell);
                                        Utilities.MRCO(rgIn1);
                                    }
                                    catch (Exception ex)
                                    {
                                        EventLogger.LogEvent(ex);
                                    }

                                    idxRows++;
                                }
                                idxCols++;
                            }
                            areaRowOffset += rowCount;
                        }
                        Utilities.MRCO(plArea);
                    }
                }

                Utilities.MRCO(plAreas);
                Utilities.MRCO(rgIn);
                Utilities.MRCO(rgOut);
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

        /// <summary>
        /// Replaces each cell in prIn's range with the string from GetNumericCharactersFromCell,
        /// using the same per-area, column-major walk.
        /// </summary>
        public static void RemoveNonNumericCharacters(ParsedRange prIn, bool includeDecimal, bool includeThousands)
        {
            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                if (AddinModule.CurrentInstance.IsEditing(true))
                    return;

                Range rgIn = XL.App[prIn.FullAddress];

                xlSpeed.SuspendTriggers();

                Areas plAreas = rgIn.Areas;

                for (int plCount = plAreas.Count, ind = 1; ind <= plCount; ind++)
                {
                    Range plArea = plAreas[ind];

                    if (plArea != null)
                    {
                        if (plArea.Count == 1)
                        {
                            plArea.Value2 = GetNumericCharactersFromCell(plArea, includeDecimal, includeThousands);
                        }
                        else
                        {
                            int rowCount = RangeUtilities.GetRangeRowCount(plArea);
                            int colCount = RangeUtilities.GetRangeColumnCount(plArea);

                            for (int y = 1; y <= colCount; y++)
                            {
                                for (int x = 1; x <= rowCount; x++)
                                {
                                    try
                                    {
                                        Range cell = plArea[x, y] as Range;
                                        cell.Value2 = GetNumericCharactersFromCell(cell, includeDecimal, includeThousands);

                                        Utilities.MRCO(cell);
                                    }
                                    catch (Exception ex)
                                    {
                                        EventLogger.LogEvent(ex);
                                    }
                                }

                            }
                        }
                        Utilities.MRCO(plArea);
                    }
                }

                Utilities.MRCO(plAreas);
                Utilities.MRCO(rgIn);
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

        /// <summary>
        /// For Text and Formula cells, keeps the digits from the displayed text, plus a separator
        /// only if that flag is set and the separator occurs at most once. IndexOf equals
        /// LastIndexOf both when the separator appears once and when it is absent (both -1).
        /// Example: "Ref 1.2.3" with includeDecimal gives "123", because "." repeats. Number cells
        /// return the raw Value2 as a string, Date cells return their display text, and any other
        /// type returns "".
        /// </summary>
        private static string GetNumericCharactersFromCell(Range cell, bool includeDecimal, bool includeThousands)
        {
            String retVal = "";

            try
            {
                // Only the first character of Excel's separator strings is compared.
                char sysDecimalSep = XL.App.DecimalSeparator[0];
                char sysThousandsSep = XL.App.ThousandsSeparator[0];

                btCellType cellType = RangeUtilities.GetCellType(cell);

                if (cellType == btCellType.Text || cellType == btCellType.Formula)
                {
                    string cellValue = cell.Text.ToString();

                    bool _includeDecimal = includeDecimal && (cellValue.IndexOf(sysDecimalSep) == cellValue.LastIndexOf(sysDecimalSep));
                    bool _includeThousands = includeThousands && (cellValue.IndexOf(sysThousandsSep) == cellValue.LastIndexOf(sysThousandsSep));

                    int textLength = cellValue.Length;

                    for (int j = 0; j < textLength; j++)
                    {
                        char charVal = cellValue[j];

                        // Char.IsNumber also matches non-ASCII numeric characters, not just 0-9.
                        if (Char.IsNumber(charVal) || (_includeDecimal && charVal == sysDecimalSep) || (_includeThousands && charVal == sysThousandsSep))
                        {
                            retVal = retVal + cellValue[j].ToString();
                        }
                    }

                }
                else if (cellType == btCellType.Number)
                {
                    retVal = Convert.ToString(cell.Value2);
                }
                else if (cellType == btCellType.Date)
                {
                    retVal = Convert.ToString(cell.Text);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return retVal;
        }
        #endregion



        #region Set Cell As Fixed Length Number

        /// <summary>
        /// Builds a zero-padded format of wholeDigits zeros plus optional decimals. For example, 5
        /// and 2 give "00000.00", so 42.5 displays as "00042.50". A non-positive wholeDigits
        /// returns before anything is touched. A return inside the try still runs ResumeTriggers in
        /// the finally block.
        /// </summary>
        public static void SetNumberToFixedWidth(int wholeDigits, int decimalPlaces)
        {
            if (wholeDigits <= 0)
                return;
            
            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                xlSpeed.SuspendTriggers();

                Range rng = ComHelper.GetSelectedRange();

                if (rng == null)
                    return;

                string sNumberFormat = new string('0',wholeDigits);

                if(decimalPlaces > 0)
                {
                    sNumberFormat = sNumberFormat + "." + new string('0', decimalPlaces);
                }

                Areas plAreas = rng.Areas;

                for (int plCount = plAreas.Count, ind = 1; ind <= plCount; ind++)
                {
                    Range plArea = plAreas[ind];

                    if (plArea != null)
                    {
                        if (plArea.Count == 1)
                        {
                            ConvertCellToFormattedNumber(plArea, sNumberFormat);
                        }
                        else
                        {
                            int rowCount = RangeUtilities.GetRangeRowCount(plArea);
                            int colCount = RangeUtilities.GetRangeColumnCount(plArea);

                            int idxCols = 0;

                            Range rgStarter = plArea[1, 1] as Range;

                            if (rgStarter != null)
                            {
                                for (int uu = 1; uu <= colCount; uu++)
                                {
                                    int idxRows = 0;
                                    for (int ii = 1; ii <= rowCount; ii++)
                                    {
                                        Range cell = rgStarter.Offset[idxRows, idxCols];
                                        
                                        ConvertCellToFormattedNumber(cell, sNumberFormat);

                                        idxRows++;
                                        Utilities.MRCO(cell);
                                    }
                                    idxCols++;
                                }

                                Utilities.MRCO(rgStarter);
                            }
                        }
                        Utilities.MRCO(plArea);
                    }
                }

                Utilities.MRCO(plAreas);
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


        /// <summary>
        /// Only values whose string form parses as a double under the current culture are changed.
        /// A text cell holding "42" becomes the number 42 with the new format. Values whose
        /// ToString does not parse, such as a DateTime like "1/2/2020 12:00:00 AM", are left
        /// unchanged.
        /// </summary>
        private static void ConvertCellToFormattedNumber(Range cell, string numberFormat)
        {
            double numValue = 0;

            if(cell.Value != null && Double.TryParse(cell.Value.ToString(), out numValue))
            {
                // The cell is first set to an empty string, then the format is applied, and only
                // then is the number written.
                cell.Value = "";

                cell.NumberFormat = numberFormat;

                cell.Value = numValue;
            }
        }
        #endregion
    }
}
