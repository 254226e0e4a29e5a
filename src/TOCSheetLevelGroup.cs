/*
 * Groups the table-of-contents entries that belong to one sheet, or to workbook-level names, under
 * that sheet's name, which ToString returns.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
	public class TOCSheetLevelGroup
	{
		public TOCSheetLevelGroup(string sheetName, btSheetType sheetType, bool isWorkbookNamedRange = false)
		{
			this.SheetName = sheetName;
			this.SheetType = sheetType;
			// Starts with an empty list so entries can be added right after construction.
			this.SheetSubItems = new List<TOCSheetSubItem>();
			this.IsWorkbookNamedRange = isWorkbookNamedRange;
		}

		public string SheetName { get; set; }
		public btSheetType SheetType { get; set; }
		public List<TOCSheetSubItem> SheetSubItems { get; set; }

		public bool IsWorkbookNamedRange { get; set; }

		public override string ToString()
		{
			return this.SheetName;
		}

		public void SortSubItemsByType()
		{
			// Orders by ItemType descending, then Name ascending, both ordinal, giving Worksheet,
			// Table, Named Range, Chart Sheet, then Chart.
			this.SheetSubItems.Sort(delegate (TOCSheetSubItem s1, TOCSheetSubItem s2)
			{
				int placeChart = string.Compare(s2.ItemType, s1.ItemType, StringComparison.Ordinal);
				if (placeChart != 0)
				{
					return placeChart;
				}
				return string.Compare(s1.Name, s2.Name, StringComparison.Ordinal);
			});
		}
	}
}
