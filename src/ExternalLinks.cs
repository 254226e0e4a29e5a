/*
 * Records formulas that refer outside the workbook, one ExternalFormulaReference per cell holding
 * its parsed location, the formula text and the kind of reference, grouped per worksheet by
 * WorksheetExternalFormulaReferences.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class WorksheetExternalFormulaReferences
    {
        public string SheetName { get; set; }
        public List<ExternalFormulaReference> SheetExternalRefList { get; set; }
        public WorksheetExternalFormulaReferences(string sheetName, List<ExternalFormulaReference> sheetExternalRefs)
        {
            SheetName = sheetName;
            SheetExternalRefList = sheetExternalRefs;
        }
    }

    public class ExternalFormulaReference
    {
        public btExternalReferenceType ReferenceType { get; set; }
        public ParsedRange CellParsedRange { get; set; }
        public string Formula { get; set; }
        /// <summary>
        /// The formula is taken as given rather than read from the cell, so it is whatever text the
        /// caller examined.
        /// </summary>
        public ExternalFormulaReference(Range cell, string formula, btExternalReferenceType refType)
        {
            CellParsedRange = new ParsedRange(cell);
            Formula = formula;
            ReferenceType = refType;
        }
    }
}
