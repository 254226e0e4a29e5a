/*
 * Carries the options for merging table 2 into table 1: matching, color coding, comparison rules,
 * both source ranges with their header flags, and the per-table column and match lists.
 */
using System.Collections.Generic;

namespace Valsavo
{
	public class TableMergeProperties
	{
		public bool IgnoreMatchingColumnTextCase { get; set; }
		public bool AppendNewRows { get; set; }
		public bool ColorCodeNewRows { get; set; }
		public int OLENewRowColor { get; set; }
		public bool MergeChangedCells { get; set; }
		public bool ColorCodeUnmatchedTable1Rows { get; set; }
		public int OLEUnmatchedTable1RowsColor { get; set; }
		public bool ColorCodeMerges { get; set; }
		public int OLEMergeColor { get; set; }
		public bool SkipFormulas { get; set; }
		public bool IgnoreTextCase { get; set; }
		public bool CompareNumberFormats { get; set; }
		public bool IgnoreTable2Blanks { get; set; }
		public bool AddChangeIndicatorColumn { get; set; }
		/// <summary>
		/// Each ParsedRange and HasHeader pair has the same shape that GetTableColumnProps takes to
		/// build the matching column list.
		/// </summary>
		public ParsedRange ParsedRange1 { get; set; }
		public bool Table1HasHeader { get; set; }
		public ParsedRange ParsedRange2 { get; set; }
		public bool Table2HasHeader { get; set; }
		public List<TableColumnProps> Table1ColumnProperties { get; set; }
		public List<TableColumnProps> Table2ColumnProperties { get; set; }
		public List<TableMatchProperties> TableMatchProperties { get; set; }
	}
}
