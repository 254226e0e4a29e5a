/*
 * Computes geometry, cell positions, counts and names for the shapes of an Excel worksheet through
 * the Office interop Shape and Shapes objects. Most methods walk sheet.Shapes by 1-based index,
 * read what they need from each shape, and pass each shape, range and collection they obtained to
 * Utilities.MRCO when done with it. Several methods that look like readers also write to the
 * sheet: GetShapesInRange, SetUniqueShapeNames, GetUniqueShapeNames and LastShapeExists rename
 * later duplicate names through GetUniqueShapeName, and GetUngroupedShapes ungroups groups. Shapes
 * whose lowercased names contain "flowchart key" or "template" are left out of the counts and the
 * ungrouping.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Valsavo
{
	public static class ShapeUtilities
	{
		#region Shape Properties

		/// <summary>
		/// Centre X in points, from Left plus half the Width; the shape overload of
		/// GetAngleBetweenShapes uses it with GetShapeMiddleY.
		/// </summary>
		public static float GetShapeMiddleX(Excel.Shape shape)
		{
			return shape.Left + (shape.Width / 2);
		}

		public static float GetShapeMiddleY(Excel.Shape shape)
		{
			return shape.Top + (shape.Height / 2);
		}

		public static float GetShapeBottom(Excel.Shape shape)
		{
			return shape.Top + shape.Height;
		}

		public static float GetShapeRight(Excel.Shape shape)
		{
			return shape.Left + shape.Width;
		}

		public static int GetAngleBetweenShapes(Excel.Shape shape1, Excel.Shape shape2)
		{
			//The standard direction in the unit circle is counter clockwise
			//but Excel Auto Shapes Angle Property increases in the clockwise direction
			//***CRITICAL***:In geometry and trigonometry, tan-1(slopey/slopex) will give you your angle
			// but Math.Atan2(slopey,slopex) will give you your angle in the correct quadrant

			float slope_y = GetShapeMiddleY(shape1) - GetShapeMiddleY(shape2);
			// Y is taken as first minus second because sheet Top grows downward, so a second shape
			// above the first gives a positive slope_y. Example: centres (0,0) and (10,10), the
			// second below and to the right, give slope_y -10 and slope_x 10.
			float slope_x = GetShapeMiddleX(shape2) - GetShapeMiddleX(shape1);
			// Atan2 picks the quadrant from both signs and returns -180..180 degrees after
			// conversion, here -45; identical centres give Atan2(0,0), which is 0.
			double angle = Math.Atan2(slope_y, slope_x) * 180 / Math.PI;
			// Convert.ToInt32 rounds to the nearest integer with halves going to even, so 44.5
			// becomes 44.
			int intAngle = Convert.ToInt32(angle);
			// Moves negative angles into 0..359: -45 becomes 315 and -180 becomes 180, so this
			// overload never returns 360.
			if (intAngle < 0)
			{
				intAngle = intAngle + 360;
			}
			return intAngle;
		}

		/// <summary>
		/// Same angle as the shape overload but from two explicit points, with the first point as
		/// origin and y growing downward.
		/// </summary>
		public static int GetAngleBetweenShapes(float x1, float y1, float x2, float y2)
		{
			float slope_y = y1 - y2;
			float slope_x = x2 - x1;
			double angle = Math.Atan2(slope_y, slope_x) * 180 / Math.PI;
			int intAngle = Convert.ToInt32(angle);
			// The two loops keep the rounded angle in 0..359 whatever value Atan2 produced.
			while (intAngle < 0)
			{
				intAngle = intAngle + 360;
			}
			while (intAngle >= 360)
			{
				intAngle = intAngle - 360;
			}
			return intAngle;
		}

		#endregion

		#region Collection Properties

		/// <summary>
		/// Counts non-connector AutoShapes whose AutoShapeType is at least msoShapeRectangle,
		/// skipping names containing "flowchart key" or "template" in any case; groups and other
		/// shape types are not counted. There is no try block, so a COM failure reaches the caller.
		/// </summary>
		public static int GetFlowlineInsertShapeCount(Excel.Worksheet sheet)
		{
			int intCount = 0;
			Excel.Shapes shapes = sheet.Shapes;
			if (shapes == null)
			{
				return intCount;
			}
			int shapecount = shapes.Count;
			for (int i = 1; i <= shapecount; i++)
			{
				Excel.Shape shape = shapes.Item(i);
				if (shape.Type == MsoShapeType.msoAutoShape && shape.AutoShapeType >= MsoAutoShapeType.msoShapeRectangle
					&& shape.Connector != MsoTriState.msoTrue)
				{
					if (!shape.Name.ToLower().Contains("flowchart key"))
					{
						if (!shape.Name.ToLower().Contains("template"))
						{
							intCount++;
						}
					}
				}
				// Every shape, counted or not, goes to Utilities.MRCO before the next index is
				// read.
				Utilities.MRCO(shape);
			}
			Utilities.MRCO(shapes);
			return intCount;
		}

		/// <summary>
		/// Unlike GetFlowlineInsertShapeCount this also counts groups, and any exception ends the
		/// scan and returns the count reached so far.
		/// </summary>
		public static int GetNonTemplateShapeCount(Excel.Worksheet sheet)
		{
			int intCount = 0;

			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				if (shapes == null)
				{
					return intCount;
				}

				int shapecount = shapes.Count;
				for (int i = 1; i <= shapecount; i++)
				{
					Excel.Shape shape = shapes.Item(i);

					// All properties are read up front so the shape can go to Utilities.MRCO
					// before the filters, whose continue statements would otherwise skip that
					// call.
					MsoShapeType type = shape.Type;
					MsoAutoShapeType shapetype = shape.AutoShapeType;
					bool isconnector = shape.Connector == MsoTriState.msoTrue;
					string name = shape.Name.ToLowerInvariant();
					Utilities.MRCO(shape);

					if (type == MsoShapeType.msoLine)
					{
						//lines are messed up.  
						//in addition to actual lines
						//they also cover any shape that is set up as a connector
						//talk about a conundrum
						continue;
					}
					if (type == MsoShapeType.msoAutoShape && (isconnector || shapetype < MsoAutoShapeType.msoShapeRectangle))
					{
						//With a connector, you can have a Star for instance (or anything else hehe)
						//but it is still a connector and should not be included in the shape counter
						continue;
					}
					if (name.Contains("flowchart key"))
					{
						continue;
					}
					if (name.Contains("template"))
					{
						continue;
					}
					// Only AutoShapes and groups get past this point; any other MsoShapeType, such
					// as pictures, is not counted.
					if (type != MsoShapeType.msoAutoShape && type != MsoShapeType.msoGroup)
					{
						continue;
					}
					intCount++;
				}
				Utilities.MRCO(shapes);
			}
			catch
			{
				return intCount;
			}
			return intCount;
		}

		/// <summary>
		/// Returns true at the first group whose lowercased name does not start with "template" or
		/// "flowchart key"; names containing those words elsewhere still count here. Any exception
		/// is swallowed and the value found so far is returned.
		/// </summary>
		public static bool HasGroups(Excel.Worksheet sheet)
		{
			bool result = false;

			//look for grouped objects

			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				if (shapes != null)
				{
					int shapecount = shapes.Count;
					for (int i = 1; i <= shapecount; i++)
					{
						Excel.Shape shape = shapes.Item(i);
						bool isgrouped = shape.Type == MsoShapeType.msoGroup;
						string name = shape.Name.ToLowerInvariant();
						Utilities.MRCO(shape);

						if (!isgrouped)
						{
							continue;
						}
						if (name.StartsWith("template") || name.StartsWith("flowchart key"))
						{
							continue;
						}
						result = true;
						break;
					}
				}
				Utilities.MRCO(shapes);
			}
			catch
			{
			}

			return result;

		}

		#endregion

		#region Shape Adjacency Properties

		/// <summary>
		/// Builds the address of the cell spacing rows below the shape's bottom, in its top-left
		/// column, estimating the rows it covers from a fixed points-per-row multiplier rather than
		/// the real row heights.
		/// </summary>
		public static string GetNextTTBRowAddress(Excel.Shape shape, int spacing)
		{
			// Used as the row height in points; 12.75 replaces 15 when XL.Version is below 12.
			float multiplier = 15;
			if (XL.Version < 12)
			{
				multiplier = 12.75F;
			}
			Excel.Range tlc = shape.TopLeftCell;
			int myrow = tlc.Row;
			// Example: top-left row 5, Height 45 and multiplier 15 give 3 rows spanned, so spacing
			// 1 yields row 9. Math.Round sends halves to even, so 1.5 and 2.5 rows both become 2.
			int shaperowsspanned = Convert.ToInt32(Math.Round(shape.Height / multiplier));
			int nextrow = myrow + shaperowsspanned + spacing;
			int nextcolumn = tlc.Column;
			Utilities.MRCO(tlc);
			return RangeUtilities.Cells2Address(nextrow, nextcolumn);
		}

		/// <summary>
		/// Column just past the shape's bottom-right cell plus spacing; for example,
		/// BottomRightCell in column 4 with spacing 2 gives column 6.
		/// </summary>
		public static int GetNextLTRColumn(Excel.Shape shape, int spacing)
		{
			Excel.Range brc = shape.BottomRightCell;
			int nextcolumn = brc.Column + spacing;
			Utilities.MRCO(brc);
			return nextcolumn;
		}

		/// <summary>
		/// Keeps the shape's top-left row but moves to the column spacing past its bottom-right
		/// cell, the same column GetNextLTRColumn returns.
		/// </summary>
		public static string GetNextLTRAddress(Excel.Shape shape, int spacing)
		{
			Excel.Range tlc = shape.TopLeftCell;
			Excel.Range brc = shape.BottomRightCell;
			int nextrow = tlc.Row;
			int nextcolumn = brc.Column + spacing;
			Utilities.MRCO(brc);
			Utilities.MRCO(tlc);
			return RangeUtilities.Cells2Address(nextrow, nextcolumn);
		}

		#endregion

		#region Object Directional Properties

		/// <summary>
		/// Snaps the shape's Left to the nearer of two edges: the left of its top-left cell or the
		/// left of the cell one column to the right.
		/// </summary>
		public static float GetNearestLeft(Excel.Shape shape)
		{
			float result = shape.Left;
			try
			{
				Excel.Range range = shape.TopLeftCell;
				Excel.Range range2 = range.Offset[0, 1];
				// Distances are scaled by 100 and rounded, so gaps closer than about 0.005 points
				// compare equal and a tie picks the next column. Example: Left 50 with cell lefts
				// 48 and 96 gives 200 and 4600, so 48 is returned.
				int i = Convert.ToInt32(100 * Math.Abs(shape.Left - Convert.ToSingle(range.Left)));
				int j = Convert.ToInt32(100 * Math.Abs(shape.Left - Convert.ToSingle(range2.Left)));
				result = (i < j) ? Convert.ToSingle(range.Left) : Convert.ToSingle(range2.Left);
				Utilities.MRCO(range);
				Utilities.MRCO(range2);
			}
			catch
			{
			}
			// Any failure in the block above leaves the shape's own Left as the result.
			return result;
		}

		/// <summary>
		/// Same snapping as GetNearestLeft but vertical, choosing between the top of the top-left
		/// cell and the top of the row below it.
		/// </summary>
		public static float GetNearestTop(Excel.Shape shape)
		{
			float result = shape.Top;
			try
			{
				Excel.Range range = shape.TopLeftCell;
				Excel.Range range2 = range.Offset[1, 0];
				int i = Convert.ToInt32(100 * Math.Abs(shape.Top - Convert.ToSingle(range.Top)));
				int j = Convert.ToInt32(100 * Math.Abs(shape.Top - Convert.ToSingle(range2.Top)));
				result = (i < j) ? Convert.ToSingle(range.Top) : Convert.ToSingle(range2.Top);
				Utilities.MRCO(range);
				Utilities.MRCO(range2);
			}
			catch
			{
			}
			return result;
		}

		#endregion

		#region Naming

		/// <summary>
		/// Returns the address covering every shape's top-left and bottom-right cells, or an empty
		/// string when the sheet has no shapes or an exception is logged before the address is
		/// built.
		/// </summary>
		public static string GetAllShapesRangeAddress(Excel.Worksheet sheet)
		{
			string address = string.Empty;
			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				int shapecount = shapes.Count;
				if (shapecount > 0)
				{
					// Minimums start at int.MaxValue and maximums at 1 so the first shape sets all
					// four bounds. Example: shapes over B2:C4 and E3:F8 give rows 2 to 8 and
					// columns 2 to 6.
					int minrow = int.MaxValue;
					int maxrow = 1;
					int mincol = int.MaxValue;
					int maxcol = 1;
					for (int i = 1; i <= shapecount; i++)
					{
						Excel.Shape shape = shapes.Item(i);
						Excel.Range tlc = shape.TopLeftCell;
						Excel.Range brc = shape.BottomRightCell;
						if (tlc.Row < minrow)
						{
							minrow = tlc.Row;
						}
						if (tlc.Column < mincol)
						{
							mincol = tlc.Column;
						}
						if (brc.Row > maxrow)
						{
							maxrow = brc.Row;
						}
						if (brc.Column > maxcol)
						{
							maxcol = brc.Column;
						}
						Utilities.MRCO(tlc);
						Utilities.MRCO(brc);
						Utilities.MRCO(shape);
					}
					address = RangeUtilities.Cells2Address(minrow, mincol, maxrow, maxcol);
				}
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return address;
		}

		/// <summary>
		/// Lists, in collection order, the shapes whose top-left cell intersects range. A name
		/// already in the list is first renamed on the sheet, so the returned names are distinct
		/// but the workbook is changed.
		/// </summary>
		public static List<string> GetShapesInRange(Excel.Worksheet sheet, Excel.Range range)
		{
			List<string> shapenames = new List<string>();
			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				int shapecount = shapes.Count;
				for (int i = 1; i <= shapecount; i++)
				{
					Excel.Shape shape = shapes.Item(i);
					Excel.Range tlc = shape.TopLeftCell;
					if (RangeUtilities.RangesIntersect(range, tlc))
					{
						if (shapenames.Contains(shape.Name))
						{
							shape.Name = ShapeUtilities.GetUniqueShapeName(shape.Name);
						}
						shapenames.Add(shape.Name);
					}
					Utilities.MRCO(tlc);
					Utilities.MRCO(shape);
				}
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return shapenames;
		}

		/// <summary>
		/// Returns the first shape in collection order whose Left/Top/Width/Height box contains the
		/// point, edges included, or an empty string. With no try block, COM errors reach the
		/// caller.
		/// </summary>
		public static string GetShapeNameAtPoint(Excel.Worksheet sheet, float x, float y)
		{
			string shapename = string.Empty;
			Excel.Shapes shapes = sheet.Shapes;
			int shapecount = shapes.Count;
			for (int i = 1; i <= shapecount; i++)
			{
				Excel.Shape shape = shapes.Item(i);
				if (shape.Left <= x && x <= shape.Left + shape.Width && shape.Top <= y && y <= shape.Top + shape.Height)
				{
					shapename = shape.Name;
					Utilities.MRCO(shape);
					break;
				}
				Utilities.MRCO(shape);
			}
			Utilities.MRCO(shapes);
			return shapename;
		}

		/// <summary>
		/// Ungroups every group whose name lacks "flowchart key" and "template", recording the
		/// parent name, a running index from 0 and the name of only the first member of each.
		/// </summary>
		public static List<UngroupedItem> GetUngroupedShapes(Excel.Worksheet sheet)
		{
			List<UngroupedItem> collection = new List<UngroupedItem>();
			int index = 0;
			bool zing = true;
			// Ungrouping changes the Shapes collection, so after each ungroup the scan restarts on
			// a fresh sheet.Shapes; the loop ends once a full pass finds no eligible group. A
			// group nested in another becomes top-level after the outer ungroup and is handled on
			// a later pass.
			while (zing)
			{
				zing = false;
				Excel.Shapes shapes = sheet.Shapes;
				if (shapes == null)
				{
					break;
				}
				int shapecount = shapes.Count;
				for (int i = 1; i <= shapecount; i++)
				{
					Excel.Shape shape = shapes.Item(i);
					if (shape.Type == MsoShapeType.msoGroup)
					{
						if (!shape.Name.ToLower().Contains("flowchart key"))
						{
							if (!shape.Name.ToLower().Contains("template"))
							{								
								string parentname = shape.Name;
								Excel.ShapeRange shaperange = shape.Ungroup();
								Excel.Shape member = shaperange.Item(1);
								UngroupedItem item = new UngroupedItem()
								{
									ParentName = parentname,
									Index = index,
									Name = member.Name
								};
								collection.Add(item);
								index = index + 1;
								zing = true;
								Utilities.MRCO(member);
								Utilities.MRCO(shaperange);
								Utilities.MRCO(shape);
								break;
							}
						}
					}
					Utilities.MRCO(shape);
				}
				Utilities.MRCO(shapes);
			}
			return collection;
		}

		/// <summary>
		/// Acts only when the active sheet is a worksheet; any failure is ignored.
		/// </summary>
		public static void SetUniqueShapeNames()
		{
			try
			{
				Excel.Worksheet activesheet = XL.App.ActiveSheet as Excel.Worksheet;
				if (activesheet != null)
				{
					SetUniqueShapeNames(activesheet);
					Utilities.MRCO(activesheet);
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// The first shape with a given name keeps it and each later duplicate gets a
		/// GetUniqueShapeName result. Example: three shapes named "Box 1" leave the first alone and
		/// give the other two an underscore and eight GUID characters. Exceptions are logged.
		/// </summary>
		public static void SetUniqueShapeNames(Excel.Worksheet sheet)
		{
			try
			{
				List<string> shapenames = new List<string>();
				Excel.Shapes shapes = sheet.Shapes;
				int shapecount = shapes.Count;
				for (int i = 1; i <= shapecount; i++)
				{
					Excel.Shape shape = shapes.Item(i);
					string shapename = shape.Name;
					if (shapenames.Contains(shapename))
					{
						shapename = GetUniqueShapeName(shapename);
						shape.Name = shapename;
					}
					shapenames.Add(shapename);
					Utilities.MRCO(shape);
				}
				Utilities.MRCO(shapes);
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Same renaming as SetUniqueShapeNames, but returns the final names in collection order; a
		/// failure is swallowed and the names gathered so far are returned.
		/// </summary>
		public static List<string> GetUniqueShapeNames(Excel.Worksheet sheet)
		{
			List<string> shapenames = new List<string>();

			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				int shapecount = shapes.Count;
				for (int i = 1; i <= shapecount; i++)
				{
					Excel.Shape shape = shapes.Item(i);
					string shapename = shape.Name;
					//with Flowline Insert, only the latest shape
					//addition needs to have a unique name assigned. 
					//All of the other shapes will already have unique names.

					if (shapenames.Contains(shapename))
					{
						shapename = GetUniqueShapeName(shapename);
						shape.Name = shapename;
					}
					shapenames.Add(shapename);
					Utilities.MRCO(shape);
				}
				Utilities.MRCO(shapes);
			}
			catch
			{
			}

			return shapenames;
		}

		/// <summary>
		/// Gets a temporary shape name
		/// </summary>
		public static string GetUniqueShapeName(string oldName)
		{
			Guid g = Guid.NewGuid();
			oldName = oldName.Trim();
			if (oldName.Length > 20)
			{
				oldName = oldName.Substring(0, 20);
			}
			return oldName + @"_" + g.ToString().Substring(0, 8);
		}

		/// <summary>
		/// Returns the selected shapes' names in ShapeRange order, or null when the selection is
		/// not a shape range or reading it fails.
		/// </summary>
		public static string[] GetSelectedShapeRange()
		{
			string[] result = null;
			try
			{
				using (SelectionHelper helper = new SelectionHelper())
				{
					if (helper.SelectionType == btXLSelection.ShapeRange)
					{
						Excel.ShapeRange shaperange = helper.ShapeRange;
						int shapecount = shaperange.Count;
						result = new string[shapecount];
						for (int i = 1; i <= shapecount; i++)
						{
							Excel.Shape shape = shaperange.Item(i);
							result[i - 1] = shape.Name;
							Utilities.MRCO(shape);
						}
						Utilities.MRCO(shaperange);
					}
				}
			}
			catch
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Each name is compared before any rename, and the scan continues after a match because it
		/// also renames later duplicates as SetUniqueShapeNames does. A null or empty name returns
		/// false without touching the sheet, and failures are swallowed.
		/// </summary>
		public static bool LastShapeExists(Excel.Worksheet sheet, string lastShapeName)
		{
			if (string.IsNullOrEmpty(lastShapeName))
			{
				return false;
			}
			bool result = false;
			try
			{
				Excel.Shapes shapes = sheet.Shapes;
				List<string> shapenames = new List<string>();
				int shapecount = shapes.Count;
				for (int i = 1; i <= shapecount; i++)
				{
					Excel.Shape shape = shapes.Item(i);
					string shapename = shape.Name;
					//with Flowline Insert, only the latest shape
					//addition needs to have a unique name assigned. 
					//All of the other shapes will already have unique names.

					if (shapename == lastShapeName)
					{
						result = true;
					}

					if (shapenames.Contains(shapename))
					{
						shapename = GetUniqueShapeName(shapename);
						shape.Name = shapename;
					}
					shapenames.Add(shapename);
					Utilities.MRCO(shape);
				}
				Utilities.MRCO(shapes);
			}
			catch
			{
			}
			return result;
		}

		#endregion

		#region Utility

		public static void PrintShapeDebugInfo(Excel.Shape shape, string info)
		{
			try
			{
				Excel.TextFrame textframe = shape.TextFrame;
				Excel.Characters chars = textframe.Characters();
				string x1 = "Name: " + shape.Name;
				string x2 = ", Text: " + chars.Text;
				string x3 = ", AutoshapeType: " + shape.AutoShapeType.ToString();
				string x4 = ", Type: " + shape.Type.ToString();
				Utilities.MRCO(chars);
				Utilities.MRCO(textframe);
				info = ", Info: " + info;
				string msg = "Shape Debug Info >> " + x1 + x2 + x3 + x4 + info;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the shape's text, or an empty string when the text frame or characters are null;
		/// only a COMException is caught and logged, so any other exception reaches the caller.
		/// </summary>
		public static string GetShapeText(Excel.Shape shape)
		{
			string text = "";

			try
			{
				Excel.TextFrame textframe = shape.TextFrame;
				if (textframe != null)
				{
					Excel.Characters chars = textframe.Characters();
					if (chars != null)
					{
						text = chars.Text;
						Utilities.MRCO(chars);
					}
					Utilities.MRCO(textframe);
				}
			}
			catch (COMException ex)
			{
				EventLogger.LogEvent(ex);
			}
			return text;

		}

		#endregion

	}
}
