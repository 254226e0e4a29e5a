/*
 * Describes one entry in a workbook table of contents: a worksheet, a chart sheet, a sheet-scoped
 * or workbook-scoped name, a table, or a chart shape, each built by its own constructor from Excel
 * interop objects. Each constructor fills its properties inside a try block and logs any
 * exception, so a failure part way through leaves the later properties unset instead of throwing.
 * Ranges read along the way are passed to Utilities.MRCO once their addresses are taken, and every
 * instance gets a fresh Guid as its identity.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace Valsavo
{
	public class TOCSheetSubItem
	{
		public btTOCItemType TOCItemType { get; private set; }
		public string ItemType { get; private set; }
		public bool IsWorkbookNamedRange { get; private set; }
		public string Name { get; private set; }
		public string Address { get; private set; }
		public string FullAddress { get; private set; }
		public string ParentBookName { get; private set; }
		public string ParentBookFullName { get; private set; }
		public string ParentSheetName { get; private set; }
		public bool ParentVisible { get; private set; }
		public Guid Id { get; private set; }
		/// <summary>
		/// Case-sensitive test of Address for Excel's #REF or #NAME error text, which the
		/// named-range constructors keep as the address when a name cannot resolve.
		/// </summary>
		public bool IsInvalidRange
		{
			get
			{
				return (this.Address.Contains("#REF") || this.Address.Contains("#NAME"));
			}
		}
		public btXplorerVisibility Visible { get; private set; }

		public TOCSheetSubItem(Workbook book, Worksheet sheet)
		{
			try
			{
				this.Id = Guid.NewGuid();
				this.TOCItemType = btTOCItemType.Worksheet;
				this.ItemType = "Worksheet";
				this.Name = sheet.Name;
				// The sheet name is quoted so that names with spaces still form a valid reference,
				// e.g. Q1 Data gives 'Q1 Data'!A1.
				this.Address = "'" + sheet.Name + "'" + "!A1";
				Range worksheetA1
					= sheet.Range["A1"];
				this.FullAddress =
					RangeUtilities.GetFullAddress(worksheetA1);
				Utilities.MRCO(worksheetA1);
				this.ParentBookName = book.Name;
				this.ParentBookFullName = book.FullName;
				this.ParentSheetName = sheet.Name;
				this.ParentVisible = true;
				this.IsWorkbookNamedRange = false;
				// Maps Excel's three sheet visibility states one to one onto btXplorerVisibility.
				if (sheet.Visible ==
					XlSheetVisibility.xlSheetVeryHidden)
				{
					this.Visible = btXplorerVisibility.VeryHidden;
				}
				else if (sheet.Visible ==
					XlSheetVisibility.xlSheetHidden)
				{
					this.Visible = btXplorerVisibility.Hidden;
				}
				else
				{
					this.Visible = btXplorerVisibility.Visible;
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		public TOCSheetSubItem(Workbook book,
				Chart chartSheet)
		{
			try
			{
				this.Id = Guid.NewGuid();
				this.TOCItemType = btTOCItemType.ChartSheet;
				this.ItemType = "Chart Sheet";
				this.Name = chartSheet.Name;
				// A chart sheet has no cells, so both addresses are empty strings.
				this.Address = "";
				this.FullAddress = "";
				this.ParentBookName = book.Name;
				this.ParentBookFullName = book.FullName;
				this.ParentSheetName = chartSheet.Name;
				this.ParentVisible = true;
				this.IsWorkbookNamedRange = false;
				if (chartSheet.Visible ==
					XlSheetVisibility.xlSheetVeryHidden)
				{
					this.Visible = btXplorerVisibility.VeryHidden;
				}
				else if (chartSheet.Visible ==
					XlSheetVisibility.xlSheetHidden)
				{
					this.Visible = btXplorerVisibility.Hidden;
				}
				else
				{
					this.Visible = btXplorerVisibility.Visible;
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		public TOCSheetSubItem(Workbook book,
			Worksheet sheet,
				Name name)
		{
			try
			{
				this.Id = Guid.NewGuid();
				this.TOCItemType = btTOCItemType.NamedRange;
				this.ItemType = "Named Range";
				this.Name = name.Name;
				this.ParentBookName = book.Name;
				this.ParentBookFullName = book.FullName;
				this.ParentSheetName = sheet.Name;
				// True only for a fully visible sheet; hidden and very hidden sheets both give
				// false.
				this.ParentVisible =
					sheet.Visible ==
						XlSheetVisibility.xlSheetVisible;
				this.IsWorkbookNamedRange = false;
				// Name visibility has no very-hidden state, so only Visible or Hidden is used.
				if (!name.Visible)
				{
					this.Visible = btXplorerVisibility.Hidden;
				}
				else
				{
					this.Visible = btXplorerVisibility.Visible;
				}
				string nameValue = name.Value;
				// The error text is kept as the address so that IsInvalidRange reports the name as
				// broken; the test is upper-cased, so #ref matches too.
				if (nameValue.ToUpperInvariant().Contains("#REF") ||
					nameValue.ToUpperInvariant().Contains("#NAME"))
				{
					this.Address = name.Value;
					this.FullAddress = name.Value;
				}
				else
				{
					try
					{
						// RefersToRange throws when the name refers to a constant or formula
						// instead of a range, and the catch then keeps the raw Value.
						var refersToRange = name.RefersToRange;
						ParsedRange parsedRange =
							new ParsedRange(refersToRange);
						this.Address = parsedRange.SheetLevelRangeAddress;
						this.FullAddress = parsedRange.FullAddress;
						Utilities.MRCO(refersToRange);
					}
					catch
					{
						this.Address = name.Value;
						this.FullAddress = name.Value;
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		public TOCSheetSubItem(Workbook book, Name name)
		{
			try
			{
				this.Id = Guid.NewGuid();
				this.TOCItemType = btTOCItemType.NamedRange;
				this.ItemType = "Named Range";
				this.Name = name.Name;
				this.ParentBookName = book.Name;
				this.ParentBookFullName = book.FullName;
				// Workbook-scoped names start with no parent sheet; it is filled in from the
				// referenced range below and stays empty if resolution fails.
				this.ParentSheetName = "";
				this.ParentVisible = true;
				this.IsWorkbookNamedRange = true;
				if (!name.Visible)
				{
					this.Visible = btXplorerVisibility.Hidden;
				}
				else
				{
					this.Visible = btXplorerVisibility.Visible;
				}
				string nameValue = name.Value;
				if (nameValue.ToUpperInvariant().Contains("#REF") ||
					nameValue.ToUpperInvariant().Contains("#NAME"))
				{
					this.Address = name.Value;
					this.FullAddress = name.Value;
				}
				else
				{
					try
					{
						var refersToRange = name.RefersToRange;
						ParsedRange parsedRange =
							new ParsedRange(refersToRange);
						this.Address = parsedRange.SheetLevelRangeAddress;
						this.FullAddress = parsedRange.FullAddress;
						// The parent sheet and its visibility come from whichever sheet the name
						// points to.
						Worksheet sheet = refersToRange.Worksheet;
						this.ParentSheetName = sheet.Name;
						this.ParentVisible =
							sheet.Visible == XlSheetVisibility.xlSheetVisible;
						Utilities.MRCO(refersToRange);
					}
					catch
					{
						this.Address = name.Value;
						this.FullAddress = name.Value;
					}
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		public TOCSheetSubItem(ListObject table, bool parentVisible)
		{
			try
			{
				this.Id = Guid.NewGuid();
				this.TOCItemType = btTOCItemType.Table;
				this.ItemType = "Table";
				this.Name = table.Name;
				// The address spans the whole table range, headers included; ParentBookName is not
				// set by this constructor.
				var tableRange = table.Range;
				ParsedRange parsedRange =
					new ParsedRange(tableRange);
				this.Address = parsedRange.SheetLevelRangeAddress;
				this.FullAddress = parsedRange.FullAddress;
				this.ParentBookFullName = parsedRange.BookFullName;
				this.ParentSheetName = parsedRange.SheetName;
				this.ParentVisible = parentVisible;
				this.IsWorkbookNamedRange = false;
				// Tables are always listed as visible; only their sheet's visibility is passed in.
				this.Visible = btXplorerVisibility.Visible;
				Utilities.MRCO(tableRange);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		public TOCSheetSubItem(Shape chart, bool parentVisible)
		{
			try
			{
				this.Id = Guid.NewGuid();
				this.TOCItemType = btTOCItemType.Chart;
				this.ItemType = "Chart";
				this.Name = chart.Name;
				// A chart shape has no range of its own, so its top-left cell gives its address.
				var chartRange = chart.TopLeftCell;
				ParsedRange parsedRange =
					new ParsedRange(chartRange);
				this.Address = parsedRange.SheetLevelRangeAddress;
				this.FullAddress = parsedRange.FullAddress;
				this.ParentBookFullName = parsedRange.BookFullName;
				this.ParentSheetName = parsedRange.SheetName;
				this.ParentVisible = parentVisible;
				this.IsWorkbookNamedRange = false;
				// Any MsoTriState other than msoTrue counts as hidden.
				if (chart.Visible == Microsoft.Office.Core.MsoTriState.msoTrue)
				{
					this.Visible = btXplorerVisibility.Visible;
				}
				else
				{
					this.Visible = btXplorerVisibility.Hidden;
				}
				Utilities.MRCO(chartRange);
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
		}

		public override string ToString()
		{
			return this.Name;
		}
	}
}
