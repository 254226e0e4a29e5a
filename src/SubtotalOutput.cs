using System;
using System.Collections.Generic;

using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	/// <summary>
	/// Class for displaying subtotal output area and the logic to render to the workbook.
	/// </summary>
	public class SubtotalOutput
	{
		private int _rowOffset;
		private bool _useValues;
		private string _outputCellAddress;

		public SubtotalOutput(string outputCellAddress, bool useValues)
		{
			_outputCellAddress = outputCellAddress;
			_rowOffset = 0;
			_useValues = useValues;
		}

		public void CreateHeadings(List<string> headings)
		{
			try
			{
				if (headings == null || headings.Count == 0) return;
			
				Excel.Range outputCell = XL.App.Range[_outputCellAddress];
				for (int i = 0; i < headings.Count; i++)
				{
					Excel.Range cell = outputCell.Offset[_rowOffset, i];
					cell.Value = headings[i];
					Utilities.MRCO(cell);
				}
				Utilities.MRCO(outputCell);
				_rowOffset += 1;
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		public void AddSubtotalRow(string label, int functionId, List<string> inputAddresses, List<string> outputAddresses)
		{
			try
			{
				Excel.Range outputCell = XL.App.Range[_outputCellAddress];
				Excel.Range labelCell = outputCell.Offset[_rowOffset, 0];
				labelCell.Value = label;

				var n = inputAddresses.Count;
				for (var i = 0; i < n; i++)
				{
					var outputSubtotalCell = labelCell.Offset[0, i + 1];
					var formula = string.Format("=SUBTOTAL({0}, {1})", functionId, inputAddresses[i]);
					LocaleUtility.SetFormula(outputSubtotalCell, formula);
					if (_useValues)
					{
						outputSubtotalCell.Value = outputSubtotalCell.Value2.ToString();
					}
					else
					{
						outputAddresses.Add(RangeUtilities.GetFullAddress(outputSubtotalCell));
					}
					Utilities.MRCO(outputSubtotalCell);
				}

				_rowOffset += 1;

				Utilities.MRCO(labelCell);
				Utilities.MRCO(outputCell);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Tells Excel's error checking to leave the subtotal formulas alone: each one sums only
		/// its own group, which Excel would otherwise flag as omitting adjacent cells or as
		/// inconsistent with its neighbours.
		/// </summary>
		public void IgnoreFormulaErrors(List<string> cellAddresses)
		{
			foreach (string address in cellAddresses)
			{
				try
				{
					Excel.Range cell = XL.App.Range[address];
					Excel.Errors errors = cell.Errors;
					errors[Excel.XlErrorChecks.xlOmittedCells].Ignore = true;
					errors[Excel.XlErrorChecks.xlInconsistentFormula].Ignore = true;
					Utilities.MRCO(errors);
					Utilities.MRCO(cell);
				}
				catch (Exception ex)
				{
					EventLogger.LogEvent(ex);
				}
			}
		}
	}
}
