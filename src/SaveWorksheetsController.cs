/*
 * Lets the user export worksheets of the active workbook to separate files through a dialog. The
 * chosen sheet-to-file-name pairs, target folder and move option are then passed to
 * OpsSaveWorksheets.SaveWorksheets. The dialog opens only when the workbook has more than one
 * visible non-chart sheet.
 */
using System;
using System.Collections.Generic;
using Valsavo.Forms;

namespace Valsavo
{
    public static class SaveWorksheetsController
    {
        public static void SaveWorksheetsToFiles()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book0 = XL.App.ActiveWorkbook;
                if (book0 != null)
                {
                    List<SheetItem> sheetList = BookUtilities.GetSheetItemList(book0);
                    int visSheets = 0;
                    // Chart sheets and hidden sheets are left out of the count, so a workbook with
                    // one visible worksheet and any number of charts is refused.
                    foreach (SheetItem item in sheetList)
                    {
                        if (!item.IsChart && !item.IsHidden)
                        {
                            visSheets += 1;
                        }
                    }

                    if (visSheets > 1)
                    {
                        // The using statement covers the if statement, so the form is disposed
                        // after its values are read and the save has run.
                        using (frmSaveWorksheets frm = new frmSaveWorksheets(sheetList))
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            var pairs = frm.SheetFileNamePairs;
                            var folderPath = frm.FolderPath;
                            var moveSheets = frm.MoveSheets;
                            OpsSaveWorksheets.SaveWorksheets(book0, pairs, folderPath, moveSheets);
                        }
                    }
                    else
                    {
                        Messages.ShowInfoMsg("The current workbook has only one visible worksheet.", "Invalid Operation");
                    }

                    // Released on both paths after the visibility check.
                    Utilities.MRCO(book0);
                }
            }
            catch (Exception e0)
            {
                EventLogger.LogEvent(e0);
            }
        }
    }
}
