/*
 * Splits one column or row of worksheet cells into several output columns or rows, starting at a
 * chosen output cell. SplitColumn walks the input downward and SplitRow walks it across. Each
 * copies the first cell directly, then asks one of the Meets… predicates whether each later cell
 * is a split point, advances a row and column offset pair, and passes the cell to SetCellValue,
 * which writes it at that offset. The criteria come from SplitProperties: every Nth cell, a
 * numeric comparison, a data type or blank, or a text match. Errors are logged rather than thrown,
 * and XLSpeed triggers are resumed in finally.
 */
using System;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public static class OpsSplit
	{
		/// <summary>
		/// Only the first column of the input is read, through offsets from its first cell. Each
		/// split point moves output one column right and back to the top row.
		/// </summary>
		public static void SplitColumn(SplitProperties props)
		{
			XLSpeed xlSpeed = new XLSpeed();
			try
			{
				Microsoft.Office.Interop.Excel.Range inputRange = XL.App.Range[props.InputRange.FullAddress];
				Microsoft.Office.Interop.Excel.Range outputCell = XL.App.Range[props.OutputCell.FirstCellFullAddress];
				if (inputRange != null && outputCell != null)
				{
					xlSpeed.SuspendTriggers();
					Microsoft.Office.Interop.Excel.Range firstCell = inputRange[1, 1] as Microsoft.Office.Interop.Excel.Range;
					if (firstCell != null)
					{
						if (firstCell.Value2 != null)
						{
							outputCell.Value2 = firstCell.Value2;
						}
						// splitPending defers a split to the next cell when the matching cell must
						// end the current group rather than start a new one. cellsSinceSplit
						// counts cells since the last split for the every-Nth mode and does not
						// count the first input cell.
						bool splitPending = false;
						int cellsSinceSplit = 0;
						int rowOffset = 0;
						int columnOffset = 0;
						// Offsets run from 1 to rowCount - 1 because offset 0 is the first cell,
						// which is already copied. A one-row input runs no iterations.
						int lastOffset = RangeUtilities.GetRangeRowCount(inputRange) - 1;
						for (int i = 1; i <= lastOffset; i++)
						{
							cellsSinceSplit++;
							Microsoft.Office.Interop.Excel.Range cell = firstCell.get_Offset(i, 0);
							if (splitPending)
							{
								// The previous cell was a split point kept in the old column, so
								// this cell opens the next column. Setting -1 lets the rowOffset++
								// below place it on row 0.
								rowOffset = -1;
								columnOffset++;
								splitPending = false;
							}
							{
								bool isSplitPoint = false;
								if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow)
								{
									// Example with SplitOnCellCount 3: input cells 0, 1 and 2 fill
									// column 0. Cell 3 brings the count to 3 and starts column 1,
									// and cell 6 starts column 2, so each column holds 3 cells.
									isSplitPoint = props.SplitOnCellCount == cellsSinceSplit;
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.NumberValue)
								{
									isSplitPoint = OpsSplit.MeetsNumericValueCriteria(cell, props);
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.DataType)
								{
									if (props.SplitDataType == btSplitDataType.Blank)
									{
										isSplitPoint = OpsSplit.MeetsBlankTypeCriteria(cell, props);
									}
									else
									{
										isSplitPoint = OpsSplit.MeetsDataTypeCriteria(cell, props);
									}
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.TextMatch)
								{
									isSplitPoint = OpsSplit.MeetsTextMatchCriteria(cell, props);
								}
								if (isSplitPoint)
								{
									// Every-Nth splits and split-on-current put the matching cell
									// at the top of a new column. Otherwise the matching cell
									// stays last in the current column and the split takes effect
									// at the next cell.
									if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow || props.IsSplitOnCurrent)
									{
										cellsSinceSplit = 0;
										rowOffset = 0;
										columnOffset++;
									}
									else
									{
										splitPending = true;
										rowOffset++;
									}
								}
								else
								{
									rowOffset++;
								}
							}
							// SetCellValue skips null-valued cells, but they still used up an
							// offset, so gaps in the input stay gaps in the output.
							OpsSplit.SetCellValue(cell, outputCell, rowOffset, columnOffset);
							Utilities.MRCO(cell);
						}
						Utilities.MRCO(firstCell);
					}
				}
				Utilities.MRCO(inputRange);
				Utilities.MRCO(outputCell);
				return;
			}
			catch (Exception ex)
			{
				// The failure is logged and swallowed, and cells already written stay written.
				EventLogger.LogEvent(ex);
				return;
			}
			finally
			{
				xlSpeed.ResumeTriggers();
			}
		}

		/// <summary>
		/// Mirrors SplitColumn with rows and columns swapped: it reads along the input's first row,
		/// and each split point moves output down one row and back to the left-most column.
		/// </summary>
		public static void SplitRow(SplitProperties props)
		{
			XLSpeed xlSpeed = new XLSpeed();
			try
			{
				Microsoft.Office.Interop.Excel.Range inputRange = XL.App.Range[props.InputRange.FullAddress];
				Microsoft.Office.Interop.Excel.Range outputCell = XL.App.Range[props.OutputCell.FirstCellFullAddress];
				if (inputRange != null && outputCell != null)
				{
					xlSpeed.SuspendTriggers();
					Microsoft.Office.Interop.Excel.Range firstCell = inputRange[1, 1] as Microsoft.Office.Interop.Excel.Range;
					if (firstCell != null)
					{
						if (firstCell.Value2 != null)
						{
							outputCell.Value2 = firstCell.Value2;
						}
						bool splitPending = false;
						int cellsSinceSplit = 0;
						int rowOffset = 0;
						int columnOffset = 0;
						int lastOffset = RangeUtilities.GetRangeColumnCount(inputRange) - 1;
						for (int i = 1; i <= lastOffset; i++)
						{
							cellsSinceSplit++;
							Microsoft.Office.Interop.Excel.Range cell = firstCell.get_Offset(0, i);
							if (splitPending)
							{
								// This is the same deferred split as in SplitColumn: the cell
								// moves to the next row, and columnOffset -1 lets the
								// columnOffset++ below place it in column 0.
								rowOffset++;
								columnOffset = -1;
								splitPending = false;
							}
							{
								bool isSplitPoint = false;
								// Here cellsSinceSplit counts cells along the row, so EveryNthRow
								// acts as every Nth column.
								if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow)
								{
									isSplitPoint = props.SplitOnCellCount == cellsSinceSplit;
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.NumberValue)
								{
									isSplitPoint = OpsSplit.MeetsNumericValueCriteria(cell, props);
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.DataType)
								{
									if (props.SplitDataType == btSplitDataType.Blank)
									{
										isSplitPoint = OpsSplit.MeetsBlankTypeCriteria(cell, props);
									}
									else
									{
										isSplitPoint = OpsSplit.MeetsDataTypeCriteria(cell, props);
									}
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.TextMatch)
								{
									isSplitPoint = OpsSplit.MeetsTextMatchCriteria(cell, props);
								}
								if (isSplitPoint)
								{
									if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow || props.IsSplitOnCurrent)
									{
										cellsSinceSplit = 0;
										rowOffset++;
										columnOffset = 0;
									}
									else
									{
										splitPending = true;
										columnOffset++;
									}
								}
								else
								{
									columnOffset++;
								}
							}
							OpsSplit.SetCellValue(cell, outputCell, rowOffset, columnOffset);
							Utilities.MRCO(cell);
						}
						Utilities.MRCO(firstCell);
					}
				}
				Utilities.MRCO(inputRange);
				Utilities.MRCO(outputCell);
				return;
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
				return;
			}
			finally
			{
				xlSpeed.ResumeTriggers();
			}
		}

		/// <summary>
		/// Copies Value2 from cellIn, and NumberFormat when it is non-null, to the cell at the
		/// given offset from baseOut. A null input writes nothing, so the target keeps its
		/// contents. Errors are caught per cell, so one failure does not stop the caller's loop.
		/// </summary>
		private static void SetCellValue(Microsoft.Office.Interop.Excel.Range cellIn, Microsoft.Office.Interop.Excel.Range baseOut, int outputRowOffset, int outputColOffset)
		{
			try
			{
				if (cellIn.Value2 != null)
				{
					Microsoft.Office.Interop.Excel.Range outputCell = baseOut.get_Offset(outputRowOffset, outputColOffset);
					outputCell.Value2 = cellIn.Value2;
					if (cellIn.NumberFormat != null)
					{
						outputCell.NumberFormat = cellIn.NumberFormat;
					}
					Utilities.MRCO(outputCell);
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Compares the cell's text form with SplitOnTextValue. When the match is not
		/// case-sensitive, both sides are lower-cased with the invariant culture. Null cells never
		/// match, and any exception, such as an invalid regex pattern, is logged and yields false.
		/// </summary>
		private static bool MeetsTextMatchCriteria(Microsoft.Office.Interop.Excel.Range cell, SplitProperties props)
		{
			bool result = false;
			try
			{
				if (cell.Value2 == null)
				{
					return false;
				}
				string cellText;
				if (!props.IsCaseSensitive)
				{
					cellText = cell.Value2.ToString().ToLowerInvariant();
				}
				else
				{
					cellText = cell.Value2.ToString();
				}
				string matchText = props.IsCaseSensitive ? props.SplitOnTextValue : props.SplitOnTextValue.ToLowerInvariant();
				if (props.SplitTextMatchType == btSplitTextMatchPattern.Exact)
				{
					result = (cellText == matchText);
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.Contains)
				{
					result = cellText.Contains(matchText);
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.ContainsAny)
				{
					// SplitOnTextValue is read as a comma-separated list, and each entry is
					// trimmed. For example, "total, sum" matches "Subtotal" when the match is
					// case-insensitive.
					string[] matchWords = matchText.Split(new char[] { ',' });
					for (int i = 0; i < matchWords.Length; i++)
					{
						if (cellText.Contains(matchWords[i].Trim()))
						{
							result = true;
							break;
						}
					}
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.Wildcard)
				{
					// Wildcard and Regex build the pattern from the unlowered SplitOnTextValue and
					// use RegexOptions.IgnoreCase for case-insensitivity, because cellText may
					// already be lower-cased.
					string pattern = Wildcard.WildcardToRegex(props.SplitOnTextValue);
					result = (props.IsCaseSensitive ? Regex.IsMatch(cellText, pattern) : Regex.IsMatch(cellText, pattern, RegexOptions.IgnoreCase));
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.Regex)
				{
					result = (props.IsCaseSensitive ? Regex.IsMatch(cellText, props.SplitOnTextValue) : Regex.IsMatch(cellText, props.SplitOnTextValue, RegexOptions.IgnoreCase));
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return result;
		}

		/// <summary>
		/// Matches only the Date, Number and Text types against what RangeUtilities.GetCellType
		/// reports, so any other SplitDataType yields false.
		/// </summary>
		private static bool MeetsDataTypeCriteria(Microsoft.Office.Interop.Excel.Range cell, SplitProperties props)
		{
			bool result = false;
			try
			{
				btCellType cellType = RangeUtilities.GetCellType(cell);
				result = ((props.SplitDataType == btSplitDataType.Date && cellType == btCellType.Date) || ((props.SplitDataType == btSplitDataType.Number && cellType == btCellType.Number) || (props.SplitDataType == btSplitDataType.Text && cellType == btCellType.Text)));
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return result;
		}

		/// <summary>
		/// A cell counts as blank when its value is null or its text is empty after trimming, so a
		/// cell holding only spaces is blank.
		/// </summary>
		private static bool MeetsBlankTypeCriteria(Microsoft.Office.Interop.Excel.Range cell, SplitProperties props)
		{
			bool result = false;
			try
			{
				string value = null;
				if (cell.Value2 != null)
				{
					value = cell.Value2.ToString().Trim();
				}
				result = string.IsNullOrEmpty(value);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return result;
		}

		/// <summary>
		/// Numeric cells are compared by their value. Other non-blank cells are parsed with
		/// NumberStyles.Any in the current culture, so text like "(12)" reads as -12, and that
		/// culture's currency symbol and group separators are accepted. Unparseable text, and any
		/// comparer outside the five cases, give false.
		/// </summary>
		private static bool MeetsNumericValueCriteria(Microsoft.Office.Interop.Excel.Range cell, SplitProperties props)
		{
			bool result = false;
			try
			{
				btCellType cellType = RangeUtilities.GetCellType(cell);
				if (cellType == btCellType.Blank)
				{
					return false;
				}
				CultureInfo currentCulture = CultureInfo.CurrentCulture;
				double cellNumber = 0.0;
				bool isNumber = false;
				if (cellType == btCellType.Number)
				{
					isNumber = true;
					cellNumber = Convert.ToDouble(cell.Value2);
				}
				else
				{
					string value = cell.Value2.ToString();
					if (double.TryParse(value, NumberStyles.Any, currentCulture, out cellNumber))
					{
						isNumber = true;
					}
				}
				if (isNumber)
				{
					switch (props.SplitValueComparer)
					{
					case btSplitValueComparer.LessThan:
						result = (cellNumber < props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.LessThanOrEqualTo:
						result = (cellNumber <= props.SplitOnNumberValue);
						break;
					// This is an exact double comparison.
					case btSplitValueComparer.Equal:
						result = (cellNumber == props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.GreaterThanOrEqualTo:
						result = (cellNumber >= props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.GreaterThan:
						result = (cellNumber > props.SplitOnNumberValue);
						break;
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return result;
		}
	}
}
