/*
 * Captures one sheet tab's name, position, colour and chart flag, with NewSheetName and NewIndex
 * starting equal to the originals.
 */
using System;
using System.Drawing;

namespace Valsavo
{
    public class SheetTab
    {
        public string SheetName { get; set; }
        public string NewSheetName { get; set; }
        public int OleColor { get; set; }
        /// <summary>
        /// This is recomputed from OleColor on every read, so it follows any later change to
        /// OleColor.
        /// </summary>
        public System.Drawing.Color DotNetColor { get { return ColorUtilities.ExcelColorToDotNetColor(OleColor); } }
        public Microsoft.Office.Interop.Excel.XlColorIndex ColorIndex { get; set; }
        public int Index { get; set; }
        public int NewIndex { get; set; }
        public string ColorDesc { get; set; }
        public bool IsChart { get; set; }

        public SheetTab(Microsoft.Office.Interop.Excel.Tab tab, int index, string sheetName, bool isChart)
        {
            SheetName = sheetName;
            NewSheetName = sheetName;
            Index = index;
            NewIndex = index;
            IsChart = isChart;

            ColorIndex = tab.ColorIndex;
            OleColor = Convert.ToInt32(tab.Color);
            // A tab whose colour index is none is described as "No Fill"; otherwise the
            // description is the HTML form of the OLE colour read on the line above.
            ColorDesc = ColorIndex == Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexNone ? "No Fill" : ColorUtilities.ExcelColorToHTMLColor(OleColor);
        }
    }
}
