/*
 * Holds the circular-reference results for a workbook: a per-sheet list of cells, each recording
 * its parsed location and formula text, read through ParsedRange and LocaleUtility when built from
 * a live Excel cell.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class WorksheetCircularReferences
    {
        public string SheetName { get; set; }
        public List<CircularReferenceError> SheetCircRefList { get; set; }
        public WorksheetCircularReferences(string sheetName, List<CircularReferenceError> sheetCircRefs)
        {
            SheetName = sheetName;
            SheetCircRefList = sheetCircRefs;
        }
    }

    public class CircularReferenceError
    {
        public ParsedRange CellParsedRange { get; set; }
        public string Formula { get; set; }
        /// <summary>
        /// Reads location and formula from the cell at construction, so later changes to the
        /// worksheet are not reflected here.
        /// </summary>
        public CircularReferenceError(Range cell)
        {
            CellParsedRange = new ParsedRange(cell);
            Formula = LocaleUtility.GetFormula(cell);
        }
    }
}
