/*
 * Describes one row's result from a merge as readable text, which depends on the merge type and,
 * for updates, on how many cell names UpdatedCells holds.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valsavo
{
    public class MergeReportItem
    {
        public int RowNumber
        {
            get; private set;
        }
        public List<string> UpdatedCells
        {
            get; set;
        }
        public btMergeType MergeType { get; set; }
        public string MergeDesc
        {
            get
            {
                // Merge types not tested below leave this empty.
                string ret = "";
                if (MergeType == btMergeType.Update)
                {
                    // An update with no cells gives an empty string; cells "A1" and "B2" give
                    // "Updated cells: A1, B2".
                    if (UpdatedCells.Count == 1)
                        ret = "Updated cell: " + UpdatedCells[0];
                    else if (UpdatedCells.Count > 1)
                        ret = "Updated cells: " + string.Join(", ", UpdatedCells.ToArray());
                }
                else if (MergeType == btMergeType.NewRow)
                {
                    ret = "New row";
                }
                else if (MergeType == btMergeType.UnmatchedRow)
                {
                    ret = "Unmatched row";
                }
                return ret;
            }
        }

        public MergeReportItem(int row, btMergeType mergeType)
        {
            RowNumber = row;
            // Starts empty so MergeDesc can read Count right after construction.
            UpdatedCells = new List<string>();
            MergeType = mergeType;
        }

    }
}
