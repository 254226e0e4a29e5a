/*
 * Collects the formula cells of an Excel workbook, grouped by worksheet. GetWorkbookFormulaList
 * asks GetWorksheetFormulas for each worksheet and keeps only the sheets that have formulas.
 * GetWorksheetFormulas scans each used range column by column; when unique is set, IsFormulaUnique
 * filters out repeated R1C1 formulas. COM objects are released after use, and any exception is
 * logged while the list built so far is still returned.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public static class OpsFormulaReport
	{
		#region Methods

		public static List<WorksheetFormulaItems> GetWorkbookFormulaList(
			Excel.Workbook book
			, bool unique = true)
		{
			List<WorksheetFormulaItems> formulaList = new List<WorksheetFormulaItems>();

			try
			{
				Excel.Sheets sheets = book.Sheets as Excel.Sheets;
				int cnt = sheets.Count;
				Excel.Worksheet sheet; 

				// The Sheets collection is 1-based, so the index runs from 1 to Count inclusive.
				for (int i = 1; i <= cnt; i++)
				{
					// The cast yields null for sheets that are not worksheets, so those are
					// skipped.
					sheet = sheets[i] as Excel.Worksheet;
					if (sheet != null)
					{
						//	Process the worksheet
						List<FormulaItem> worksheetFormulas = GetWorksheetFormulas(sheet, unique);
						if (worksheetFormulas != null && worksheetFormulas.Count > 0)
						{
							formulaList.Add(new WorksheetFormulaItems(sheet.Name, worksheetFormulas));
						}

						//	Release the worksheet
						Utilities.MRCO(sheet);
					}
				}

				Utilities.MRCO(sheets);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return formulaList;
		}

		public static List<FormulaItem> GetWorksheetFormulas(
			Excel.Worksheet sheet
			, bool unique = false)
		{
			List<FormulaItem> formulas = new List<FormulaItem>();
			try
			{
				Excel.Range usedRange = sheet.UsedRange as Excel.Range;
				int rowCnt = RangeUtilities.GetRangeRowCount(usedRange);
				int colCnt = RangeUtilities.GetRangeColumnCount(usedRange);

				Excel.Range usedRA1 = usedRange[1, 1] as Excel.Range;
				for (int col = 0; col < colCnt; col++)
				{
					for (int row = 0; row < rowCnt; row++)
					{
						// Offsets are relative to the used range's top-left cell, so a used range
						// of C3:D4 visits C3, C4, D3, D4.
						Excel.Range cell = usedRA1.get_Offset(row, col) as Excel.Range;
						if (Convert.ToBoolean(cell.HasFormula))
						{
							FormulaItem fi = new FormulaItem(cell);
							// R1C1 text matches for filled-down copies: =A1 in B1 and =A2 in B2
							// both read =RC[-1], so only B1 is kept.
							if (unique == false)
							{
								formulas.Add(fi);
							}
							else if (IsFormulaUnique(formulas, fi.FormulaR1C1))
							{
								formulas.Add(fi);
							}
						}
						Utilities.MRCO(cell);
					}

				}
				Utilities.MRCO(usedRA1);
				Utilities.MRCO(usedRange);
			}
			catch(Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return formulas;
		}

		/// <summary>
		/// A linear scan; it returns true for an empty list.
		/// </summary>
		private static bool IsFormulaUnique(List<FormulaItem> formulas, string formulaR1C1)
		{
			bool isUnique = true;
			try
			{
				if (formulas.Count > 0)
				{
					foreach (FormulaItem fi in formulas)
					{
						if (fi.FormulaR1C1 == formulaR1C1)
						{
							isUnique = false;
							break;
						}
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return isUnique;
		}
		#endregion
	}
}
