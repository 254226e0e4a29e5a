using System;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public static class OpsSplit
	{
		public static void SplitColumn(SplitProperties props)
		{
			XLSpeed xLSpeed = new XLSpeed();
			try
			{
				Microsoft.Office.Interop.Excel.Range range = XL.App.Range[props.InputRange.FullAddress];
				Microsoft.Office.Interop.Excel.Range range2 = XL.App.Range[props.OutputCell.FirstCellFullAddress];
				if (range != null && range2 != null)
				{
					xLSpeed.SuspendTriggers();
					object value = range[1, 1];
					Microsoft.Office.Interop.Excel.Range range3 = value as Microsoft.Office.Interop.Excel.Range;
					if (range3 != null)
					{
						if (range3.Value2 != null)
						{
							range2.Value2 = range3.Value2;
						}
						bool flag = false;
						int num = 0;
						int num2 = 0;
						int num3 = 0;
						int num4 = RangeUtilities.GetRangeRowCount(range) - 1;
						for (int i = 1; i <= num4; i++)
						{
							num++;
							Microsoft.Office.Interop.Excel.Range cell = range3.get_Offset(i, 0);
							if (flag)
							{
								num2 = -1;
								num3++;
								flag = false;
							}
							{
								bool flag2 = false;
								if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow)
								{
									flag2 = props.SplitOnCellCount == num;
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.NumberValue)
								{
									flag2 = OpsSplit.MeetsNumericValueCriteria(cell, props);
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.DataType)
								{
									if (props.SplitDataType == btSplitDataType.Blank)
									{
										flag2 = OpsSplit.MeetsBlankTypeCriteria(cell, props);
									}
									else
									{
										flag2 = OpsSplit.MeetsDataTypeCriteria(cell, props);
									}
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.TextMatch)
								{
									flag2 = OpsSplit.MeetsTextMatchCriteria(cell, props);
								}
								if (flag2)
								{
									if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow || props.IsSplitOnCurrent)
									{
										num = 0;
										num2 = 0;
										num3++;
									}
									else
									{
										flag = true;
										num2++;
									}
								}
								else
								{
									num2++;
								}
							}
							OpsSplit.SetCellvalue(cell, range2, num2, num3);
							Utilities.MRCO(cell);
						}
						Utilities.MRCO(range3);
					}
				}
				Utilities.MRCO(range);
				Utilities.MRCO(range2);
				return;
			}
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
				return;
			}
			finally
			{
				xLSpeed.ResumeTriggers();
			}
		}

		public static void SplitRow(SplitProperties props)
		{
			XLSpeed xLSpeed = new XLSpeed();
			try
			{
				Microsoft.Office.Interop.Excel.Range range = XL.App.Range[props.InputRange.FullAddress];
				Microsoft.Office.Interop.Excel.Range range2 = XL.App.Range[props.OutputCell.FirstCellFullAddress];
				if (range != null && range2 != null)
				{
					xLSpeed.SuspendTriggers();
					object value = range[1, 1];
					Microsoft.Office.Interop.Excel.Range range3 = value as Microsoft.Office.Interop.Excel.Range;
					if (range3 != null)
					{
						if (range3.Value2 != null)
						{
							range2.Value2 = range3.Value2;
						}
						bool flag = false;
						int num = 0;
						int num2 = 0;
						int num3 = 0;
						int num4 = RangeUtilities.GetRangeColumnCount(range) - 1;
						for (int i = 1; i <= num4; i++)
						{
							num++;
							Microsoft.Office.Interop.Excel.Range cell = range3.get_Offset(0, i);
							if (flag)
							{
								num2++;
								num3 = -1;
								flag = false;
							}
							{
								bool flag2 = false;
								if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow)
								{
									flag2 = props.SplitOnCellCount == num;
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.NumberValue)
								{
									flag2 = OpsSplit.MeetsNumericValueCriteria(cell, props);
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.DataType)
								{
									if (props.SplitDataType == btSplitDataType.Blank)
									{
										flag2 = OpsSplit.MeetsBlankTypeCriteria(cell, props);
									}
									else
									{
										flag2 = OpsSplit.MeetsDataTypeCriteria(cell, props);
									}
								}
								else if (props.SplitCriteriaType == btSplitCriteriaType.TextMatch)
								{
									flag2 = OpsSplit.MeetsTextMatchCriteria(cell, props);
								}
								if (flag2)
								{
									if (props.SplitCriteriaType == btSplitCriteriaType.EveryNthRow || props.IsSplitOnCurrent)
									{
										num = 0;
										num2++;
										num3 = 0;
									}
									else
									{
										flag = true;
										num3++;
									}
								}
								else
								{
									num3++;
								}
							}
							OpsSplit.SetCellvalue(cell, range2, num2, num3);
							Utilities.MRCO(cell);
						}
						Utilities.MRCO(range3);
					}
				}
				Utilities.MRCO(range);
				Utilities.MRCO(range2);
				return;
			}
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
				return;
			}
			finally
			{
				xLSpeed.ResumeTriggers();
			}
		}

		private static void SetCellvalue(Microsoft.Office.Interop.Excel.Range cellIn, Microsoft.Office.Interop.Excel.Range baseOut, int outputRowOffset, int outputColOffset)
		{
			try
			{
				if (cellIn.Value2 != null)
				{
					Microsoft.Office.Interop.Excel.Range range = baseOut.get_Offset(outputRowOffset, outputColOffset);
					range.Value2 = cellIn.Value2;
					if (cellIn.NumberFormat != null)
					{
						range.NumberFormat = cellIn.NumberFormat;
					}
					Utilities.MRCO(range);
				}
			}
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
			}
		}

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
				string text = props.IsCaseSensitive ? props.SplitOnTextValue : props.SplitOnTextValue.ToLowerInvariant();
				if (props.SplitTextMatchType == btSplitTextMatchPattern.Exact)
				{
					result = (cellText == text);
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.Contains)
				{
					result = cellText.Contains(text);
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.ContainsAny)
				{
					string[] array3 = text.Split(new char[] { ',' });
					for (int i = 0; i < array3.Length; i++)
					{
						if (cellText.Contains(array3[i].Trim()))
						{
							result = true;
							break;
						}
					}
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.Wildcard)
				{
					string pattern = Wildcard.WildcardToRegex(props.SplitOnTextValue);
					result = (props.IsCaseSensitive ? Regex.IsMatch(cellText, pattern) : Regex.IsMatch(cellText, pattern, RegexOptions.IgnoreCase));
				}
				else if (props.SplitTextMatchType == btSplitTextMatchPattern.Regex)
				{
					result = (props.IsCaseSensitive ? Regex.IsMatch(cellText, props.SplitOnTextValue) : Regex.IsMatch(cellText, props.SplitOnTextValue, RegexOptions.IgnoreCase));
				}
			}
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
			}
			return result;
		}

		private static bool MeetsDataTypeCriteria(Microsoft.Office.Interop.Excel.Range cell, SplitProperties props)
		{
			bool result = false;
			try
			{
				btCellType cellType = RangeUtilities.GetCellType(cell);
				result = ((props.SplitDataType == btSplitDataType.Date && cellType == btCellType.Date) || ((props.SplitDataType == btSplitDataType.Number && cellType == btCellType.Number) || (props.SplitDataType == btSplitDataType.Text && cellType == btCellType.Text)));
			}
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
			}
			return result;
		}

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
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
			}
			return result;
		}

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
				double num = 0.0;
				bool flag = false;
				if (cellType == btCellType.Number)
				{
					flag = true;
					num = Convert.ToDouble(cell.Value2);
				}
				else
				{
					string value = cell.Value2.ToString();
					if (double.TryParse(value, NumberStyles.Any, currentCulture, out num))
					{
						flag = true;
					}
				}
				if (flag)
				{
					switch (props.SplitValueComparer)
					{
					case btSplitValueComparer.LessThan:
						result = (num < props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.LessThanOrEqualTo:
						result = (num <= props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.Equal:
						result = (num == props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.GreaterThanOrEqualTo:
						result = (num >= props.SplitOnNumberValue);
						break;
					case btSplitValueComparer.GreaterThan:
						result = (num > props.SplitOnNumberValue);
						break;
					}
				}
			}
			catch (Exception currentException)
			{
				EventLogger.LogEvent(currentException);
			}
			return result;
		}
	}
}
