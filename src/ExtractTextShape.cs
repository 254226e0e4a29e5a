/*
 * Describes one candidate shape: its name, autoshape type, top-left cell position and address, its
 * text, and whether it is checked for output.
 */
namespace Valsavo
{
    using Microsoft.Office.Core;

    public class ExtractTextShape
    {
        public bool IsChecked { get; set; }
        public string Text { get; set; }

        public string ShapeName { get; set; }
        public string CellAddress { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }

        public MsoAutoShapeType SymbolId { get; set; }
    }
}
