/*
 * Deletes empty worksheets from the active workbook after the user confirms them in a dialog, then
 * reports the result. BookUtilities supplies the candidate sheet names. The form lets the user
 * adjust that list and choose to save first. OpsDeleteBlanks does the deletion and returns the
 * count used in the final message.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    public static class DeleteEmptySheetsController
    {
        public static void RunDeleteEmptySheets()
        {
            int deletedSheetCount = 0;
            // Set only when the user closes the dialog without OK or when an exception is logged;
            // in both cases no summary message is shown.
            bool cancelled = false;
            try
            {
                Workbook book0 = XL.App.ActiveWorkbook;
                if (book0 != null)
                {
                    // When this list is null or empty the dialog is skipped, deletedSheetCount
                    // stays 0, and the "No empty worksheets" message is shown.
                    List<string> sheetList = BookUtilities.GetEmptySheetNames(book0);
                    if (sheetList != null && sheetList.Count > 0)
                    {
                        frmDeleteEmptySheets frm = new frmDeleteEmptySheets(sheetList);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The target sheets could have been changed in the form
                            sheetList = frm.SheetList;

                            // Save the workbook before deleting empty sheets
                            if (frm.SaveWorkbook)
                            {
                                // Saving happens before deletion, so the saved file still contains
                                // the sheets about to be removed.
                                BookUtilities.SaveWorkbook(book0);
                            }

                            deletedSheetCount = OpsDeleteBlanks.DeleteSheets(book0, sheetList);
                        }
                        else
                        {
                            cancelled = true;
                        }
                    }
                }
            }
            catch (Exception e0)
            {
                EventLogger.LogEvent(e0);
                cancelled = true;
            }

            // Operation was not cancelled
            if (!cancelled)
            {
                string msg = deletedSheetCount == 0 ?
                    "No empty worksheets were found in the current workbook." :
                    string.Format("{0} worksheets have been deleted.", deletedSheetCount);

                string caption = deletedSheetCount == 0 ?
                    "No Empty Worksheets" : "Worksheets Deleted";

                Messages.ShowInfoMsg(msg, caption);
            }
        }
    }
}
