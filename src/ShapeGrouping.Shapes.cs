using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static partial class ShapeGrouping
    {
        /// <summary>
        /// Groups every shape of the collection into one group: they are selected together and
        /// the selection's shape range is grouped.
        /// </summary>
        /// <param name="shapes">The shapes of the sheet the diagram is on.</param>
        public static void GroupAllShapes(Shapes shapes)
        {
            shapes.SelectAll();
            ShapeRange range = XL.App.Selection.ShapeRange;
            range.Group();
            Utilities.MRCO(range);
        }
    }
}
