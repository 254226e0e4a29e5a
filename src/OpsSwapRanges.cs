/*========================================================================================
 *  OpsSwapRanges module, for Valsavo.
 *  
 *  Swaps two ranges' contents
 *  
 *=======================================================================================*/

using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class OpsSwapRanges
    {
        /*============================================================================================
         *      ** Swap Ranges Command **
         *      
         *      Swaps two ranges via the clipboard with Universal Paste.
         *      
         *      For ranges of equal size and shape, the operation is relatively safe.  To maximize efficiency, 
         *      I copy the range 2 content and paste it into a new workbook, then copy range 1 and paste it into 
         *      range 2.  Finally, it takes the range 2 data from the new workbook and pastes it into range 1.  
         *      Voila, a swap.
         *      
         *      For ranges which share values but of different size or shape, this command is trickier - the act 
         *      of pasting causes Excel to reformat the destination range.  This ruins the formatting of both 
         *      ranges.  The result is a mess that must be ctrl+z'd if the user wants to recover.  The step of 
         *      pasting the range 2 content into a new workbook helps, since the clipboard won't be overwritten. 
         *      The user must be aware of the consequences of swapping differently sized ranges, which in many
         *      cases includes additional cleanup, reformatting, etc.  
         *      
         *      Note also that the range functions used for cutting, pasting, and saving the active cell used to 
         *      facilitate the operation. They have been improved to use Range objects instead of addresses, because
         *      of the possibility of a) confusion with AA1-type address systems, and b) the possibility
         *      to have addresses collide if either of the ranges were named the same as Excel defined address.
         *      In fact, I think this is probably why I had so many problems earlier throughout the development
         *      of this tool.  Paste went kablooey if the addressing wasn't 100% predictable.
         *      
         *=============================================================================================*/

        public static void SwapRanges(Range range1, Range range2, bool valuesOnly)
        {
            XLSpeed xlSpeed = new XLSpeed();

            try
            {
                // check both ranges for formulas or merged cells.  Formulas and merged cells aren't supported by this tool.
                string content = RangeHasFormulasOrMergedCells(range1);
                if (!String.IsNullOrEmpty(content))
                {
                    string msg = "We're sorry, but the Swap Ranges tool cannot be used on ranges with " + content;
                    string title = "Range Has " + content;
                    Messages.ShowInfoMsg(msg, title);
                    return;
                }

                content = RangeHasFormulasOrMergedCells(range2);
                if (!String.IsNullOrEmpty(content))
                {
                    string msg = "We're sorry, but the Swap Ranges tool cannot be used on ranges with " + content;
                    string title = "Range Has " + content;
                    Messages.ShowInfoMsg(msg, title);
                    return;
                }

                xlSpeed.SuspendTriggers();

                Workbooks wbs = XL.App.Workbooks;

                // we need to record where the original ranges are, so we can set the active workbook back after the paste operation.
                Worksheet origSheet = range1.Worksheet;
                Workbook origBook = origSheet.Parent as Workbook;

                Range range1Cell = range1[1, 1] as Range;
                Range range2Cell = range2[1, 1] as Range;

                // ensure that the cells are valid
                if ((origBook != null) && (range1Cell != null) && (range2Cell != null))
                {
                    // create workbook and grab worksheet[1]
                    Workbook newBook = wbs.Add();
                    var sheets = newBook.Sheets;

                    Worksheet sheet = sheets[1] as Worksheet;
                    try
                    {
                    if (sheet != null)
                    {
                        // copy range 2 and put it in the new book
                        range2.Copy(Type.Missing);
                        sheet.Paste();

                        // give them what they want.  Cutting changes formatting and screws up the result.  We can thwart that with a low-tech workaround.
                        if (valuesOnly)
                        {
                            range1.Copy(Type.Missing);
                            range2Cell.PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                        }
                        else
                        {
                            range1.Copy(range2Cell);
                        }

                        Range sheetCells = sheet.Cells;
                        Range lastCell = sheetCells.SpecialCells(XlCellType.xlCellTypeLastCell);

                        Range pasteDest = sheet.Range["A1"];
                        Range pasteSrc = sheet.Range[pasteDest, lastCell];

                        if (valuesOnly)
                        {
                            pasteSrc.Copy(Type.Missing);
                            range1Cell.PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
                        }
                        else
                        {
                            pasteSrc.Copy(range1Cell);
                        }

                        Utilities.MRCO(pasteSrc);
                        Utilities.MRCO(pasteDest);
                        Utilities.MRCO(lastCell);
                        Utilities.MRCO(sheetCells);
                    }
                    }
                    finally
                    {

                    // by activating books and sheet before closing, the user returns to what they started with. 
                    origBook.Activate();

                    // in order to return to the sheet and restore the selection
                    origSheet.Activate();

                    newBook.Close(false, Type.Missing, Type.Missing);

                    Utilities.MRCO(sheet);
                    Utilities.MRCO(sheets);
                    Utilities.MRCO(newBook);
                    }
                }

                Utilities.MRCO(range1Cell);
                Utilities.MRCO(range2Cell);
                Utilities.MRCO(origBook);
                Utilities.MRCO(origSheet);
                Utilities.MRCO(wbs);

                // Untoggle the Cut mode
                XL.App.CutCopyMode = 0;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }
        }

        private static string RangeHasFormulasOrMergedCells(Range range)
        {
            bool hasProblem = false;
            string content = "";

            try
            {
                int rows = RangeUtilities.GetRangeRowCount(range);
                int cols = RangeUtilities.GetRangeColumnCount(range);

                for (int i = 1; i <= rows; i++)
                {
                    for (int j = 1; j <= cols; j++)
                    {
                        Range cell = range[i, j] as Range;
                        if (cell != null)
                        {
                            // check for formula
                            if (Convert.ToBoolean(cell.HasFormula))
                            {
                                hasProblem = true;
                                content = "Formulas";
                            }
                            else
                            {
                                // check for merged cells
                                if (Convert.ToBoolean(cell.MergeCells))
                                {
                                    hasProblem = true;
                                    content = "Merged Cells";
                                }
                            }

                            Utilities.MRCO(cell);
                        }

                        if (hasProblem)
                            return content;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return content;
        }
    }
}
