using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	/// <summary>
	/// Summary description for Date.
	/// </summary>
	public static class OpsDate
	{
		#region Methods

		/// <summary>
		/// Get Julian Date
		/// </summary>
		/// <param name="yearDigits"></param>
		/// <param name="hasDash"></param>
		/// <returns></returns>
		public static string GetJulianDate (int yearDigits = 4, bool hasDash = true)
		{
		    var today = DateTime.Now;

		    var dash = hasDash ? "-" : "";

		    var julianDate = today.Year.ToString();

		    if (yearDigits == 1)
		    {
		        julianDate = julianDate.Substring(julianDate.Length - 1);
		    }
		    else if (yearDigits == 2)
		    {
		        julianDate = julianDate.Substring(julianDate.Length - 2);
		    }

		    return julianDate + dash + today.DayOfYear.ToString("D3");
        }

		/// <summary>
		/// Determine if the current year is a leap year.
		/// </summary>
		/// <returns></returns>
		public static bool IsLeapYear ()
		{
			var isLeapYear = false;

			try
			{
				var year = DateTime.Now.Year;

				if (year % 100 == 0)
				{
					if (year % 400 == 0)
					{
						isLeapYear = true;
					}
				}
				else if (year % 4 == 0)
				{
					isLeapYear = true;
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}

			return isLeapYear;
		}

		/// <summary>
		/// Change the date format on a range of cells.
		/// </summary>
		/// <param name="range"></param>
		/// <param name="format"></param>
		public static void ChangeDateFormat(Range range, string format)
		{
			try
			{
				var fmtseps = new[] { 'd', 'h', 'm', 's', 'y' };

				// Ops check to see if it's only a single cell.
				if (range.Count == 1 && range.Value2 != null
					&& String.IsNullOrEmpty(range.Value2.ToString()) == false
					&& range.NumberFormat.ToString().IndexOfAny(fmtseps) >= 0)
				{
					LocaleUtility.SetPropertyInternational(range, "NumberFormatLocal", new object[] { format });
				}
				else
				{
					// Ops apply this to each cell seperately.
					var rowCount = RangeUtilities.GetRangeRowCount(range);
					var colCount = RangeUtilities.GetRangeColumnCount(range);
					var x = 0;
					var rg = range._Default[1, 1] as Range;

					if (rg != null)
					{
						for (var colNdx = 1; colNdx <= colCount; colNdx++)
						{
							var y = 0;

							for (var rowNdx = 1; rowNdx <= rowCount; rowNdx++)
							{
								var rgCurCell = rg.Offset[y, x];

								if (rgCurCell != null && rgCurCell.NumberFormat != null && rgCurCell.Value2 != null
									&& String.IsNullOrEmpty(rgCurCell.Value2.ToString()) == false)
								{
									string curNumFmt = rgCurCell.NumberFormat.ToString().ToLowerInvariant();

									// Only apply the new format when the current number format is a date format.
									if (curNumFmt != "general" && curNumFmt.IndexOfAny(fmtseps) >= 0)
									{
										LocaleUtility.SetPropertyInternational(rgCurCell, "NumberFormatLocal", new object[] { format });
									}
								}

								y++;
								Utilities.MRCO(rgCurCell);
							}

							x++;
						}

						Utilities.MRCO(rg);
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

	    /// <summary>
	    /// Convert text to a date.
	    /// </summary>
	    /// <param name="range"></param>
	    /// <param name="format"></param>
	    public static void ConvertTextToDate(Range range, string format)
		{
			try
			{
                // Find the next availible cell after the used range.
                var rgNewCell = RangeUtilities.GetNextRowCellAfterUsedRange(range, false);

				// Ops check to see if it's only a single cell.
				if (range.Count == 1 && range.NumberFormat != null)
				{
					var addr = RangeUtilities.GetAddress(range);
					var formulaMacroAddressingStyle = String.Format("=DATEVALUE({0})", addr);

					LocaleUtility.SetFormula(rgNewCell, formulaMacroAddressingStyle);

					// Ops if the cell comes out as an error, the text is not a date, so exit the function.
					if (rgNewCell.Text.ToString() != "#VALUE!")
					{
						range.Value2 = rgNewCell.Value2;

						LocaleUtility.SetPropertyInternational(range, "NumberFormatLocal", new object[] { format });

						// Ops check if the cell comes out as a date.
						if (RangeUtilities.GetCellType(range) != btCellType.Date)
						{
							if (range.Text is string text)
							{
								if (DateTime.TryParse(text, out var parsedDate))
								{
									range.Value[Type.Missing] = parsedDate.ToOADate();
								}
							}
						}
					}
				}
				else
				{
					var rowCount = RangeUtilities.GetRangeRowCount(range);
					var colCount = RangeUtilities.GetRangeColumnCount(range);
					var x = 0;
					var rg = range._Default[1, 1] as Range;

					if (rg != null)
					{
						for (var colNdx = 1; colNdx <= colCount; colNdx++)
						{
							var y = 0;

							for (var rowNdx = 1; rowNdx <= rowCount; rowNdx++)
							{
								var rgCurCell = rg.Offset[y, x];

								// Ops check if the cells have a value.
								if (rgCurCell != null && rgCurCell.NumberFormat != null && rgCurCell.Value2 != null
									&& String.IsNullOrEmpty(rgCurCell.Value2.ToString()) == false)
								{
									// Load the current cells value into our new cell and convert it to a date.
									var addr = RangeUtilities.GetAddress(rgCurCell);
									var formulaMacroAddressingStyle = String.Format("=DATEVALUE({0})", addr);

									LocaleUtility.SetFormula(rgNewCell, formulaMacroAddressingStyle);

									// Ops convert the new cell into the plan style date cell.
									if (rgNewCell.Text.ToString() != "#VALUE!")
									{
										rgCurCell.Value2 = rgNewCell.Value2;

										LocaleUtility.SetPropertyInternational(rgCurCell, "NumberFormatLocal", new object[] { format });
									}

									// Ops check if the cell comes out as a date.
									if (RangeUtilities.GetCellType(rgCurCell) != btCellType.Date)
									{
										if (rgCurCell.Text is string text)
										{
											if (DateTime.TryParse(text, out var parsedDate))
											{
												rgCurCell.Value[Type.Missing] = parsedDate.ToOADate();
											}
										}
									}
								}

								y++;
								Utilities.MRCO(rgCurCell);
							}

							x++;
						}

						Utilities.MRCO(rg);
					}
				}

				// Make sure the cell is empty so we don't loose anything the user may have put in there.
				rgNewCell.ClearContents();

				Utilities.MRCO(rgNewCell);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		#endregion
	}
}
