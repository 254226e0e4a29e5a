/*
 * Worksheet functions evaluated by Excel itself on a range.
 */
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class WorksheetFunctions
    {
        /// <summary>
        /// Excel's COUNTA: the number of non-empty cells in the range.
        /// </summary>
        public static double CountA(Range range)
        {
            WorksheetFunction functions = XL.App.WorksheetFunction;
            double count = functions.CountA(range);
            Utilities.MRCO(functions);
            return count;
        }
    }
}
