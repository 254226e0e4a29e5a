/*
 * Plain holders that pair a workbook's name and full name with a list of its sheet items or
 * worksheet items. BookAndWorksheetItems also counts how many of its worksheet items are visible.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class BookAndSheetItems
    {
        public string BookName { get; set; }
        public string BookFullName { get; set; }
        public List<SheetItem> SheetItems { get; set; }

    }  // end class BookAndSheetItems


    /// <summary>
    /// A workbook together with its worksheet items.
    /// </summary>
    public class BookAndWorksheetItems
    {
        public string BookName { get; set; }
        public string BookFullName { get; set; }
        public List<WorksheetItem> WorksheetItems { get; set; }

        /// <summary>
        /// A null or empty list gives 0; otherwise each item with Visible true is counted, so three
        /// items with two visible give 2.
        /// </summary>
        public int VisibleWorksheetCount
        {
            get
            {
                if (this.WorksheetItems == null || this.WorksheetItems.Count == 0)
                {
                    return 0;
                }
                int n = 0;
                foreach (WorksheetItem item in this.WorksheetItems)
                {
                    if (item.Visible)
                    {
                        n++;
                    }
                }
                return n;
            }
        }

    }  // end class BookAndWorksheetItems
}
