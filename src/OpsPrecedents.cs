using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace Valsavo
{
	class OpsPrecedents
	{
		#region Member Variables

		private ParsedRange _prBase;
		private List<PrecedentSet> _precedents;
		private List<PrecedentSet> _externalPrecedents;
		private List<ParsedRange> _namedParsedRanges;

		#endregion

		#region Properties

		public List<PrecedentSet> Precedents
		{
			get
			{
				return _precedents;
			}
		}

		public ParsedRange BaseParsedRange
		{
			get
			{
				return _prBase;
			}
		}
		#endregion

		#region Methods

		public void CreatePrecedentsList(bool includeExternal = true)
		{
			_precedents = new List<PrecedentSet>();
			_externalPrecedents = new List<PrecedentSet>();

			try
			{
				//	Verify that the active sheet is not an Excel 4 macro sheet
				Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (sheet == null)
				{
					return;
				}

				Excel.Range usedRange = sheet.UsedRange;
				if (usedRange != null)
				{
					_prBase = new ParsedRange(usedRange);
					GenerateRangePrecedentSets(sheet, usedRange, includeExternal);
					AddMissingExternalDependencies();
					_namedParsedRanges = GetNamedParsedRanges(sheet);
					SortPrecedents();
					UpdatePrecedentNames();
				
					Utilities.MRCO(usedRange);
				}

				Utilities.MRCO(sheet);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		private void GenerateRangePrecedentSets(
			Excel.Worksheet sheet
			, Excel.Range usedRange
			, bool includeExternal)
		{
			if ((usedRange == null || usedRange.Count <= 1))
			{
				return;
			}

			XLSpeed speed = new XLSpeed();
			try
			{
				//	Clear trace arrows and get number of lines on sheet
				sheet.ClearArrows();
				Excel.Shapes shapes = sheet.Shapes;
				int lineCnt = GetLineCount(shapes);
				speed.SuspendTriggers();

				int totalRows = RangeUtilities.GetRangeRowCount(usedRange);
				int totalColumns = RangeUtilities.GetRangeColumnCount(usedRange);
				Excel.Range usedRA1 = usedRange[1, 1] as Excel.Range;
				if (usedRA1 != null)
				{
					for (int i = 0; i < totalColumns; i++)
					{
						for (int j = 0; j < totalRows; j++)
						{
							Excel.Range cell = usedRA1.get_Offset(j, i) as Excel.Range;
							if (Convert.ToBoolean(cell.HasFormula))
							{
								try
								{
									//	Check to see if the cell has external sources
									string f = Convert.ToString(cell.Formula);
									bool usesExposedFunctions = (f.IndexOf("[") > 0 || f.IndexOf("!") > 0 || f.ToLower().IndexOf(".xls") > 0);
									if (includeExternal & usesExposedFunctions)
									{
										//	Hide precedent arrows
										cell.ShowPrecedents(false);

										//	Get the actual formula dependencies
										List<ParsedRange> cellPrecedents = GetCellPrecedents(cell);
										ParsedRange cellDependency = new ParsedRange(cell);
										if (cellPrecedents.Count > 0)
										{
											foreach (ParsedRange prDependency in cellPrecedents)
											{
												_precedents.Add(new PrecedentSet(cellDependency, prDependency));
											}
										}
										
										//	Add the external precedent if it is beyond the total precedent arrows showing (or no arrows)
										if ((cellPrecedents.Count == 0) || (cellPrecedents.Count < (shapes.Count - lineCnt)))
										{
											_externalPrecedents.Add(new PrecedentSet(cellDependency, f));
										};

										//	Restore precedent arrows
										cell.ShowPrecedents(true);
									}
									else
									{
										//	Get the formula dependencies from the sheet because this method is 
										//	faster than using the ShowPrecedent enumeration
										List<ParsedRange> prs = GetSheetLevelPrecedents(cell);
										if (prs != null && prs.Count > 0)
										{
											ParsedRange cellDependency = new ParsedRange(cell);
											foreach (ParsedRange prDependency in prs)
											{
												_precedents.Add(new PrecedentSet(cellDependency, prDependency));
											}
										}
									}
								}
								catch (Exception e)
								{
									EventLogger.LogEvent(e);
								}
							}
							Utilities.MRCO(cell);
						}
					}
					Utilities.MRCO(usedRA1);
				}
				Utilities.MRCO(shapes);
			}
			catch (System.Runtime.InteropServices.COMException cx)
			{
				EventLogger.LogEvent(cx);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
			finally
			{
				speed.ResumeTriggers();
			}
		}

		/// <summary>
		/// Parse the cell formula and identify the precedent dependencies
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		private List<ParsedRange> GetCellPrecedents(Excel.Range cell)
		{
			List<ParsedRange> parsedRanges = new List<ParsedRange>();
			try
			{
				//	This is the active cell
				string address = cell.get_Address(false, false, Excel.XlReferenceStyle.xlA1, true);
				int nodeIndex = 1;

				//	Loop through the maximum number of possible arrows: 7
				//	Node index 0 is this cell, 1 is a precedent - 1st level
				for (int i = 1; i <= 7; i++)
				{
					//	This hangs if the code runs before the cell value reaches its final state, hence the crash on exit
					try
					{
						Excel.Range prec = cell.NavigateArrow(true, i, nodeIndex) as Excel.Range;
						if (prec == null)
						{
							break;
						}

						//	Add the dependent range to the list
						string precedentAddress = prec.get_Address(false, false, Excel.XlReferenceStyle.xlA1, true);
						if (address == precedentAddress)
						{
							//	Stop the loop when a node is repeated i.e. there are no more dependent ranges
							break;
						}
						ParsedRange parsedRange = new ParsedRange(prec);
						parsedRanges.Add(parsedRange);

						Utilities.MRCO(prec);
					}
					catch
					{
						//	Stop the loop when a node returns a COM exception
						break;
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
			return parsedRanges;
		}

		/// <summary>
		/// Gets a list of unique parsed ranges where there is no cell-level precedent
		/// </summary>
		/// <param name="cell"></param>
		/// <returns></returns>
		private List<ParsedRange> GetSheetLevelPrecedents(Excel.Range cell)
		{
			List<ParsedRange> parsedRanges = new List<ParsedRange>();
			try
			{
				Excel.Range precs = cell.DirectPrecedents as Excel.Range;
				foreach (Excel.Range rg in precs)
				{
					ParsedRange pr = new ParsedRange(rg);
					parsedRanges.Add(pr);
					Utilities.MRCO(rg);
				}
				Utilities.MRCO(precs);
			}
			catch (System.Runtime.InteropServices.COMException cx)
			{
				if (cx.ErrorCode != -2146827284)
				{
					//	-2146827284 (0x800A03EC): ** You are not allowed to use this command in a macro **
					EventLogger.LogDebugEvent(cx, $"ErrorCode: {cx.ErrorCode.ToString()}");
				}
			}
			catch(Exception)
			{ }

			return parsedRanges;
		}

		private void AddMissingExternalDependencies()
		{
			//	Get all known precedents that refer to another sheet
			var ics = from p in _precedents
					  where p.PrecedentAddress.IndexOf('!') > 0
					  select p;

			if (ics.Count() == 0)
			{
				return;
			}

			//	Get all the external dependencies
			var exs = from p in _externalPrecedents
					  where (string.IsNullOrEmpty(p.CellFormula) == false)
					  select p;

			if (exs.Count() == 0)
			{
				return;
			}

			foreach (PrecedentSet exps in exs)
			{
				//	Look to see if the prs is in our inter-cell dependency list
				var efs = from i in ics
						  where i.CellAddress == exps.CellAddress && exps.CellFormula.IndexOf(i.PrecedentAddress) > 0
						  select i;
				if (efs.Any() == false)
				{
					_precedents.Add(exps);
				}
			}
		}

		private int GetLineCount(Excel.Shapes shapes)
		{
			int cnt = 0;
			try
			{
				for (int i = 1; i <= shapes.Count; i++)
				{
					Excel.Shape shp = shapes.Item(i);
					if (shp.Type == MsoShapeType.msoLine)
					{
						cnt += 1;
					}
					Utilities.MRCO(shp);
				}
			}
			catch(Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return cnt;
		}

		/// <summary>
		/// Gets the parsed ranges for all named ranges in the workbook
		/// </summary>
		/// <param name="sheet"></param>
		private List<ParsedRange> GetNamedParsedRanges(Excel.Worksheet sheet)
		{
			List<ParsedRange> parsedRangeList = new List<ParsedRange>();

			try
			{
				Excel.Workbook workbook = sheet.Parent as Excel.Workbook;
				if (workbook != null)
				{
					Excel.Names names = workbook.Names;
					if (names != null)
					{
						int nameCount = names.Count;
						for (int i = 1; i <= nameCount; i++)
						{
							Excel.Name name;
							try
							{
								name = names.Item(i, Type.Missing, Type.Missing);
							}
							catch
							{
								continue;
							}

							//	Try to get the range - if this fails, it is probably a formula definition
							if (name != null)
							{
								Excel.Range rng = null;
								try
								{
									rng = name.RefersToRange;
								}
								catch { }

								if (rng != null)
								{
									ParsedRange pr = new ParsedRange(rng, false, name.Name);
									parsedRangeList.Add(pr);

									Utilities.MRCO(rng);
								}
								
								Utilities.MRCO(name);
							}
						}

						Utilities.MRCO(names);
					}

					Utilities.MRCO(workbook);
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
			return parsedRangeList;
		}

		private void SortPrecedents()
		{
			if (_precedents == null || _precedents.Count == 0)
			{
				return;
			}

			try
			{
				_precedents.Sort(delegate (PrecedentSet ds1, PrecedentSet ds2)
				{
					int compare = 0;
					
					if((ds1.CellParsedRange != null) && (ds2.CellParsedRange != null))
					{
						int col = ds1.CellParsedRange.ColumnNumber - ds2.CellParsedRange.ColumnNumber;
						int row = ds1.CellParsedRange.RowNumber - ds2.CellParsedRange.RowNumber;
						if(col == 0)
						{
							compare = row;
						}
						else
						{
							compare = col;
						}
					}
					return compare;
				});
			}
			catch(Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		/// <summary>
		/// Applies the parsedRange.NamedRangeName to the corresponding precedent sets
		/// </summary>

		private void UpdatePrecedentNames()
		{
			try
			{
				if(_precedents == null || _namedParsedRanges == null || _namedParsedRanges.Count == 0)
				{
					return;
				}

				foreach(PrecedentSet ps in _precedents)
				{
					if(ps.IsFormulaDependency == false)
					{
						foreach(ParsedRange pr in _namedParsedRanges)
						{
							if(ps.CellParsedRange != null && ps.CellParsedRange.FullAddress == pr.FullAddress)
							{
								ps.CellParsedRange.NamedRangeName = pr.NamedRangeName;
							}
							else if(ps.PrecedentParsedRange != null && ps.PrecedentParsedRange.FullAddress == pr.FullAddress)
							{
								ps.PrecedentParsedRange.NamedRangeName = pr.NamedRangeName;
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}
		#endregion
	}
}
