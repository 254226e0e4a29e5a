using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;

namespace Valsavo
{
    public static class OpsSaveText
    {
        /*==============================================================================================================
         *  ** Save Range As Text Command **
         *  
         *  Saves the selected range to a text file.
         *  
         *  This command saves the current selection to a text file.  It can save either a comma delimited or tab 
         *  delimited text file, depending on the "file type" selected in the dialog window.  
         *  
         *  If the range intersects the Used Range, then only the intersection will be saved.  If the range lies
         *  outside the Used Range, then the whole range will be saved.
         *  
         *=============================================================================================================*/

        public static void SaveRangeAsText()
        {
            try
            {
                // get the range that intersects the used range
                Range selectedRange = ComHelper.GetSelectedAndUsedRangeIntersection();

                // if the range has valid values
                if (selectedRange != null)
                {
                    // is there any content there?
                    if (!RangeUtilities.RangeIsBlank(selectedRange))
                    {
                        WindowWrapper wrapper = new WindowWrapper();

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        saveFileDialog.Filter = @"CSV (Comma separated) (.csv)|*.csv|Text (tab delimited) (.txt)|*.txt";
                        saveFileDialog.FilterIndex = 1;
                        saveFileDialog.Title = "Save Range To Text File  |  Valsavo";
                        saveFileDialog.ValidateNames = true;
                        saveFileDialog.OverwritePrompt = false;

                        bool dialogResult = false;
                        try
                        {
                            if (wrapper != null)
                                dialogResult = (saveFileDialog.ShowDialog(wrapper) == DialogResult.OK);
                            else
                                dialogResult = (saveFileDialog.ShowDialog() == DialogResult.OK);
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogDebugEvent(ex, "");
                        }

                        if (dialogResult)
                        {
                            string filePath = saveFileDialog.FileName;
                            object dialogFilterIndex = (saveFileDialog.FilterIndex == 1) ? XlFileFormat.xlCSV : XlFileFormat.xlTextMSDOS;

                            Workbooks wbs = XL.App.Workbooks;

                            // create a new workbook
                            Workbook book = wbs.Add();

                            // copy the range to the new workbook        
                            var sheets = book.Sheets;

                            Worksheet sheet = sheets[1] as Worksheet;
                            if (sheet != null)
                            {
                                Range sheetCell = sheet.Range["A1"];

                                var rangeCopy = selectedRange.Copy(Type.Missing);
                                var result = sheetCell.PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);

                                Utilities.MRCOSafe(rangeCopy);
                                Utilities.MRCOSafe(result);

                                Utilities.MRCO(sheetCell);
                                Utilities.MRCO(sheet);
                            }

                            Utilities.MRCO(sheets);

                            object missing = Type.Missing;
                            book.SaveAs(filePath, dialogFilterIndex, missing, missing, missing, missing, XlSaveAsAccessMode.xlNoChange,
                                XlSaveConflictResolution.xlLocalSessionChanges, missing, missing, missing, true);

                            book.Close(false, Type.Missing, Type.Missing);

                            Messages.ShowInfoMsg("The range has been saved to " + filePath, "Range Exported");
                            Utilities.MRCO(book);
                            Utilities.MRCO(wbs);
                        }
                    }
                    else
                    {
                        Messages.ShowNoRangeContentErrMessage();
                    }

                    Utilities.MRCO(selectedRange);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
