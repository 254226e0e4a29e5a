/*
 * Holds spreadsheet-check results per worksheet, each CellError pairing a cell's parsed location
 * with a text description, plus a small name/text item for list controls.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;

namespace Valsavo
{
    public class WorksheetCellErrors
    {
        public string SheetName { get; set; }
        public List<CellError> CellErrorList { get; set; }
        public WorksheetCellErrors(string sheetName, List<CellError> cellErrors)
        {
            SheetName = sheetName;
            CellErrorList = cellErrors;
        }
    }

    public class CellError
    {
        public ParsedRange CellParsedRange { get; set; }
        public string ErrorDescription { get; set; }
        public CellError(Range cell, string description)
        {
            CellParsedRange = new ParsedRange(cell);
            ErrorDescription = description;
        }
    }

    public class CheckListBoxStyleItem
    {
        public string Name;
        public string Text;
        /// <summary>
        /// Returning Text means any control that displays items through ToString shows Text, while
        /// Name stays available to code.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
