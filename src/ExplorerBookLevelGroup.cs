using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace Valsavo
{
    /// <summary>
    /// The top-level, collapsible node of a workbook in the explorer TreeView.
    /// Each such node groups any sheets within a single workbook.
    /// The BookName will be accurately defined the first time the collection is built.
    /// </summary>
    public class ExplorerBookLevelGroup
    {
        public string BookName { get; set; }

        public string BookFullPath { get; set; }

        public List<TOCSheetLevelGroup> SheetLevelGroups { get; set; }

        public ExplorerBookLevelGroup(Microsoft.Office.Interop.Excel.Workbook book)
        {
            this.BookName = book.Name;
            this.BookFullPath = book.FullName;
            this.SheetLevelGroups = OpsTableOfContents.GetTOCSheetLevelGroups(book);
        }

        public override string ToString()
        {
            return this.BookName;
        } // ToString()


        /// <summary>
        /// Sorts named ranges, sheets and charts separately, since these types group by type.
        /// Sheets and charts come before workbook named ranges, sheets come before charts,
        /// and items of the same type are sorted by name.
        /// </summary>
        public void SortSheetsByTypeAndName()
        {
            this.SheetLevelGroups.Sort((g1, g2) =>
            {
                int y;
                if (!g1.IsWorkbookNamedRange && g2.IsWorkbookNamedRange)
                {
                    y = -1;
                }
                else if (g1.IsWorkbookNamedRange && !g2.IsWorkbookNamedRange)
                {
                    y = 1;
                }
                else if (g1.SheetType == btSheetType.Sheet && g2.SheetType == btSheetType.Chart)
                {
                    y = -1;
                }
                else if (g1.SheetType == btSheetType.Chart && g2.SheetType == btSheetType.Sheet)
                {
                    y = 1;
                }
                else
                {
                    y = string.Compare(g1.SheetName, g2.SheetName, StringComparison.Ordinal);
                }
                return y;
            });

            foreach (TOCSheetLevelGroup group in this.SheetLevelGroups)
            {
                group.SortSubItemsByType();
            }
        } // SortSheetsByTypeAndName()
    }
}
