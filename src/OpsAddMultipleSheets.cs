/*
 * Shows the add-worksheets dialog and, when it returns OK with a non-empty list, appends one new
 * worksheet per list entry to the active workbook, naming each and optionally coloring its tab.
 * OpenAddSheetsForm collects the list and hands it, with the workbook, to AddMultipleSheets, which
 * can also be called directly. Each new sheet goes after whatever sheet is last at that moment, so
 * the entries end up at the end of the workbook in list order. Exceptions in either method are
 * logged through EventLogger rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Valsavo;

namespace Valsavo
{
    public static class OpsAddMultipleSheets
    {
        public static void OpenAddSheetsForm()
        {
            try
            {
                using (var form = new Forms.frmAddWorksheets())
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var incomingWorksheetList = form.WorksheetList;
                    if (incomingWorksheetList != null && incomingWorksheetList.Count > 0)
                    {
                        Workbook workbook = XL.App.ActiveWorkbook;
                        AddMultipleSheets(workbook, incomingWorksheetList);
                        Utilities.MRCO(workbook);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public static void AddMultipleSheets(Excel.Workbook book, System.Collections.Generic.List<WorksheetNameColorSet> sheetList)
        {
            // With no workbook or nothing to add, return before touching Excel.
            if (book == null || sheetList == null || sheetList.Count == 0) { return; }

            try
            {
                Sheets sheets = book.Sheets;

                if (sheets != null)
                {
                    foreach (var n in sheetList)
                    {
                        Excel.Worksheet addedSheet;
                        // Sheets is 1-based, so sheets[sheets.Count] is the last sheet; it is
                        // re-read each pass so the sheet added last time becomes the anchor, e.g.
                        // with 3 sheets and two entries, the first lands at position 4 and the
                        // second at 5.
                        Excel.Worksheet lastWorksheet = sheets[sheets.Count] as Excel.Worksheet;
                        if (lastWorksheet != null)
                        {
                            addedSheet = sheets.Add(Type.Missing, lastWorksheet, Type.Missing, XlSheetType.xlWorksheet) as Excel.Worksheet;
                            Utilities.MRCO(lastWorksheet);
                        }
                        else
                        {
                            // A chart sheet in last position fails the Worksheet cast but is still
                            // a valid After anchor.
                            Excel.Chart chart = sheets[sheets.Count] as Excel.Chart;
                            if (chart != null)
                            {
                                addedSheet = sheets.Add(Type.Missing, chart, Type.Missing, XlSheetType.xlWorksheet) as Excel.Worksheet;
                                Utilities.MRCO(chart);
                            }
                            else
                            {
                                // With no anchor found, Sheets.Add gets no Before or After, so
                                // Excel places the sheet by its default.
                                addedSheet = sheets.Add(Type.Missing, Type.Missing, Type.Missing, XlSheetType.xlWorksheet) as Excel.Worksheet;
                            }
                        }

                        if (addedSheet != null)
                        {
                            // Excel throws here on a duplicate or invalid name; the catch sits
                            // outside the loop, so later entries are not added and this sheet
                            // keeps its default name.
                            addedSheet.Name = n.Name;
                            Excel.Tab tab = addedSheet.Tab;
                            // Only entries flagged with a color change the tab; the others keep
                            // the default tab color.
                            if (n.HasColor)
                            {
                                tab.Color = ColorUtilities.DotNetColorToExcelColor(n.Color);
                            }
                            Utilities.MRCO(tab);
                            Utilities.MRCO(addedSheet);
                        }
                    }

                    Utilities.MRCO(sheets);
                }
            }
            catch (Exception ex)
            {
                // Sheets added before a failure stay in the workbook.
                EventLogger.LogEvent(ex);
            }
        }
    }
}
