/*
 * Builds one TableColumnProps per column of a parsed range in the running Excel instance, working
 * left to right. Each column is named from its first-row cell or from a generated column letter,
 * and its number format comes from the cell beneath that one. Any exception is logged and the
 * columns gathered so far are returned, which may be none.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
	public static class QueryPropertiesUtilities
	{
		public static List<TableColumnProps> GetTableColumnProps(
			ParsedRange parsedRange,
			bool hasHeaders)
		{
			var colProps = new List<TableColumnProps>();
			try
			{
				var qTableRange = XL.App.Range[parsedRange.FullAddress];
				// Top-left cell of the range; column 3 is reached as Offset(0, 2), and that 2 also
				// becomes its SourceIndexOffset.
				var firstCol =
						qTableRange.get__Default(1, 1) as Microsoft.Office.Interop.Excel.Range;
				for (var colNum = 1;
					colNum <= parsedRange.ColumnCount;
					colNum++)
				{
					TableColumnProps colProp = new TableColumnProps();
					var offsetRange =
						firstCol.get_Offset(0, colNum - 1);
					string refColName;
					if (hasHeaders && !(offsetRange.Value2 is null))
					{
						refColName = offsetRange.Value2.ToString();
					}
					else
					{
						refColName = "Column " +
							RangeUtilities.ColNum2Letter(offsetRange.Column);
					}

					var refColNumberFormat = "";
					var refColNumberFormatRange = offsetRange.get_Offset(1, 0);
					// A NumberFormat that is not a string falls back to General, and the second
					// row is read even when the range has no headers.
					if (refColNumberFormatRange.NumberFormat is string)
					{
						refColNumberFormat = refColNumberFormatRange.NumberFormat.ToString();
					}
					else
					{
						refColNumberFormat = "General";
					}
					colProp.CellType =
						RangeUtilities.GetCellType(hasHeaders ? refColNumberFormatRange : offsetRange);
					colProp.IsOutput = false;
					colProp.ColumnName = refColName;
					colProp.NumberFormat = refColNumberFormat;
					colProp.SourceIndexOffset = colNum - 1;
					colProps.Add(colProp);
					Utilities.MRCO(refColNumberFormatRange);
					Utilities.MRCO(offsetRange);
				}
				Utilities.MRCO(firstCol);
				Utilities.MRCO(qTableRange);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
			return colProps;
		}
	}
}
