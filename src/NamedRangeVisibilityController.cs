/*
 * Lets the user review the active workbook's named ranges in a dialog and writes changes back only
 * when needed. It reads the names through OpsNamedRanges and shows them in frmUnhideNames. After
 * OK it takes the form's list and calls UpdateNamedRanges only if some entry is marked Dirty. With
 * no names it shows an info message instead. Any exception is logged and swallowed, so the command
 * fails quietly.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;

namespace Valsavo
{
    public static class NamedRangeVisibilityController
    {
        #region Methods
        #region Public Methods
        public static void SetNamedRangeVisibility()
        {
            try
            {
                Workbook workbook = XL.App.ActiveWorkbook;
                List<NamedRange> namedRanges = OpsNamedRanges.GetNamedRanges(workbook);
                if (namedRanges != null && namedRanges.Count > 0)
                {

                    bool found = false;
                    using (frmUnhideNames form = new frmUnhideNames(namedRanges))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            namedRanges = form.NamedRanges;
                            found = true;
                        }
                    }

                    if (found)
                    {
                        // Skipping the update when nothing is Dirty avoids touching the workbook
                        // after an OK with no edits.
                        bool anyDirty = (namedRanges.Find(o => o.Dirty)) != null;
                        if (anyDirty)
                        {
                            OpsNamedRanges.UpdateNamedRanges(workbook, namedRanges);
                        }
                    }
                }
                else
                {
                    Messages.ShowInfoMsg("Valsavo could not find any named ranges in this workbook.", "No Named Ranges");
                }
                // The workbook reference is handed to Utilities.MRCO both when names were found
                // and when they were not.
                Utilities.MRCO(workbook);
            }
            catch (Exception ex)
            {
                Valsavo.EventLogger.LogEvent(ex);
            }
        }
        #endregion
        #endregion
    }
}
