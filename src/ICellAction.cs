/*
 * One piece of work done on a single cell. RangeIterator walks a range (area by area, by columns
 * or by rows) and hands each cell to PerformAction.
 */
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public interface ICellAction
    {
        void PerformAction(Range cell);
    }
}
