/*
 * Two plain holders store random-fill settings: a target range, a distribution kind, and either
 * numeric bounds with a decimal-place count or date bounds with a format string.
 */
using System;
namespace Valsavo
{
    public class RandomNumericFillProperties
    {
        public ParsedRange ParsedRangeOutput { get; set; }
        public btDistributionType DistributionType { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public int DecimalPlaces { get; set; }

        /// <summary>
        /// Sets nothing, so each property keeps its default: the range is null, both bounds are
        /// zero and DecimalPlaces is zero.
        /// </summary>
        public RandomNumericFillProperties()
        {
        }
    }

    public class RandomDateFillProperties
    {
        public ParsedRange ParsedRangeOutput { get; set; }
        public btDistributionType DistributionType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DateFormat { get; set; }

        /// <summary>
        /// The empty constructor leaves both dates at DateTime.MinValue and the range and format
        /// null.
        /// </summary>
        public RandomDateFillProperties()
        {
        }
    }




}
