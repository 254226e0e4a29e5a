/*
 * Applies each item's hidden flag to the matching sheet of an Excel workbook through COM interop.
 * Each SheetItem2 is looked up by Name in the workbook's Sheets collection and cast to Chart or
 * Worksheet according to IsChart. Its Visible is then set to hidden or visible from IsHidden. The
 * Sheets collection and each chart or worksheet found are passed to Utilities.MRCO in finally
 * blocks once they are done with. Any exception ends the loop and goes to EventLogger.LogEvent
 * instead of propagating, so items after the failing one keep their current visibility.
 */
using System.Collections.Generic;
using System;
using Excel = Microsoft.Office.Interop.Excel;
namespace Valsavo
{
    public static class OpsQuickHide
    {

        public static void ChangeSheetItemsVisibility(Excel.Workbook book, List<SheetItem2> items)
        {
            try
            {
                Excel.Sheets xlSheets = book.Sheets as Excel.Sheets;
                if (xlSheets != null)
                {
                    try
                    {
                    foreach (SheetItem2 s in items)
                    {
                        if (s.IsChart)
                        {
                            // If IsChart does not match the sheet's real type, the as cast yields
                            // null and the item is skipped without notice.
                            Excel.Chart cht = xlSheets[s.Name] as Excel.Chart;
                            if (cht != null)
                            {
                                try
                                {
                                if (s.IsHidden)
                                {
                                    cht.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                                }
                                else
                                {
                                    cht.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                                }
                                }
                                finally
                                {
                                Utilities.MRCO(cht);
                                }
                            }
                        }
                        else
                        {
                            Excel.Worksheet ws = xlSheets[s.Name] as Excel.Worksheet;
                            if (ws != null)
                            {
                                try
                                {
                                if (s.IsHidden)
                                {
                                    // Excel rejects hiding a workbook's last visible sheet; that
                                    // exception leaves the loop through the outer catch.
                                    ws.Visible = Excel.XlSheetVisibility.xlSheetHidden;
                                }
                                else
                                {
                                    ws.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                                }
                                }
                                finally
                                {
                                Utilities.MRCO(ws);
                                }
                            }
                        }
                    }
                    }
                    finally
                    {
                    Utilities.MRCO(xlSheets);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }
        }
    }
}
