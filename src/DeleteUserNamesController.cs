/*
 * Collects the comment author names found in the active workbook, lets the user edit that list in
 * a dialog, then strips the chosen names from comments in either the whole workbook or only the
 * active worksheet; any exception is logged rather than rethrown.
 */
using Valsavo.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo
{
    public static class DeleteUserNamesController
    {
        #region Delete Comment User Names
        public static void DeleteUserNamesInComments()
        {
            try
            {
                List<string> comUserNames = OpsCommentUserNames.GetCommentUserNamesInWorkbook();
                bool isNamedWorkbook = BookUtilities.IsActiveWorkbookNamedBook();
                frmCommentUserName frm = new frmCommentUserName(comUserNames, isNamedWorkbook);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Saving happens before any names are removed, so the saved copy still holds
                    // them.
                    if (frm.SaveWorkbook)
                    {
                        BookUtilities.SaveWorkbook();
                    }
                    // The dialog's edited list replaces the scanned one.
                    comUserNames = frm.UserNames;
                    if (frm.ApplyToWorkbook)
                    {
                        OpsCommentUserNames.RemoveUserNameInActiveWorkbook(comUserNames);
                    }
                    else
                    {
                        OpsCommentUserNames.RemoveUserNameInActiveWorksheet(comUserNames);
                    }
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
