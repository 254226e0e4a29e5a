using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;

namespace Valsavo
{
    public static class OpsSaveWorksheets
    {
        /*===============================================================================================
         *  
         *  This function allows the user to save sheets as XLSX workbooks, with the option to move or
         *  copy them.  It must receive a List of WorksheetFileNamePairs because that's what the user interface
         *  returns to the main program (and we don't want load references to the UI).  
         *  
         *  In addition, this function just sends the action to move or copy, but not the list of file names.
         *  I thought about sending the list of pairs, and letting this function handle whether to move or 
         *  copy them, but I figured it's better if they're separated. HOWEVER, I should maybe put 
         *  all the moving and copying in a separate function that hides the action and separates it from 
         *  the file IO.  I haven't figured out exactly where that would go (here?  another object?).  that's
         *  a job for another day!  
         *  
         *  ... as of Sept 7, 2018, the "Move" action is no longer used.  We always copy workbooks. :)
         *  
         *=================================================================================================*/
        public static void SaveWorksheets(Workbook book, List<WorksheetFileNamePair> sheetFileNamePairs, string folderPath, bool move)
        {
            try
            {
                var sheets = book.Sheets;

                foreach (WorksheetFileNamePair wsFilePair in sheetFileNamePairs)
                {
                    Worksheet sheet = sheets[wsFilePair.SheetName] as Worksheet;
                    if (sheet != null)
                    {
                        sheet.Activate();

                        if (move)
                        {
                            // move the sheet
                            sheet.Move();
                        }
                        else
                        {
                            // copy to a new workbook
                            sheet.Copy();
                        }

                        // this is the new workbook holding the sheet
                        Workbook sheetBook = XL.App.ActiveWorkbook;

                        // save it under the assigned name
                        string filePath = Path.Combine(folderPath, wsFilePair.FileName);

                        BookUtilities.SaveAsWorkbook(sheetBook, filePath);
                        Utilities.MRCO(sheetBook);
                        Utilities.MRCO(sheet);
                    }
                }

                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
