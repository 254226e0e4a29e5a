using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Valsavo
{
	public class OpsQueryEngine
	{
		private QueryProperties _queryProps;
		private RangeData _rangeData1;
		private RangeData _rangeData2;
		private StringComparison _stringComparison;

		// The matching keys' comparer, following _stringComparison.
		private StringComparer KeyComparer => this._stringComparison == StringComparison.CurrentCultureIgnoreCase ? StringComparer.CurrentCultureIgnoreCase : StringComparer.CurrentCulture;


		public OpsQueryEngine(QueryProperties queryProps)
		{
			this._queryProps = queryProps;
			this._stringComparison = (_queryProps.IgnoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
		}
		
		public void RunQuery()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.ReadRangeData();
				DataTable dttblQueryResults = null;
				if (this._queryProps.JoinType == btQueryType.InnerJoin)
					dttblQueryResults = this.GetInnerJoinDataTable();
				else if (this._queryProps.JoinType == btQueryType.LeftOuterJoin)
					dttblQueryResults = this.GetLeftOuterJoinDataTable();
				else if (this._queryProps.JoinType == btQueryType.RightOuterJoin)
					dttblQueryResults = this.GetRightOuterJoinDataTable();
				else if (this._queryProps.JoinType == btQueryType.LeftOuterJoinExclude)
					dttblQueryResults = this.GetLeftOuterJoinExcludeDataTable();
				else if (this._queryProps.JoinType == btQueryType.RightOuterJoinExclude)
					dttblQueryResults = this.GetRightOuterJoinExcludeDataTable();

				int rowCount = dttblQueryResults.Rows.Count;
				int colCount = dttblQueryResults.Columns.Count;

				if (dttblQueryResults != null && rowCount > 0 && colCount > 0)
				{
					rowCount = this.WriteDataTableToExcel(dttblQueryResults);
					Cursor.Current = Cursors.Default;

					if (rowCount == 1)
						Messages.ShowInfoMsg("1 record was found.", "Query Results");
					else
						Messages.ShowInfoMsg(rowCount.ToString() + " records were found.", "Query Results");
				}
				else
				{
					Cursor.Current = Cursors.Default;
					Messages.ShowInfoMsg("No records meeting the criteria were found.", "Query Results");
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
				Messages.ShowTopLevelErrMessage("Table Query");
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}


		private void ReadRangeData()
		{
			try
			{
				Microsoft.Office.Interop.Excel.Range rng1 = XL.App.get_Range(this._queryProps.ParsedRange1.FullAddress, Type.Missing);
				Microsoft.Office.Interop.Excel.Worksheet ws1 = rng1.Worksheet;

				Microsoft.Office.Interop.Excel.Range rng2 = XL.App.get_Range(this._queryProps.ParsedRange2.FullAddress, Type.Missing);
				Microsoft.Office.Interop.Excel.Worksheet ws2 = rng2.Worksheet;

				int matchIndex1 = this._queryProps.MatchPropertiesList[0].Column1Index; // only relevant for error message reporting
				int matchIndex2 = this._queryProps.MatchPropertiesList[0].Column2Index; // only relevant for error message reporting

				if (this._queryProps.SkipHiddenRows)
				{
					this._rangeData1 = new RangeData(ws1, rng1, true, this._queryProps.Table1HasHeader, matchIndex1);
					this._rangeData2 = new RangeData(ws2, rng2, true, this._queryProps.Table2HasHeader, matchIndex2);
				}
				else
				{
					try
					{
						if (ws1.AutoFilterMode)
							ws1.AutoFilterMode = false;
						if (ws1.FilterMode)
							ws1.ShowAllData();
					}
					catch { }
					this._rangeData1 = new RangeData(rng1, this._queryProps.Table1HasHeader, matchIndex1);

					try
					{
						if (ws2.AutoFilterMode)
							ws2.AutoFilterMode = false;
						if (ws2.FilterMode)
							ws2.ShowAllData();
					}
					catch { }
					this._rangeData2 = new RangeData(rng2, this._queryProps.Table2HasHeader, matchIndex2);
				}

				Utilities.MRCO(rng1);
				Utilities.MRCO(ws1);
				Utilities.MRCO(rng2);
				Utilities.MRCO(ws2);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
				throw;
			}
		}


		private int WriteDataTableToExcel(DataTable dataTable)
		{
			int rowCount = dataTable.Rows.Count;

			XLSpeed xL = new XLSpeed();

			try
			{
				Microsoft.Office.Interop.Excel.Worksheet sheet = null;

				Microsoft.Office.Interop.Excel.Workbook workbook = null;
				if (this._queryProps.IsNewWorkbook)
				{
					Microsoft.Office.Interop.Excel.Workbooks workbooks = XL.App.Workbooks;
					workbook = workbooks.Add(Type.Missing);
					Microsoft.Office.Interop.Excel.Sheets sheets = workbook.Sheets;
					sheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets[1];
					Utilities.MRCO(sheets);
					Utilities.MRCO(workbooks);
				}
				else
				{
					workbook = XL.App.ActiveWorkbook;
					Microsoft.Office.Interop.Excel.Sheets sheetsTemp = workbook.Sheets;
					sheet = BookUtilities.AddNewWorksheet(workbook, "");
					Utilities.MRCO(sheetsTemp);
				}

				if (!string.IsNullOrEmpty(this._queryProps.SheetName))
				{
					if (sheet != null)
						BookUtilities.SetUniqueSheetName(workbook, sheet, this._queryProps.SheetName);
				}


				xL.SuspendTriggers();


				int colCount = dataTable.Columns.Count;
				object[,] objArray = new object[rowCount, colCount];
				for (int row = 0; row < rowCount; row++)
				{
					DataRow dataRow = dataTable.Rows[row];
					for (int col = 0; col < colCount; col++)
						objArray[row, col] = dataRow[col];
				}


				Microsoft.Office.Interop.Excel.Range rngStart = sheet.Range["A1", Type.Missing];
				int colOffset = 0;
				if (this._queryProps.Table1HasHeader || this._queryProps.Table2HasHeader)
				{
					foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
					{
						Microsoft.Office.Interop.Excel.Range rngHeaderElem = rngStart.get_Offset(0, colOffset);
						rngHeaderElem.Value2 = colProps.ColumnName;
						colOffset++;
						Utilities.MRCO(rngHeaderElem);
					}
					foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
					{
						Microsoft.Office.Interop.Excel.Range rngHeaderElem = rngStart.get_Offset(0, colOffset);
						rngHeaderElem.Value2 = colProps.ColumnName;
						colOffset++;
						Utilities.MRCO(rngHeaderElem);
					}
				}

				string rangeAddressStart;
				string rangeAddressEnd;
				bool hasHeader = (this._queryProps.Table1HasHeader || this._queryProps.Table2HasHeader);
				if (hasHeader)
				{
					rangeAddressStart = "A2";
					rangeAddressEnd = RangeUtilities.ColNum2Letter(colCount) + (rowCount + 1).ToString();
				}
				else
				{
					rangeAddressStart = "A1";
					rangeAddressEnd = RangeUtilities.ColNum2Letter(colCount) + rowCount.ToString();
				}
				Microsoft.Office.Interop.Excel.Range rng = sheet.Range[rangeAddressStart, rangeAddressEnd];
				rng.set_Value(XlRangeValueDataType.xlRangeValueDefault, objArray);

				colOffset = 0;
				foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
				{
					if (colProps.NumberFormat != "General")
					{
						Microsoft.Office.Interop.Excel.Range rngTopLeft = rngStart.get_Offset(hasHeader ? 1 : 0, colOffset);
						Microsoft.Office.Interop.Excel.Range rngBottomRight = rngStart.get_Offset(hasHeader ? rowCount : rowCount - 1, colOffset);
						Microsoft.Office.Interop.Excel.Range rngXr = sheet.Range[rngTopLeft, rngBottomRight];
						rngXr.NumberFormat = colProps.NumberFormat; // Sets the number format for all cells in the range
						Utilities.MRCO(rngXr);
						Utilities.MRCO(rngTopLeft);
						Utilities.MRCO(rngBottomRight);
					}
					colOffset++;
				}
				foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
				{
					if (colProps.NumberFormat != "General")
					{
						Microsoft.Office.Interop.Excel.Range rngTopLeft = rngStart.get_Offset(hasHeader ? 1 : 0, colOffset);
						Microsoft.Office.Interop.Excel.Range rngBottomRight = rngStart.get_Offset(hasHeader ? rowCount : rowCount - 1, colOffset);
						Microsoft.Office.Interop.Excel.Range rngXr = sheet.Range[rngTopLeft, rngBottomRight];
						rngXr.NumberFormat = colProps.NumberFormat;  // Sets the number format for all cells in the range
						Utilities.MRCO(rngXr);
						Utilities.MRCO(rngTopLeft);
						Utilities.MRCO(rngBottomRight);
					}
					colOffset++;
				}

				// If the source/original is a table, format the results as a table.
				Microsoft.Office.Interop.Excel.Range rngTableSource = XL.App.get_Range(this._queryProps.ParsedRange1.FullAddress, Type.Missing);
				Microsoft.Office.Interop.Excel.ListObject sourceListObject = RangeUtilities.GetParentTable(rngTableSource);
				if (sourceListObject != null)
				{
					RangeUtilities.FormatAsTable(sheet, sourceListObject, this._queryProps.Table1HasHeader);
					Utilities.MRCO(sourceListObject);
				}

				// Remove duplicate records
				this.RemoveDuplicates(sheet, hasHeader);

				// Discover how many rows exist in the worksheet (resets the UsedRange first to get an accurate reading).  
				// This value may be different than the count of records returned by the query.
				rowCount = this.GetFinalRowCount(sheet, rowCount, hasHeader);

				Microsoft.Office.Interop.Excel.Range columns = sheet.Columns;
				columns.AutoFit();

				Utilities.MRCO(rngTableSource);
				Utilities.MRCO(columns);
				Utilities.MRCO(rngStart);
				Utilities.MRCO(rng);

				// If Excel objects instantiated above, ensure they are cleaned up after use.
				if (this._queryProps.IsNewWorkbook)
				{
					Utilities.MRCO(sheet);
				}

				return rowCount;
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
				throw;
			}
			finally 
			{
				xL.ResumeTriggers();
			}
		}


		private void RemoveDuplicates(Microsoft.Office.Interop.Excel.Worksheet sheet, bool hasHeader = true)
		{
			try
			{
				Microsoft.Office.Interop.Excel.Range rng = sheet.UsedRange;
				int colCount = RangeUtilities.GetRangeColumnCount(rng);
				List<object> colList = new List<object>();
				for (int colOffset = 1; colOffset <= colCount; colOffset++)
					colList.Add(colOffset);
				object[] cols = colList.ToArray();
				XlYesNoGuess hasHeaderRow = (hasHeader ? XlYesNoGuess.xlYes : XlYesNoGuess.xlNo);
				rng.RemoveDuplicates(cols, hasHeaderRow);

				Utilities.MRCO(rng);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}


		private int GetFinalRowCount(Microsoft.Office.Interop.Excel.Worksheet sheet, int initialRowCount, bool hasHeader)
		{
			int rowCount = initialRowCount;
			try
			{
				OpsFormat.ResetUsedRange(sheet, false, false);
				Microsoft.Office.Interop.Excel.Range rng = sheet.UsedRange;
				rowCount = RangeUtilities.GetRangeRowCount(rng);
				if (hasHeader)
					rowCount--; // Remove 1 for the header row.

				Utilities.MRCO(rng);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
			return rowCount;
		}


		/// <summary>
		/// Inner Join.  Performs inner join for specified column to the range.
		/// </summary>		
		/// <returns>Returns the resulting datatable</returns>
		private DataTable GetInnerJoinDataTable()
		{
			var dt = new DataTable();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}

			try
			{
				// Get the total number of rows (index) in the array (list).
				int t1UpperBound = this._rangeData1.RowUpperBound;
				int t2UpperBound = this._rangeData2.RowUpperBound;

				// Determines which rows are dupes/have shared values
				//	Key = value, i.e., column value concatenations, from array.
				//	Value = List<int>, i.e., the row number from array (usually just one, but may be more than 1 on duplicate rows)
				Dictionary<string, List<int>> dictionary = new Dictionary<string, List<int>>(this.KeyComparer);
				// Loop through the array rows/indexes.
				for (int i = this._rangeData1.RowLowerBound; i <= t1UpperBound; i++)
				{
					string t1Key = this.GetRangeDataKey(this._rangeData1, i);
					if (!String.IsNullOrEmpty(t1Key))
					{
						if (!dictionary.ContainsKey(t1Key))
						{
							dictionary[t1Key] = new List<int>();
						}
						dictionary[t1Key].Add(i);
					}
				}

				// Convert the data in the record sets and output it
				for (int i = this._rangeData2.RowLowerBound; i <= t2UpperBound; i++)
				{
					string t2Key = this.GetRangeDataKey(this._rangeData2, i);
					if (!String.IsNullOrEmpty(t2Key) && dictionary.TryGetValue(t2Key, out List<int> list1))
					{
						foreach (int list1Elem in list1)
							this.AddDataTableRow(dt, list1Elem, i);
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return dt;
		}


		/// <summary>
		/// Left Outer Join.  Performs left outer join for specified column to the range.
		/// </summary>		
		/// <returns>Returns the resulting datatable</returns>
		private DataTable GetLeftOuterJoinDataTable()
		{
			var dt = new DataTable();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}

			try
			{
				// Get the total number of rows (index) in the array (list).
				int t1UpperBound = this._rangeData1.RowUpperBound;
				int t2UpperBound = this._rangeData2.RowUpperBound;

				// Determines which rows are dupes/have shared values
				//	Key = value, i.e., column value concatenations, from array.
				//	Value = List<int>, i.e., the row number from array (usually just one, but may be more than 1 on duplicate rows)
				Dictionary<string, List<int>> dictionary = new Dictionary<string, List<int>>(this.KeyComparer);

				// Loop through the array rows/indexes.
				for (int i = this._rangeData2.RowLowerBound; i <= t2UpperBound; i++)
				{
					string t2Key = this.GetRangeDataKey(this._rangeData2, i);
					if (!String.IsNullOrEmpty(t2Key))
					{
						if (!dictionary.ContainsKey(t2Key))
						{
							dictionary[t2Key] = new List<int>();
						}
						dictionary[t2Key].Add(i);
					}
				}

				// Convert the data in the record sets and output it
				for (int i = this._rangeData1.RowLowerBound; i <= t1UpperBound; i++)
				{
					string t1Key = this.GetRangeDataKey(this._rangeData1, i);
					if (!String.IsNullOrEmpty(t1Key))
					{
						if (dictionary.TryGetValue(t1Key, out List<int> list1))
						{
							foreach (int list1Elem in list1)
								this.AddDataTableRow(dt, i, list1Elem);
						}
						else
						{
							this.AddLeftDataTableRow(dt, i);
						}
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return dt;
		}


		/// <summary>
		/// Right Outer Join.  Performs right outer join for specified column to the range.
		/// </summary>		
		/// <returns>Returns the resulting datatable</returns>
		private DataTable GetRightOuterJoinDataTable()
		{
			var dt = new DataTable();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}

			try
			{
				// Get the total number of rows (index) in the array (list).
				int t1UpperBound = this._rangeData1.RowUpperBound;
				int t2UpperBound = this._rangeData2.RowUpperBound;

				// Determines which rows are dupes/have shared values
				//	Key = value, i.e., column value concatenations, from array.
				//	Value = List<int>, i.e., the row number from array (usually just one, but may be more than 1 on duplicate rows)
				Dictionary<string, List<int>> dictionary = new Dictionary<string, List<int>>(this.KeyComparer);

				// Loop through the array rows/indexes.
				for (int i = this._rangeData1.RowLowerBound; i <= t1UpperBound; i++)
				{
					string t1Key = this.GetRangeDataKey(this._rangeData1, i);
					if (!String.IsNullOrEmpty(t1Key))
					{
						if (!dictionary.ContainsKey(t1Key))
						{
							dictionary[t1Key] = new List<int>();
						}
						dictionary[t1Key].Add(i);
					}
				}

				for (int i = this._rangeData2.RowLowerBound; i <= t2UpperBound; i++)
				{
					string t2Key = this.GetRangeDataKey(this._rangeData2, i);
					if (!String.IsNullOrEmpty(t2Key))
					{
						if (dictionary.TryGetValue(t2Key, out List<int> list1))
						{
							foreach (int list1Elem in list1)
								this.AddDataTableRow(dt, list1Elem, i);
						}
						else
						{
							this.AddRightDataTableRow(dt, i);
						}
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return dt;
		}


        /// <summary>
        /// Left Outer Join Exclude.  Performs left outer join for specified column to the range.
        /// </summary>		
        /// <returns>Returns the resulting datatable</returns>
        private DataTable GetLeftOuterJoinExcludeDataTable()
		{
			var dt = new DataTable();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}

			try
			{
				// Determines which rows are dupes/have shared values
				//	Key = value, i.e., column value concatenations, from array.
				HashSet<string> hashSet = new HashSet<string>(this.KeyComparer);

				// Convert the data in the record sets and add to the hashset.
				int t2UpperBound = this._rangeData2.RowUpperBound;
				for (int i = this._rangeData2.RowLowerBound; i <= t2UpperBound; i++)
				{
					string t2Key = this.GetRangeDataKey(this._rangeData2, i);
					if (!String.IsNullOrEmpty(t2Key))
						hashSet.Add(t2Key);
				}

				// Convert the data in the record sets, and add any extant unique rows (else ignore) to the datatable.
				int t1UpperBound = this._rangeData1.RowUpperBound;
				for (int i = this._rangeData1.RowLowerBound; i <= t1UpperBound; i++)
				{
					string t1Key = this.GetRangeDataKey(this._rangeData1, i);
					if (!String.IsNullOrEmpty(t1Key))
					{
						if (hashSet.Remove(t1Key))
						{
							hashSet.Add(t1Key);
						}
						else
						{
							DataRow drResult = dt.NewRow();
							foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
							{
								if (this._rangeData1.RangeArray[i, colProps.SourceIndexOffset + 1] != null)
									drResult[colProps.ColumnName] = this._rangeData1.RangeArray[i, colProps.SourceIndexOffset + 1].ToString();
								else
									drResult[colProps.ColumnName] = "";
							}
							dt.Rows.Add(drResult);
						}
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return dt;
		}


		/// <summary>
		/// Right Outer Join Exclude.  Performs right outer join for specified column to the range.
		/// </summary>		
		/// <returns>Returns the resulting datatable</returns>
		private DataTable GetRightOuterJoinExcludeDataTable()
		{
			var dt = new DataTable();
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				DataColumn dc = new DataColumn(colProps.ColumnName);
				dt.Columns.Add(dc);
			}

			try
			{
				// Determines which rows are dupes/have shared values
				//	Key = value, i.e., column value concatenations, from array.
				HashSet<string> hashSet = new HashSet<string>(this.KeyComparer);

				// Convert the data in the record sets and add to the hashset.
				int t1UpperBound = this._rangeData1.RowUpperBound;
				for (int i = this._rangeData1.RowLowerBound; i <= t1UpperBound; i++)
				{
					string t1Key = this.GetRangeDataKey(this._rangeData1, i);
					if (!String.IsNullOrEmpty(t1Key))
						hashSet.Add(t1Key);
				}

				// Convert the data in the record sets, and add any extant unique rows (else ignore) to the datatable.
				int t2UpperBound = this._rangeData2.RowUpperBound;
				for (int i = this._rangeData2.RowLowerBound; i <= t2UpperBound; i++)
				{
					string t2Key = this.GetRangeDataKey(this._rangeData2, i);
					if (!String.IsNullOrEmpty(t2Key))
					{
						if (hashSet.Remove(t2Key))
						{
							hashSet.Add(t2Key);
						}
						else
						{
							DataRow drResult = dt.NewRow();
							foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
							{
								if (this._rangeData2.RangeArray[i, colProps.SourceIndexOffset + 1] != null)
									drResult[colProps.ColumnName] = this._rangeData2.RangeArray[i, colProps.SourceIndexOffset + 1].ToString();
								else
									drResult[colProps.ColumnName] = "";
							}
							dt.Rows.Add(drResult);
						}
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return dt;
		}


		private void AddDataTableRow(DataTable dt, int r1, int r2)
		{
			DataRow drResult = dt.NewRow();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				drResult[colProps.ColumnName] = (this._rangeData1.RangeArray[r1, 1 + colProps.SourceIndexOffset] != null ?
					this._rangeData1.RangeArray[r1, colProps.SourceIndexOffset + 1].ToString() : "");
			}
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				drResult[colProps.ColumnName] = (this._rangeData2.RangeArray[r2, 1 + colProps.SourceIndexOffset] != null ?
					this._rangeData2.RangeArray[r2, colProps.SourceIndexOffset + 1].ToString() : "");
			}
			dt.Rows.Add(drResult);
		}

		private void AddLeftDataTableRow(DataTable dt, int r1)
		{
			DataRow drResult = dt.NewRow();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				drResult[colProps.ColumnName] = (this._rangeData1.RangeArray[r1, 1 + colProps.SourceIndexOffset] != null ?
					this._rangeData1.RangeArray[r1, 1 + colProps.SourceIndexOffset].ToString() : "");
			}
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				drResult[colProps.ColumnName] = "";
			}
			dt.Rows.Add(drResult);
		}

		private void AddRightDataTableRow(DataTable dt, int r2)
		{
			DataRow drResult = dt.NewRow();
			foreach (TableColumnProps colProps in this._queryProps.Table1ColumnProps.Where(x => x.IsOutput))
			{
				drResult[colProps.ColumnName] = "";
			}
			foreach (TableColumnProps colProps in this._queryProps.Table2ColumnProps.Where(x => x.IsOutput))
			{
				drResult[colProps.ColumnName] = (this._rangeData2.RangeArray[r2, 1 + colProps.SourceIndexOffset] != null ?
					this._rangeData2.RangeArray[r2, 1 + colProps.SourceIndexOffset].ToString() : "");
			}
			dt.Rows.Add(drResult);
		}


		/// <summary>
		/// Return a string composed of the matching columns for this row (for example: 'pulse', [1], [2], ... 
		/// </summary>
		private string GetRangeDataKey(RangeData rd, int row)
		{
			string val = "";
			try
			{
				int iColumLowerBound = rd.ColumnLowerBound;
				foreach (TableMatchProperties prop in this._queryProps.MatchPropertiesList)
				{
					int matchIndex = (rd == this._rangeData2 ? prop.Column2Index : prop.Column1Index);
					int iColumn = iColumLowerBound + matchIndex;  // Increment the offset by the matcho column index only!
					val += rd.RangeArray[row, iColumn] != null ? (rd.RangeArray[row, iColumn].ToString() + "|") : "|";
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}

			return val;
		}
	}
}
