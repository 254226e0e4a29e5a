/*
 * Builds the explorer's workbook list and helpers around it. GetBookLevelGroups walks the open
 * workbooks and wraps each one that is not hidden and not named PERSONAL.XLSB in an
 * ExplorerBookLevelGroup. That constructor reads the book's name, path and sheet groups. The other
 * two methods work on the resulting list: one pulls out the book names, the other sorts every
 * book's sheet groups.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace Valsavo
{
    public static class OpsExplorer
    {
        public static List<ExplorerBookLevelGroup> GetBookLevelGroups()
        {
            List<ExplorerBookLevelGroup> lboxitems = new List<ExplorerBookLevelGroup>();
            try
            {
                // puts openbooks in listbox
                Workbooks wbs = XL.App.Workbooks;
                if (wbs != null)
                {
                    int wbc = wbs.Count;
                    // The Workbooks collection is indexed from 1, so the loop runs from 1 through
                    // Count.
                    for (int i = 1; i <= wbc; i++)
                    {
                        Workbook bk = wbs[i];
                        if (!BookUtilities.IsWorkbookHidden(bk))
                        {
                            string name = bk.Name;
                            // The name is upper-cased with the invariant culture, so personal.xlsb
                            // in any casing is also left out.
                            if (name.ToUpperInvariant() != "PERSONAL.XLSB")
                            {
                                lboxitems.Add(new ExplorerBookLevelGroup(bk));
                            }
                        }
                        // MRCO is called on every book, including skipped ones, and only after the
                        // group constructor has read what it needs from it.
                        Utilities.MRCO(bk);
                    }  // next book
                    Utilities.MRCO(wbs);
                }
            }
            catch (Exception e)
            {
                // If a book throws partway through, the groups added before it are still returned.
                EventLogger.LogEvent(e);
            }
            return lboxitems;
        } // GetBookLevelGroups()


        /// <summary>
        /// Names come out in the same order as bookGroups, and duplicate names are kept.
        /// </summary>
        public static List<string> GetBookNamesInGroup(List<ExplorerBookLevelGroup> bookGroups)
        {
            List<string> bookNames = new List<string>();
            foreach (var grp in bookGroups)
            {
                bookNames.Add(grp.BookName);
            }
            return bookNames;
        }



        /// <summary>
        /// Only the sheet groups inside each book are sorted; the order of the books in the list is
        /// left as it is.
        /// </summary>
        public static void SortBookLevelGroupsByTypeAndName(List<ExplorerBookLevelGroup> bookGroups)
        {
            foreach (var bookGroup in bookGroups)
            {
                bookGroup.SortSheetsByTypeAndName();
            }
        } // SortBookLevelGroupsByTypeAndName()



    }  // end class OpsExplorer
}
