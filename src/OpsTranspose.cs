/*
 * Transposes the selected cells onto themselves after the user confirms. The owning workbook is
 * saved first. The selection is then copied into the first sheet of a new temporary workbook and
 * the original cells are cleared. The temporary sheet's used range is pasted back with the
 * transpose flag, anchored at the selection's top-left cell. The temporary book is closed unsaved,
 * and triggers are suspended for the whole run.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using AddinExpress.XL;

namespace Valsavo
{
    public static class OpsTranspose
    {
        public static void TransposeInPlace()
        {
            string cap = "Overwrite Selection?";
            // Any answer other than Yes returns before xls is created, so nothing is suspended or
            // changed.
            if (MessageBox.Show("This operation will overwrite the existing selection with transposed data. Are you sure you want to continue?", cap, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            XLSpeed xls = new XLSpeed();
            try
            {
                xls.SuspendTriggers();
                // Every later step depends on this helper's result; null skips straight to the
                // copy-mode reset.
                Range selection = ComHelper.GetSelectedAndUsedRangeIntersection();
                if (selection != null)
                {
                    // The transposed block grows from this anchor with rows and columns swapped.
                    // For example, a 2-row by 5-column selection at B2 (B2:F3) comes back as 5
                    // rows by 2 columns (B2:C6), so it can cover cells outside the original
                    // selection.
                    Range paste = selection[1, 1] as Range;
                    if (paste != null)
                    {
                        Workbooks books = XL.App.Workbooks;
                        Worksheet sheet = selection.Worksheet;
                        Workbook book = sheet.Parent as Workbook;
                        if (book != null)
                        {
                            // The save happens before any cell is cleared.
                            BookUtilities.SaveWorkbook(book);
                            Workbook temp = books.Add();
                            Sheets sheets = temp.Sheets;
                            Worksheet tempX = sheets[1] as Worksheet;
                            if (tempX != null)
                            {
                                selection.Copy();
                                tempX.Paste();
                                // The cells are cleared only after their contents are on the
                                // temporary sheet, so the final paste never reads from the range
                                // it overwrites.
                                selection.Clear();
                                Range used = tempX.UsedRange;
                                used.Copy();
                                // Adding the temporary workbook makes it the active one, so the
                                // original book and sheet are activated again before the paste.
                                book.Activate();
                                sheet.Activate();
                                paste.PasteSpecial(XlPasteType.xlPasteAll, XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, true);
                                // The temporary book is closed without saving.
                                temp.Close(false);
                                Utilities.MRCO(used);
                                Utilities.MRCO(tempX);
                            }
                            Utilities.MRCO(sheets);
                            Utilities.MRCO(temp);
                            Utilities.MRCO(book);
                        }
                        Utilities.MRCO(sheet);
                        Utilities.MRCO(paste);
                        Utilities.MRCO(books);
                    }  // if (paste != null)
                    Utilities.MRCO(selection);
                }
                // Resetting CutCopyMode ends the copy mode left on by the Copy calls above.
                XL.App.CutCopyMode = default(XlCutCopyMode);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Triggers are resumed in finally, so they come back even when a step throws.
                xls.ResumeTriggers();
            }
        } // TransposeInPlace()



    }
}
