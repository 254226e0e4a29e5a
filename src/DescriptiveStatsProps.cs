/*
 * Bundles the input and output ranges, label flag, function names, alpha and distribution choice
 * for a statistics run as settable properties.
 */
using System.Collections.Generic;

namespace Valsavo
{
    public class DescriptiveStatsProps
    {
        public ParsedRange ParsedRangeInput { get; set; }
        public ParsedRange ParsedRangeOutput { get; set; }
        public bool AddLabels { get; set; }
        /// <summary>
        /// This starts null, so callers must assign a list.
        /// </summary>
        public List<string> FunctionList { get; set; }
        public bool ProcessColumnsSeparately { get; set; }
        public double Alpha { get; set; }
        public btStatsFunctionType StatsFunctionType { get; set; }
        public btStatsConfidenceDistribution StatsConfidenceDistribution { get; set; }
    }
}
