/*
 * Holds one table column's name, cell type, number format and output flag, plus its offsets in the
 * source and the output.
 */
namespace Valsavo
{
    public class TableColumnProps
    {
        public string ColumnName { get; set; }
        public btCellType CellType { get; set; }
        public string NumberFormat { get; set; }
        public bool IsOutput { get; set; }
        public int SourceIndexOffset { get; set; }
        public int OutputIndexOffset { get; set; }
    }
}
