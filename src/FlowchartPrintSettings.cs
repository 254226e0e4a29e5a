/*
 * Holds the page settings for printing a flowchart: paper size, orientation and four margins, plus
 * RawKind, which narrows the paper size to a small set of values.
 */
using Microsoft.Office.Interop.Excel;

namespace Valsavo {
    public class FlowchartPrintSettings {
        public XlPaperSize PaperSize { get; set; }
        public XlPageOrientation Orientation { get; set; }
        public double MarginTop { get; set; }
        public double MarginRight { get; set; }
        public double MarginBottom { get; set; }
        public double MarginLeft { get; set; }

        /// <summary>
        /// RawKind maps Tabloid and Ledger to 11x17, keeps Legal, A3, A4 and 11x17 as they are, and
        /// turns every other paper size into Letter. For example, xlPaperB4 gives
        /// (int)xlPaperLetter.
        /// </summary>
        public int RawKind {
            get {
                switch (PaperSize) {
                    case XlPaperSize.xlPaperTabloid:
                        return (int)XlPaperSize.xlPaper11x17;
                    case XlPaperSize.xlPaperLedger:
                        return (int)XlPaperSize.xlPaper11x17;
                    case XlPaperSize.xlPaperLegal:
                        return (int)XlPaperSize.xlPaperLegal;
                    case XlPaperSize.xlPaperA3:
                        return (int)XlPaperSize.xlPaperA3;
                    case XlPaperSize.xlPaperA4:
                        return (int)XlPaperSize.xlPaperA4;
                    case XlPaperSize.xlPaper11x17:
                        return (int)XlPaperSize.xlPaper11x17;
                    default:
                        return (int)XlPaperSize.xlPaperLetter;
                }
            }
        }
    }
}
