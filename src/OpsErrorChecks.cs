/*
 * Scans a workbook for cell errors, circular references, external formula references, hyperlinks
 * and comments, and counts what each scan finds. Each workbook-level method walks the sheets by
 * 1-based index, skips any sheet that is not a Worksheet, runs the matching per-sheet scan, and
 * keeps only sheets that yield at least one item. Each per-sheet scan walks the used range cell by
 * cell, column by column, passing every COM object it obtains to Utilities.MRCO once it is done
 * with it. Most methods log any exception and return the result collected so far, never throwing
 * to the caller.
 */
using Microsoft.Office.Interop.Excel;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Valsavo
{
	public static partial class OpsErrorChecks
	{
		/// <summary>
		/// Returns list of worksheets with errors in cells
		/// </summary>
		public static List<WorksheetCellErrors> GetWorkbookCellErrors(Workbook book)
		{
			List<WorksheetCellErrors> ret = new List<WorksheetCellErrors>();
			try
			{
				Sheets sheets = book.Sheets;
				int sheetCnt = sheets.Count;
				for (int i = 1; i <= sheetCnt; i++)
				{
					// The as-cast yields null for chart sheets and other non-worksheet sheets,
					// which are then skipped.
					Worksheet sheet = sheets[i] as Worksheet;
					if (sheet != null)
					{
						List<CellError> sheetErrors = GetWorksheetCellErrors(sheet);
						if (sheetErrors != null && sheetErrors.Count > 0)
						{
							ret.Add(new WorksheetCellErrors(sheet.Name, sheetErrors));
						}
						Utilities.MRCO(sheet);
					}
				}
				Utilities.MRCO(sheets);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			// If a sheet fails mid-loop, the list holds only the sheets already scanned.
			return ret;
		}

		/// <summary>
		/// Returns one CellError for each used-range cell whose GetCellErrorDescription result is
		/// non-empty, or an empty list on failure.
		/// </summary>
		public static List<CellError> GetWorksheetCellErrors(Worksheet sheet)
		{
			List<CellError> ret = new List<CellError>();
			try
			{
				Range used = sheet.UsedRange;
				int rows = RangeUtilities.GetRangeRowCount(used);
				int cols = RangeUtilities.GetRangeColumnCount(used);
				// Cells are reached as offsets from the used range's top-left cell. For example, a
				// used range of B2:D5 gives rows 4 and cols 3, so 12 cells are visited, and
				// Offset[1, 2] is D3.
				Range sheetCell = used[1, 1] as Range;
				// Columns are the outer loop, so results come out column by column rather than row
				// by row.
				for (int c = 0; c < cols; c++)
				{
					for (int r = 0; r < rows; r++)
					{
						Range cellRange = sheetCell.Offset[r, c];
						string errorDesc = GetCellErrorDescription(cellRange);
						if (!string.IsNullOrEmpty(errorDesc))
						{
							ret.Add(new CellError(cellRange, errorDesc));
						}
						Utilities.MRCO(cellRange);
					}
				}
				Utilities.MRCO(sheetCell);
				Utilities.MRCO(used);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Sums the per-sheet list sizes; a null list gives 0.
		/// </summary>
		public static int GetWorkbookCellErrorCount(List<WorksheetCellErrors> bookCellErrors)
		{
			int ret = 0;
			try
			{
				if (bookCellErrors != null)
				{
					foreach (WorksheetCellErrors sheetItem in bookCellErrors)
					{
						ret += sheetItem.CellErrorList.Count;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Returns list of worksheets with circular references
		/// </summary>
		public static List<WorksheetCircularReferences> GetWorkbookCircularReferences(Workbook book)
		{
			List<WorksheetCircularReferences> ret = new List<WorksheetCircularReferences>();
			try
			{
				Sheets sheets = book.Sheets;
				int sheetCnt = sheets.Count;
				for (int i = 1; i <= sheetCnt; i++)
				{
					Worksheet sheet = sheets[i] as Worksheet;
					if (sheet != null)
					{
						List<CircularReferenceError> sheetCircRefs = GetWorksheetCircularReferences(sheet);
						if (sheetCircRefs != null && sheetCircRefs.Count > 0)
						{
							ret.Add(new WorksheetCircularReferences(sheet.Name, sheetCircRefs));
						}
						Utilities.MRCO(sheet);
					}
				}
				Utilities.MRCO(sheets);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Same used-range walk as GetWorksheetCellErrors, keeping the cells for which
		/// CellHasCircularReference returns true.
		/// </summary>
		public static List<CircularReferenceError> GetWorksheetCircularReferences(Worksheet sheet)
		{
			List<CircularReferenceError> ret = new List<CircularReferenceError>();
			try
			{
				Range used = sheet.UsedRange;
				int rows = RangeUtilities.GetRangeRowCount(used);
				int cols = RangeUtilities.GetRangeColumnCount(used);
				Range sheetCell = used[1, 1] as Range;
				for (int c = 0; c < cols; c++)
				{
					for (int r = 0; r < rows; r++)
					{
						Range cellRange = sheetCell.Offset[r, c];
						if (CellHasCircularReference(cellRange))
						{
							ret.Add(new CircularReferenceError(cellRange));
						}
						Utilities.MRCO(cellRange);
					}
				}
				Utilities.MRCO(sheetCell);
				Utilities.MRCO(used);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		public static int GetWorkbookCircRefCount(List<WorksheetCircularReferences> bookCircRefs)
		{
			int ret = 0;
			try
			{
				if (bookCircRefs != null)
				{
					foreach (WorksheetCircularReferences sheetItem in bookCircRefs)
					{
						ret += sheetItem.SheetCircRefList.Count;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Returns list of worksheets with external formula references
		/// </summary>
		public static List<WorksheetExternalFormulaReferences> GetWorkbookExternalReferences(Workbook book)
		{
			List<WorksheetExternalFormulaReferences> ret = new List<WorksheetExternalFormulaReferences>();
			try
			{
				Sheets sheets = book.Sheets;
				int sheetCnt = sheets.Count;
				for (int i = 1; i <= sheetCnt; i++)
				{
					Worksheet sheet = sheets[i] as Worksheet;
					if (sheet != null)
					{
						List<ExternalFormulaReference> sheetExtRefs = GetWorksheetExternalReferences(sheet);
						if (sheetExtRefs != null && sheetExtRefs.Count > 0)
						{
							ret.Add(new WorksheetExternalFormulaReferences(sheet.Name, sheetExtRefs));
						}
						Utilities.MRCO(sheet);
					}
				}
				Utilities.MRCO(sheets);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		public static List<ExternalFormulaReference> GetWorksheetExternalReferences(Worksheet sheet)
		{
			List<ExternalFormulaReference> ret = new List<ExternalFormulaReference>();
			try
			{
				Range used = sheet.UsedRange;
				int rows = RangeUtilities.GetRangeRowCount(used);
				int cols = RangeUtilities.GetRangeColumnCount(used);
				Range sheetCell = used[1, 1] as Range;
				for (int c = 0; c < cols; c++)
				{
					for (int r = 0; r < rows; r++)
					{
						Range cellRange = sheetCell.Offset[r, c];
						// Cells without a formula are never reported.
						if (Convert.ToBoolean(cellRange.HasFormula))
						{
							string cellFormula = Convert.ToString(cellRange.FormulaLocal.ToString());
							// A formula counts as external if it contains "!". A "[" as well marks
							// it as another workbook: "=[Book2.xlsx]Sheet1!A1" is Workbook,
							// "=Sheet2!A1" is Worksheet. FormulaLocal is tested here, so the text
							// follows the user's locale.
							if (cellFormula.Contains("!"))
							{
								if (cellFormula.Contains("["))
								{
									ret.Add(new ExternalFormulaReference(cellRange, cellFormula, btExternalReferenceType.Workbook));
								}
								else
								{
									ret.Add(new ExternalFormulaReference(cellRange, cellFormula, btExternalReferenceType.Worksheet));
								}
							}
						}
						Utilities.MRCO(cellRange);
					}
				}
				Utilities.MRCO(sheetCell);
				Utilities.MRCO(used);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		public static int GetWorkbookExtRefCount(List<WorksheetExternalFormulaReferences> bookExtRefs)
		{
			int ret = 0;
			try
			{
				if (bookExtRefs != null)
				{
					foreach (WorksheetExternalFormulaReferences sheetItem in bookExtRefs)
					{
						ret += sheetItem.SheetExternalRefList.Count;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Returns list of worksheets with hyperlinks
		/// </summary>
		public static List<SheetLinks> GetWorkbookHyperlinksList(Workbook book, string reportSheetName, bool brokenOnly= false, bool checkUrls = false)
		{
			List<SheetLinks> ret;

			if (brokenOnly)
			{
				ret = OpsHyperlinks.GetBrokenLinks(
					bookLinks: OpsHyperlinks.GetWorkbookHyperlinks(book),
					checkUrls: checkUrls
					);
			}
			else
			{
				ret = OpsHyperlinks.GetWorkbookHyperlinks(book);
			}

			// Walks backwards so RemoveAt does not shift entries that are still to be checked;
			// every entry whose SheetName equals reportSheetName is dropped, not just the first.
			for(var i = ret.Count -1; i >= 0; i--)
			{
				if(ret[i].SheetName == reportSheetName)
				{
					ret.RemoveAt(i);
				}
			}

			return ret;
		}

		public static int GetWorkbookHyperlinkCount(List<SheetLinks> bookLinks)
		{
			int ret = 0;
			try
			{
				if (bookLinks != null)
				{
					foreach (SheetLinks sheetItem in bookLinks)
					{
						ret += sheetItem.LinkItems.Count;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Returns list of worksheets with comments
		/// </summary>
		public static List<WorksheetComments> GetWorkbookCommentsList(Workbook book)
		{
			List<WorksheetComments> ret = new List<WorksheetComments>();
			try
			{
				// A null workbook yields an empty list without logging.
				if (book != null)
				{
					Sheets sheets = book.Sheets;
					int sheetCnt = sheets.Count;
					for (int i = 1; i <= sheetCnt; i++)
					{
						Worksheet sheet = sheets[i] as Worksheet;
						if (sheet != null)
						{
							List<CommentItem> sheetComments = OpsComments.GetWorksheetComments(sheet);
							if (sheetComments != null && sheetComments.Count > 0)
							{
								WorksheetComments wsCom = new WorksheetComments(sheet.Name, sheetComments);
								ret.Add(wsCom);
							}
							Utilities.MRCO(sheet);
						}
					}
					Utilities.MRCO(sheets);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		public static int GetWorkbookCommentCount(List<WorksheetComments> bookComments)
		{
			int ret = 0;
			try
			{
				if (bookComments != null)
				{
					foreach (WorksheetComments sheetItem in bookComments)
					{
						ret += sheetItem.CommentList.Count;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}

		/// <summary>
		/// Traces precedent arrows from the cell and returns true as soon as one arrow's target
		/// range intersects the cell itself.
		/// </summary>
		public static bool CellHasCircularReference(Range cell)
		{
			bool ret = false;
			try
			{
				// Both early returns leave before any COM object is obtained, so nothing needs
				// releasing. A formula containing "!" is treated as not circular here.
				if(!Convert.ToBoolean(cell.HasFormula))
				{
					return false;
				}
				else if (cell.Formula.ToString().Contains("!"))
				{
					return false;
				}
				// External-form address, so the comparison below also matches the workbook and
				// sheet, not just the cell.
				string masterCell = cell.get_Address(false, false, XlReferenceStyle.xlA1, true);
				// Arrow numbers 1 to 7 are tried, each with link number 1.
				for (int i = 1; i <= 7; i++)
				{
					Range arrowRng = cell.NavigateArrow(true, i, 1) as Range;
					if (arrowRng != null)
					{
						string testRngAddress = arrowRng.get_Address(false, false, XlReferenceStyle.xlA1, true);
						// An arrow that leads back to the cell's own address ends the trace
						// without marking a circular reference.
						if (masterCell == testRngAddress)
						{
							Utilities.MRCO(arrowRng);
							break;
						}
						else
						{
							Range intersect = XL.App.Intersect(cell, arrowRng);
							if (intersect != null)
							{
								ret = true;
							}
							Utilities.MRCO(intersect);
							Utilities.MRCO(arrowRng);
							if (ret)
							{
								break;
							}
						}
					}
				}
			}
			catch (System.Runtime.InteropServices.COMException cex)
			{
				EventLogger.LogDebugEvent(cex);
				// tracer stops at some ranges and spawns an error - this range has no circ refs so just fallthrough
			}
			catch
			{
				// unexpected - ignore and move on
			}
			return ret;
		}

		/// <summary>
		/// Same "!" test as the external-reference scan, but on Formula rather than FormulaLocal,
		/// and without the workbook/worksheet split.
		/// </summary>
		public static bool CellHasExternalReference(Range cell)
		{
			bool ret = false;
			try
			{
				if (Convert.ToBoolean(cell.HasFormula))
				{
					string cellFormula = Convert.ToString(cell.Formula.ToString());
					ret = cellFormula.Contains("!");
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return ret;
		}
	}
}
