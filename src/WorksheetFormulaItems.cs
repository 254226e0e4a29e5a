/*
 * Pairs a worksheet name with the list of FormulaItem entries for that sheet, both kept as
 * settable properties.
 */
using System.Collections.Generic;

namespace Valsavo
{
    public class WorksheetFormulaItems
    {
        public string SheetName { get; set; }
        public List<FormulaItem> FormulaItemList { get; set; }
        public WorksheetFormulaItems(string sheetName, List<FormulaItem> formulaItems)
        {
            SheetName = sheetName;
            FormulaItemList = formulaItems;
        }
    }
}
