/*
 * Shows the active workbook's sheet items in a dialog and, on OK, applies the visibility the user
 * chose back to that workbook; exceptions are logged, not rethrown.
 */
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo
{
    public static class QuickHideController
    {
        #region Public Methods
        public static void RunQuickHide()
        {
            try
            {
                // Get workbook
                Workbook workbook = XL.App.ActiveWorkbook;
                // With no active workbook, no dialog is shown.
                if (workbook != null)
                {
                    // Get list of items
                    List<SheetItem2> sheetItems = BookUtilities.GetFullSheetItemList(workbook);

                    using (frmQuickHide frm = new frmQuickHide(sheetItems))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        sheetItems = frm.SheetItems;
                        OpsQuickHide.ChangeSheetItemsVisibility(workbook, sheetItems);
                    }

                    // Runs whether the dialog was confirmed or cancelled, after the form has been
                    // disposed.
                    Utilities.MRCO(workbook);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
        #endregion
    }
}
