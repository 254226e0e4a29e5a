/*
 * Builds a table of contents: fetches the sheet level groups from OpsTableOfContents, reports an
 * error and stops when there are none, otherwise lets the user edit them in the TOC dialog and, on
 * OK, creates the table from the edited groups and the type and link options.
 */
using System;
using Valsavo;

namespace Valsavo
{
    public static class TableOfContentsController
    {
        public static void LoadTableOfContentsForm()
        {
            try
            {
                var groups = OpsTableOfContents.GetTOCSheetLevelGroups();
                if (groups == null || groups.Count == 0)
                {
                    Valsavo.Messages.ShowTopLevelErrMessage("Table of Contents");
                    return;
                }

                using (var form = new Forms.frmTOC(groups))
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    groups = form.TOCGroups;
                    bool includeType = form.IncludeType;
                    btTOCLinkOption linkOption = form.LinkOption;

                    OpsTableOfContents.CreateTableOfContents(groups, includeType, linkOption);
                }
            }
            catch (Exception ex)
            {
                // Any exception shows the same error message before being logged.
                Valsavo.Messages.ShowTopLevelErrMessage("Table of Contents");
                EventLogger.LogEvent(ex);
            }
        }
    }
}
