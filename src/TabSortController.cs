/*
 * Gathers every worksheet and chart sheet of the active workbook as SheetTab entries holding its
 * 1-based position, name and a chart flag, shows them in the tab sort dialog and, on OK, passes
 * the dialog's updated list with the same Sheets collection to OpsSheetTabs.SortTabs to reorder
 * the workbook. Each Excel object obtained along the way is passed to Utilities.MRCO once it is no
 * longer needed. Errors are logged through EventLogger.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Valsavo;

namespace Valsavo
{
    public static class TabSortController
    {
        public static void RunTabSorter()
        {
            try
            {
                System.Collections.Generic.List<SheetTab> currentTabs = new System.Collections.Generic.List<SheetTab>();

                Workbook aWorkbook = XL.App.ActiveWorkbook;
                if (aWorkbook != null)
                {
                    Sheets workbookSheets = aWorkbook.Sheets;
                    if (workbookSheets != null)
                    {
                        // Sheets indexing is 1-based, so the loop runs from 1 to Count inclusive
                        // and index is each sheet's original position, e.g. a chart in second
                        // place is recorded with 2.
                        int index = 1;
                        int num = workbookSheets.Count;
                        while (index <= num)
                        {
                            Excel.Worksheet worksheet = workbookSheets[index] as Excel.Worksheet;
                            if (worksheet != null)
                            {
                                Tab tab = worksheet.Tab;
                                // The last argument is false for a worksheet; the chart branch
                                // below passes true.
                                SheetTab temp = new SheetTab(tab, index, worksheet.Name, false);
                                currentTabs.Add(temp);
                                Utilities.MRCO(tab);
                                Utilities.MRCO(worksheet);
                            }
                            else
                            {
                                // Items that are neither worksheet nor chart are skipped, leaving
                                // gaps in the recorded positions.
                                Excel.Chart chart = workbookSheets[index] as Excel.Chart;
                                if (chart != null)
                                {
                                    Tab tab = chart.Tab;
                                    SheetTab temp = new SheetTab(tab, index, chart.Name, true);
                                    currentTabs.Add(temp);
                                    Utilities.MRCO(tab);
                                    Utilities.MRCO(chart);
                                }
                            }
                            index = index + 1;
                        }

                        // With no tabs collected, the dialog is not shown and the collection is
                        // just released.
                        if (currentTabs.Count > 0)
                        {
                            var form = new Forms.frmTabSort(currentTabs);
                            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                currentTabs = form.GetUpdatedTabList();
                                // Sorting uses workbookSheets before it is released below.
                                OpsSheetTabs.SortTabs(workbookSheets, currentTabs);
                            }
                        }

                        Utilities.MRCO(workbookSheets);
                    }
                    Utilities.MRCO(aWorkbook);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
