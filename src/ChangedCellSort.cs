/*
 * Sorts lists of ChangedCell in place, grouping cells by the integer value of ChangeType. Within
 * each group, one method orders by row and then column, and the other by column and then row.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
    public static class ChangedCellSort
    {
#region Sort functions

        public static void ByTypeThenRow(List<ChangedCell> items)
        {
            items.Sort(delegate (ChangedCell a, ChangedCell b)
            {
                int result;
                // This compares the raw combined flag value, so each combination is its own group.
                // Formula plus Value sorts by the sum of the two flags, not beside Formula alone.
                result = ((int)a.ChangeType).CompareTo((int)b.ChangeType);
                if (result == 0)
                {
                    result = a.Row.CompareTo(b.Row);
                    if (result == 0)
                    {
                        // List.Sort is not stable. Cells with equal type, row and column may end
                        // up in any order.
                        result = a.Col.CompareTo(b.Col);
                    }
                }
                return result;
            });
        }

        /// <summary>
        /// Column-major counterpart of ByTypeThenRow: only the order of the two tie-breakers
        /// differs.
        /// </summary>
        public static void ByTypeThenCol(List<ChangedCell> items)
        {
            items.Sort(delegate (ChangedCell a, ChangedCell b)
            {
                int result;
                result = ((int)a.ChangeType).CompareTo((int)b.ChangeType);
                if (result == 0)
                {
                    result = a.Col.CompareTo(b.Col);
                    if (result == 0)
                    {
                        result = a.Row.CompareTo(b.Row);
                    }
                }
                return result;
            });
        }
        #endregion
    }
}
