/*
 * Fills a worksheet range with random numbers or random dates, and the range may be made of
 * several separate blocks. Each public entry resolves the address in its properties object, takes
 * the range's Areas and passes them to a uniform or a normal-distribution filler chosen by
 * DistributionType. Each filler first suspends triggers through an XLSpeed object and puts the
 * bounds in order. It then writes a rounded value into every cell column by column, sets the
 * area's number format, and resumes triggers in its finally block. Failures are logged through
 * EventLogger and swallowed, so callers get no exception, and cells written before a failure keep
 * their values.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class OpsFillData
    {
        /// <summary>
        /// Any DistributionType other than Normal takes the uniform path. An exception while
        /// resolving the address or reading Areas is logged here, and the method returns without
        /// rethrowing.
        /// </summary>
        public static void FillNumberRange(RandomNumericFillProperties props)
        {
            try
            {
                Range rngRange = XL.App.Range[props.ParsedRangeOutput.FullAddress];
                if (rngRange != null)
                {
                    // Areas lets a selection of several separate blocks be filled block by block;
                    // a single block yields one area.
                    Areas areas = rngRange.Areas;
                    if (props.DistributionType == btDistributionType.Normal)
                    {
                        FillAreasWithGaussianNumbers(areas, props);
                    }
                    else
                    {
                        FillAreasWithUniformNumbers(areas, props);
                    }

                    // The Areas and Range objects are handed to MRCO only after the filler has
                    // finished with them.
                    Utilities.MRCO(areas);
                    Utilities.MRCO(rngRange);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                return;
            }
        }

        /// <summary>
        /// Draws each value as NextDouble() * (max - min) + min, which lies in [min, max) before
        /// rounding. For example, min 10, max 20 and a draw of 0.25 give 12.5. Rounding can lift a
        /// value just below max up to max.
        /// </summary>
        private static void FillAreasWithUniformNumbers(Areas areas, RandomNumericFillProperties props)
        {
            XLSpeed speed = new XLSpeed();
            try
            {
                // Triggers stay suspended for the whole fill; ResumeTriggers sits in finally so it
                // runs even when a cell write throws.
                speed.SuspendTriggers();
                // DecimalPlaces 3 gives the format "0.000", while zero or a negative value gives
                // "General". A negative DecimalPlaces, or one above 15, makes Math.Round throw,
                // and the catch below logs that.
                string numberFormat = props.DecimalPlaces > 0 ? "0." + new string('0', props.DecimalPlaces) : "General";

                var min = props.MinValue;
                var max = props.MaxValue;
                // Bounds given in reverse order are swapped rather than rejected; equal bounds
                // fill every cell with that one value.
                if (max < min)
                {
                    min = props.MaxValue;
                    max = props.MinValue;
                }

                var rnd = new Random();
                int areaCount = areas.Count;
                // Areas is a COM collection indexed from 1, hence the 1-based loop up to Count
                // inclusive.
                for (int a = 1; a <= areaCount; a++)
                {
                    Range area = areas.Item[a];
                    int rowCount = RangeUtilities.GetRangeRowCount(area);
                    int columnCount = RangeUtilities.GetRangeColumnCount(area);

                    // Columns form the outer loop, so each column is written top to bottom before
                    // the next one to the right.
                    for (int c = 1; c <= columnCount; c++)
                    {
                        for (int r = 1; r <= rowCount; r++)
                        {
                            Range cell = area.Cells[r, c] as Range;
                            if (cell != null)
                            {
                                // Math.Round with no mode rounds midpoints to even, so 12.25 at
                                // one decimal place becomes 12.2, not 12.3.
                                cell.Value2 = Math.Round(rnd.NextDouble() * (max - min) + min, props.DecimalPlaces);
                                Utilities.MRCO(cell);
                            }
                        }
                    }
                    // The format is set once per area after its values are written, covering the
                    // whole block in one call instead of once per cell.
                    LocaleUtility.SetPropertyInternational(area, "NumberFormatLocal", numberFormat);
                    Utilities.MRCO(area);
                }

                Utilities.MRCO(areas);
                return;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                return;
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Follows the same flow as the uniform filler but takes each value from Gaussian.Next(min,
        /// max). This code only passes the ordered bounds, so how values spread between or beyond
        /// them is decided inside Gaussian.
        /// </summary>
        private static void FillAreasWithGaussianNumbers(Areas areas, RandomNumericFillProperties props)
        {
            XLSpeed speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();
                string numberFormat = props.DecimalPlaces > 0 ? "0." + new string('0', props.DecimalPlaces) : "General";

                var min = props.MinValue;
                var max = props.MaxValue;
                if (max < min)
                {
                    min = props.MaxValue;
                    max = props.MinValue;
                }

                var rnd = new Gaussian() { };
                int areaCount = areas.Count;
                for (int a = 1; a <= areaCount; a++)
                {
                    Range area = areas.Item[a];
                    int rowCount = RangeUtilities.GetRangeRowCount(area);
                    int columnCount = RangeUtilities.GetRangeColumnCount(area);

                    for (int c = 1; c <= columnCount; c++)
                    {
                        for (int r = 1; r <= rowCount; r++)
                        {
                            Range cell = area.Cells[r, c] as Range;
                            if (cell != null)
                            {
                                // Whatever Gaussian returns is rounded to DecimalPlaces before it
                                // is written, so the same Math.Round limits on DecimalPlaces apply
                                // here.
                                cell.Value2 = Math.Round(rnd.Next(min, max), props.DecimalPlaces);
                                Utilities.MRCO(cell);
                            }
                        }
                    }
                    LocaleUtility.SetPropertyInternational(area, "NumberFormatLocal", numberFormat);
                    Utilities.MRCO(area);
                }

                Utilities.MRCO(areas);
                return;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                return;
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Uses the same dispatch as FillNumberRange, but the properties carry StartDate, EndDate
        /// and a DateFormat in place of numeric bounds and decimal places.
        /// </summary>
        public static void FillDateRange(RandomDateFillProperties props)
        {
            try
            {
                Range rngRange = XL.App.Range[props.ParsedRangeOutput.FullAddress];
                if (rngRange != null)
                {
                    Areas areas = rngRange.Areas;
                    if (props.DistributionType == btDistributionType.Normal)
                    {
                        FillAreasWithGaussianDates(areas, props);
                    }
                    else
                    {
                        FillAreasWithUniformDates(areas, props);
                    }

                    Utilities.MRCO(areas);
                    Utilities.MRCO(rngRange);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                return;
            }
        }

        /// <summary>
        /// ToOADate turns each DateTime into a day count with the time of day as its fraction, the
        /// serial form Excel holds in Value2. The uniform draw then works on those serials exactly
        /// as the numeric filler does.
        /// </summary>
        private static void FillAreasWithUniformDates(Areas areas, RandomDateFillProperties props)
        {
            XLSpeed speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();
                double min = props.StartDate.ToOADate();
                double max = props.EndDate.ToOADate();

                // Reversed dates are swapped, so an EndDate before StartDate still yields dates
                // between the two.
                if (max < min)
                {
                    min = props.EndDate.ToOADate();
                    max = props.StartDate.ToOADate();
                }

                var rnd = new Random();
                int areaCount = areas.Count;
                for (int a = 1; a <= areaCount; a++)
                {
                    Range area = areas.Item[a];
                    int rowCount = RangeUtilities.GetRangeRowCount(area);
                    int columnCount = RangeUtilities.GetRangeColumnCount(area);

                    for (int c = 1; c <= columnCount; c++)
                    {
                        for (int r = 1; r <= rowCount; r++)
                        {
                            Range cell = area.Cells[r, c] as Range;
                            if (cell != null)
                            {
                                // Rounding to zero decimals keeps whole days only. For example,
                                // serials 45000 and 45010 with a draw of 0.5 give 45005, which
                                // DateFormat then shows as a date. Any time of day on the bounds
                                // is lost in the result.
                                cell.Value2 = Math.Round(rnd.NextDouble() * (max - min) + min, 0);
                                Utilities.MRCO(cell);
                            }
                        }
                    }
                    // DateFormat is applied as given, through the same NumberFormatLocal setter
                    // the numeric fillers use.
                    LocaleUtility.SetPropertyInternational(area, "NumberFormatLocal", props.DateFormat);
                    Utilities.MRCO(area);
                }

                Utilities.MRCO(areas);
                return;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                return;
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }

        /// <summary>
        /// Follows the same flow as the uniform date filler, with Gaussian.Next supplying each
        /// serial. The tuple swap orders the bounds just as the explicit reassignments do in the
        /// other fillers.
        /// </summary>
        private static void FillAreasWithGaussianDates(Areas areas, RandomDateFillProperties props)
        {
            XLSpeed speed = new XLSpeed();
            try
            {
                speed.SuspendTriggers();
                double min = props.StartDate.ToOADate();
                double max = props.EndDate.ToOADate();

                if (max < min)
                {
                    (min, max) = (max, min);
                }

                Gaussian rnd = new Gaussian() { };
                int areaCount = areas.Count;
                for (int a = 1; a <= areaCount; a++)
                {
                    Range area = areas.Item[a];
                    int rowCount = RangeUtilities.GetRangeRowCount(area);
                    int columnCount = RangeUtilities.GetRangeColumnCount(area);

                    for (int c = 1; c <= columnCount; c++)
                    {
                        for (int r = 1; r <= rowCount; r++)
                        {
                            Range cell = area.Cells[r, c] as Range;
                            if (cell != null)
                            {
                                // The Gaussian result is rounded to a whole-day serial before it
                                // is written, so every cell holds a date with no time part.
                                cell.Value2 = Math.Round(rnd.Next(min, max), 0);
                                Utilities.MRCO(cell);
                            }
                        }
                    }
                    LocaleUtility.SetPropertyInternational(area, "NumberFormatLocal", props.DateFormat);
                    Utilities.MRCO(area);
                }

                Utilities.MRCO(areas);
                return;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                return;
            }
            finally
            {
                speed.ResumeTriggers();
            }
        }
    }
}
