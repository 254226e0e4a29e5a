/*
 * Reads, converts and removes Excel hyperlinks through the Office interop object model.
 * GetWorkbookHyperlinks walks the workbook's worksheets and calls GetWorksheetHyperlinks for each.
 * That method turns each hyperlink into a LinkItem, classifies it as Internal, URL, File or
 * Unknown, and sorts the sheet's items by column then row. GetBrokenLinks and GetTotalLinkCount
 * then work on that list. ConvertHyperlinkFormulasToLinks parses =HYPERLINK() formulas in the
 * active sheet through GetLinkPropertyFromFormula, while the two Remove methods delete hyperlink
 * objects and flatten such formulas to their values. COM objects are passed to Utilities.MRCO once
 * used, and exceptions are logged through EventLogger rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Microsoft.Office.Interop.Excel;
using MSXL = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public static class OpsHyperlinks
	{
		/// <summary>
		/// Returns one SheetLinks per worksheet that yielded at least one LinkItem; sheets with
		/// none are dropped because GetWorksheetHyperlinks returns null for them. Entries in Sheets
		/// that are not worksheets, such as chart sheets, fail the cast and are skipped. If an
		/// exception occurs, the sheets gathered so far are still returned.
		/// </summary>
		public static List<SheetLinks> GetWorkbookHyperlinks( MSXL.Workbook book )
		{
			List<SheetLinks> retList = new List<SheetLinks>();
			try
			{
				MSXL.Sheets sheetList = book.Sheets;
				int sheetLen = sheetList.Count;
				// Excel collections are 1-based, so the index runs from 1 to Count inclusive.
				for ( int iSheet = 1; iSheet <= sheetLen; iSheet++ )
				{

					MSXL.Worksheet sheet = sheetList[iSheet] as MSXL.Worksheet;
					if ( sheet != null )
					{
						SheetLinks links = GetWorksheetHyperlinks( sheet );
						if ( links != null )
						{
							retList.Add( links );
						}

						Utilities.MRCO( sheet );
					}
				}
				Utilities.MRCO( sheetList );
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			return retList;
		}

		/// <summary>
		/// Returns null for a null sheet, or when no hyperlink produced a LinkItem. Range links are
		/// anchored at their own range. Shape links are anchored at the shape's top-left cell and
		/// get ShapeName set. A hyperlink of any other type, or one whose properties throw
		/// COMException, is skipped.
		/// </summary>
		public static SheetLinks GetWorksheetHyperlinks( MSXL.Worksheet sheet )
		{
			if ( sheet == null )
			{
				return null;
			}

			SheetLinks retLinks = null;
			try
			{
				retLinks = new SheetLinks( sheet.Name );

				MSXL.Hyperlinks sheetLinks = sheet.Hyperlinks;
				if ( sheetLinks != null )
				{
					int linkLen = sheetLinks.Count;
					for ( int iLink = 1; iLink <= linkLen; iLink++ )
					{
						MSXL.Hyperlink link = sheetLinks[iLink];
						if ( link != null )
						{
							LinkItem linkItem = null;
							try
							{
								// Type comes back as an int, so the enum value is cast before
								// comparing.
								if ( link.Type == (int)MSXL.XlHyperlinkType.xlHyperlinkTypeRange )
								{
									MSXL.Range linkRange = link.Range;
									linkItem = new LinkItem( linkRange );
									if ( link.TextToDisplay != null )
									{
										linkItem.TextToDisplay = link.TextToDisplay;
									}
									else
									{
										linkItem.TextToDisplay = "";
									}

									Utilities.MRCO( linkRange );
								}
								else if ( link.Type == (int)MSXL.XlHyperlinkType.xlHyperlinkTypeShape )
								{
									MSXL.Shape linkShape = link.Shape;
									// A shape has no cell of its own, so its top-left cell becomes
									// the anchor, and the sort at the end orders by that cell.
									MSXL.Range sheetRange = linkShape.TopLeftCell;
									linkItem = new LinkItem( sheetRange );
									linkItem.ShapeName = linkShape.Name;
									linkItem.TextToDisplay = "";

									Utilities.MRCO( sheetRange );
									Utilities.MRCO( linkShape );
								}
							}
							catch (System.Runtime.InteropServices.COMException ex)
							{
								EventLogger.LogEvent( ex );
							}

							// Neither branch built an item, because of an unhandled type or a COM
							// failure, so the link is passed to MRCO and skipped.
							if ( linkItem == null )
							{
								Utilities.MRCO( link );
								continue;
							}

							// Null COM properties become empty strings so the IsNullOrEmpty and
							// StartsWith tests below always see a string.
							linkItem.Name = ( link.Name != null ) ? link.Name : "";
							linkItem.Address = ( link.Address != null ) ? link.Address : "";
							linkItem.SubAddress = ( link.SubAddress != null ) ? link.SubAddress : "";
							linkItem.ScreenTip = ( link.ScreenTip != null ) ? link.ScreenTip : "";

							linkItem.HyperlinkType = btHyperlinkType.Unknown;
							string addr = ( !string.IsNullOrEmpty( linkItem.Address ) ) ?
								linkItem.Address.ToLowerInvariant() : "";

							if ( string.IsNullOrEmpty( linkItem.Address ) &&
								!string.IsNullOrEmpty( linkItem.SubAddress ) )
							{
								linkItem.HyperlinkType = btHyperlinkType.Internal;
							}
							else if ( addr.StartsWith( "http" ) ||
									addr.StartsWith( "ftp" ) ||
									addr.StartsWith( "mailto" ) ||
									addr.StartsWith( "udp" ) )
							{
								linkItem.HyperlinkType = btHyperlinkType.URL;
							}
							else if ( !string.IsNullOrEmpty( addr ) )
							{
								linkItem.HyperlinkType = btHyperlinkType.File;
							}

							//	Get the workbook folder for relative path calculation.
							if ( linkItem.HyperlinkType == btHyperlinkType.File )
							{	//	Get relative path.

								//	Get the "Documents" folder as default base.
								string folderName = Environment.GetFolderPath( Environment.SpecialFolder.Personal );

								// When the sheet's parent is a workbook, its folder replaces the
								// Documents default, so the relative path is computed from where
								// the workbook lives. The lower-cased addr, not the original
								// Address, is what gets passed on.
								MSXL.Workbook book = sheet.Parent as MSXL.Workbook;
								if ( book != null )
								{
									folderName = new FileInfo( book.FullName ).Directory.FullName;
									Utilities.MRCO( book );
								}
								linkItem.FilePath =
									FileLocations.GetRelativePath( folderName, addr );
							}
							else
							{
								// Links that are not File links get an empty FilePath rather than
								// null.
								linkItem.FilePath = "";
							}

							retLinks.LinkItems.Add( linkItem );
							Utilities.MRCO( link );
						}
					}
					Utilities.MRCO( sheetLinks );
				}
				Utilities.MRCO( sheet );

				//	Sort list by sheet range address.
				retLinks.LinkItems.Sort( delegate ( LinkItem li1, LinkItem li2 )
				{
					// Orders by RangeAddressColumn first and breaks ties with RangeAddressRow, so
					// items run down each column in turn; for example, a link in C2 sorts after
					// one in A9.
					if ( li1.RangeAddressColumn < li2.RangeAddressColumn )
						return -1;
					if ( li1.RangeAddressColumn > li2.RangeAddressColumn )
						return 1;
					return li1.RangeAddressRow.CompareTo( li2.RangeAddressRow );
				} );
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			// An empty item list gives null, which GetWorkbookHyperlinks relies on to leave the
			// sheet out.
			return ( retLinks.LinkItems.Count > 0 ) ? retLinks : null;
		}

		/// <summary>
		/// Asks for confirmation, then visits every cell of the active sheet's used range and
		/// replaces each parsable =HYPERLINK() formula with static text plus a hyperlink object.
		/// The number of successful conversions selects the summary message. Declining the prompt
		/// returns before any message is shown.
		/// </summary>
		public static void ConvertHyperlinkFormulasToLinks()
		{
			int convertedCount = 0;
			try
			{
				string prompt = "Convert all =HYPERLINK() formulas in the current sheet to standard hyperlinks?";
				string caption = "Convert Hyperlinks?";
				if ( Messages.ShowYesNoConfirmation( prompt, caption ) == false )
				{
					return;
				}

				MSXL.Worksheet sheet = XL.App.ActiveSheet as MSXL.Worksheet;
				if ( sheet != null )
				{
					MSXL.Range usedRange = sheet.UsedRange;
					if ( usedRange != null )
					{
						int rows = RangeUtilities.GetRangeRowCount( usedRange );
						int cols = RangeUtilities.GetRangeColumnCount( usedRange );
						// row and col are 1-based offsets within UsedRange, which need not start
						// at A1.
						for ( int row = 1; row <= rows; row++ )
						{	//	Scan active sheet for all cells.
							for ( int col = 1; col <= cols; col++ )
							{
								Range cell = usedRange[row, col] as Range;
								LinkItem linkItem = GetLinkPropertyFromFormula( cell );

								if ( linkItem != null )
								{
									try
									{
										//	Optional parameters got missed by the COM reference.Set
										//	to missing value for what look to be optional.
										object SubAddress = ( !string.IsNullOrEmpty( linkItem.SubAddress ) ) ?
											linkItem.SubAddress : System.Type.Missing;
										object ScreenTip = ( !string.IsNullOrEmpty( linkItem.ScreenTip ) ) ?
											linkItem.SubAddress : System.Type.Missing;
										object TextToDisplay = ( !string.IsNullOrEmpty( linkItem.TextToDisplay ) ) ?
											linkItem.TextToDisplay : System.Type.Missing;

										// The formula is cleared and the display text written as a
										// plain value before the hyperlink is attached to the same
										// cell.
										cell.ClearContents();
										cell.Value2 = linkItem.TextToDisplay;

										MSXL.Hyperlinks newLinks = sheet.Hyperlinks;
										MSXL.Hyperlink newLink = newLinks.Add( Anchor: cell,
											Address: linkItem.Address,
											SubAddress: SubAddress,
											ScreenTip: ScreenTip,
											TextToDisplay: TextToDisplay )
											as MSXL.Hyperlink;

										// Incremented only after Add returns, so a cell whose Add
										// throws is not counted.
										convertedCount++;

										Utilities.MRCO( newLink );
										Utilities.MRCO( newLinks );
									}
									catch ( Exception ex )
									{	//	In case multiple hyperlink apply for this range.
										EventLogger.LogEvent( ex );
									}
								}

								Utilities.MRCO( cell );
							}
						}
						Utilities.MRCO( usedRange );
					}
				}
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			// Zero, one and several conversions each get their own wording.
			if ( convertedCount == 0 )
			{
				Messages.ShowInfoMsg( "No hyperlink formulas were found in the current sheet.",
					"No Hyperlink Formulas Found" );
			}
			else if ( convertedCount == 1 )
			{
				Messages.ShowInfoMsg( "1 hyperlink formula was converted to a standard link.",
					"Hyperlink Converted" );
			}
			else if ( convertedCount > 1 )
			{
				Messages.ShowInfoMsg(
					String.Format( "{0} hyperlink formulas were converted to standard links.", convertedCount ),
					"Hyperlinks Converted" );
			}
		}

		/// <summary>
		/// Parses a formula of the form =HYPERLINK(link[,display]) into a LinkItem. Returns null
		/// when the cell has no such formula or the link part comes out empty. The link part then
		/// goes to Address or SubAddress: web-style prefixes and UNC paths go to Address, a
		/// workbook defined name or text ending in a digit goes to SubAddress, and anything else
		/// goes to Address.
		/// </summary>
		private static LinkItem GetLinkPropertyFromFormula( Range cell )
		{
			LinkItem retItem = null;

			const string hyperCmd = "=HYPERLINK(";
			int hyperCmdLen = hyperCmd.Length;

			try
			{
				// HasFormula comes back as an object and is read through Convert.ToBoolean; a null
				// Value2 also rules the cell out.
				if ( cell != null && Convert.ToBoolean( cell.HasFormula ) &&
					cell.Formula != null && cell.Value2 != null )
				{
					string formula = cell.Formula.ToString().Trim();
					// The prefix test is case-insensitive, and the length check requires at least
					// one character after the opening parenthesis.
					if ( formula.ToUpperInvariant().StartsWith( hyperCmd ) &&
						formula.Length > hyperCmdLen )
					{
						formula = formula.Substring( hyperCmdLen );    //	Remove "=HYPERLINK(" part.
						// Only a single trailing parenthesis is removed, so any inner call keeps
						// its own closing bracket.
						if ( formula.EndsWith( ")" ) )
						{  //	Remove the closing )
							formula = formula.Substring( 0, formula.Length - 1 ).Trim();
						}

						string linkPart = "";
						string displayPart = "";
						if ( !formula.Contains( "," ) )
						{	//	Only the URL part is present.
							linkPart = Utilities.Dequote( formula );
						}
						else
						{	//	Two parts present as URL,DISPLAY
							//	Can't just split because may contain commas.
							bool inQuotes = false;
							// The scan flips inQuotes at each double quote and stops at the first
							// comma outside quotes. For "a,b","c" the comma at index 5 is chosen,
							// so "a,b" is the link part and "c" the display part, both still
							// passed through Dequote.
							int commaPos = -1;
							for ( int pos = 0; pos < formula.Length; pos++ )
							{
								char c = formula[pos];
								if ( c == '\"' )
									inQuotes = !inQuotes;
								if ( !inQuotes && c == ',' )
								{	//	Found comma NOT in quotes.
									commaPos = pos;
									break;
								}
							}
							//	If TYPE is not present SPLIT fails to split what we want, so manually handle it.
							if ( commaPos >= 0 )
							{
								linkPart = Utilities.Dequote( formula.Substring( 0, commaPos ).Trim() );
								if ( formula.Length > commaPos )
								{
									displayPart = Utilities.Dequote( formula.Substring( commaPos + 1 ).Trim() );
								}
							}
						}
						// An empty link part leaves retItem null, which the caller reads as no
						// convertible formula.
						if ( !string.IsNullOrEmpty( linkPart ) )
						{
							retItem = new LinkItem( cell );
							string lowerLinkPart = linkPart.ToLowerInvariant();
							//	The format is =HYPERLINK("https://www.google.com/","Google")
							//	however the https:// is optional.
							retItem.HyperlinkType = btHyperlinkType.Unknown;
							retItem.Name = linkPart;
							retItem.TextToDisplay = displayPart;

							if ( lowerLinkPart.Length > 0 )
							{
								if ( lowerLinkPart.StartsWith( "www." ) )
								{
									lowerLinkPart = "http://" + lowerLinkPart;
									linkPart = "http://" + linkPart;
								}

								// Web schemes are matched with their :// while mailto is matched
								// on the word alone.
								if ( lowerLinkPart.StartsWith( "http://" ) ||
									lowerLinkPart.StartsWith( "https://" ) ||
									lowerLinkPart.StartsWith( "ftp://" ) ||
									lowerLinkPart.StartsWith( "udp://" ) ||
									lowerLinkPart.StartsWith( "mailto" ) )
								{
									retItem.Address = linkPart;
								}
								else if ( lowerLinkPart.StartsWith( "\\\\" ) )
								{	//	\\ network path.
									retItem.Address = linkPart;
								}
								else
								{	//	Can be either an internal anchor or
									//	relative file path.
									bool found = false;
									// Workbook defined names are compared case-insensitively with
									// the link part, and a match makes it an internal jump to that
									// name. Errors while reading names are swallowed, so the
									// cell-reference test below still runs.
									MSXL.Workbook wkbk = cell.Worksheet.Parent as MSXL.Workbook;
									if ( wkbk != null )
									{
										try
										{
											MSXL.Names wkbkNames = wkbk.Names;
											if ( wkbkNames != null )
											{
												int nameCount = wkbkNames.Count;
												for ( int iName = 1; iName <= nameCount; iName++ )
												{
													MSXL.Name tempName = wkbkNames.Item( iName,
														System.Type.Missing, System.Type.Missing );
													if ( tempName != null )
													{
														if ( tempName.Name.ToLowerInvariant() == lowerLinkPart )
														{
															retItem.SubAddress = linkPart;
															found = true;
														}
													}

													Utilities.MRCO( tempName );
													if ( found )
														break;
												}
												Utilities.MRCO( wkbkNames );
											}
										}
										catch
										{
										}
									}

									if ( !found )
									{	//	Check for internal address anchor
										//	like "A2" or "A2:B4"
										int num;
										// Only the last character is parsed. "report.pdf" fails
										// and becomes an Address, while "file2" would pass as a
										// cell reference.
										bool intOK = int.TryParse(
											lowerLinkPart.Substring( lowerLinkPart.Length - 1 ),
											out num );
										if ( intOK )
										{   //	Ends with a digit, like "A1", "AB1" or "A1000"
											retItem.SubAddress = linkPart;
										}
										else
										{
											retItem.Address = linkPart;
										}
									}
								}
							}

							// With no display part, the cell will show the Address.
							if ( string.IsNullOrEmpty( retItem.TextToDisplay ) )
							{	//	Use 'Address' if no text present.
								retItem.TextToDisplay = retItem.Address;
							}
						}
					}
				}
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			return retItem;
		}

		/// <summary>
		/// After confirmation, deletes every hyperlink object on the active sheet. It then flattens
		/// each cell whose formula contains =HYPERLINK( to its value as a string, resetting the
		/// font colour to automatic and turning off underline. Both kinds of removal add to the
		/// single count that drives the summary message.
		/// </summary>
		public static void RemoveHyperlinksInActiveSheet()
		{
			int removedCount = 0;
			try
			{
				string prompt = "Remove all hyperlinks in the current sheet?";
				string caption = "Remove Hyperlinks?";
				if ( Messages.ShowYesNoConfirmation( prompt, caption ) == false )
				{
					return;
				}

				bool removeConvertedHyper = true;

				MSXL.Worksheet sheet = XL.App.ActiveSheet as MSXL.Worksheet;
				if ( sheet != null )
				{
					MSXL.Hyperlinks links = sheet.Hyperlinks;

					// Runs from Count down to 1 because each Delete shrinks the collection and
					// shifts later indexes; counting upward would skip items and run past the end.
					for ( int i = links.Count; i >= 1; i-- )
					{
						MSXL.Hyperlink link = links[i];
						link.Delete();
						removedCount++;

						Utilities.MRCO( link );
					}
					Utilities.MRCO( links );

					if ( removeConvertedHyper )
					{
						//	Also scan through the cells for any
						//	"=HYPERLINK(" formulas and remove them.
						Range usedRange = sheet.UsedRange;
						int rows = RangeUtilities.GetRangeRowCount( usedRange );
						int cols = RangeUtilities.GetRangeColumnCount( usedRange );
						for ( int row = 1; row <= rows; row++ )
						{	//	Scan active sheet for all cells.
							for ( int col = 1; col <= cols; col++ )
							{
								Range cell = usedRange[row, col] as Range;
								if ( cell != null && Convert.ToBoolean( cell.HasFormula ) &&
									cell.Formula != null && cell.Value2 != null )
								{
									if ( cell.Formula.ToString().ToUpperInvariant().Contains( "=HYPERLINK(" ) )
									{
										// Writing the value back through Value2 replaces the
										// formula with its last computed result as a string.
										string newValue = cell.Value2.ToString();

										cell.Value2 = newValue;
										removedCount++;

										Microsoft.Office.Interop.Excel.Font cellFont = cell.Font
											as Microsoft.Office.Interop.Excel.Font;
										cellFont.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
										cellFont.Underline = false;

										Utilities.MRCO( cellFont );
									}
								}
								Utilities.MRCO( cell );
							}
						}
						Utilities.MRCO( usedRange );
					}
				}
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			if ( removedCount == 0 )
			{
				Messages.ShowInfoMsg( "No hyperlinks were found in the current sheet.",
					"No Links Removed" );
			}
			else if ( removedCount == 1 )
			{
				Messages.ShowInfoMsg( "1 hyperlink was removed from the current sheet.",
					"Hyperlink Removed" );
			}
			else if ( removedCount > 1 )
			{
				Messages.ShowInfoMsg(
					String.Format( "{0} hyperlinks were removed from the current sheet.", removedCount ),
					"Hyperlinks Removed" );
			}
		}

		/// <summary>
		/// Works like RemoveHyperlinksInActiveSheet but is limited to the intersection of the
		/// selection with the used range, taken from ComHelper. Only range-type hyperlinks are
		/// tested, and each is deleted when its range intersects that area; shape hyperlinks are
		/// left alone. Formula cells are scanned only inside the intersection.
		/// </summary>
		public static void RemoveHyperlinksInSelectedRange()
		{
			int removedCount = 0;
			try
			{
				string prompt = "Remove all hyperlinks in the selected range?";
				string caption = "Remove Hyperlinks?";
				if ( Messages.ShowYesNoConfirmation( prompt, caption ) == false )
				{
					return;
				}

				MSXL.Range selectedHyperableRange =
					ComHelper.GetSelectedAndUsedRangeIntersection();
				if ( selectedHyperableRange != null )
				{
					MSXL.Worksheet sheet = selectedHyperableRange.Worksheet;

					bool removeConvertedHyper = true;

					MSXL.Hyperlinks links = sheet.Hyperlinks;

					// Runs backwards for the same reason as the active-sheet version: each
					// deletion shifts the later indexes.
					for ( int i = links.Count; i >= 1; i-- )
					{
						MSXL.Hyperlink link = links[i];
						if ( link.Type == (int)MSXL.XlHyperlinkType.xlHyperlinkTypeRange )
						{
							MSXL.Range linkRange = link.Range;
							if ( RangeUtilities.RangesIntersect( linkRange, selectedHyperableRange ) )
							{
								link.Delete();
								removedCount++;
							}

							Utilities.MRCO( linkRange );
						}
						Utilities.MRCO( link );
					}
					Utilities.MRCO( links );

					if ( removeConvertedHyper )
					{
						//	Also scan through the cells for any
						//	"=HYPERLINK(" formulas and remove them.
						int rows = RangeUtilities.GetRangeRowCount( selectedHyperableRange );
						int cols = RangeUtilities.GetRangeColumnCount( selectedHyperableRange );
						for ( int row = 1; row <= rows; row++ )
						{	//	Scan selected range for all cells.
							for ( int col = 1; col <= cols; col++ )
							{
								// row and col are offsets from the intersection's top-left cell.
								Range cell = selectedHyperableRange[row, col] as Range;
								if ( cell != null && Convert.ToBoolean( cell.HasFormula ) &&
									cell.Formula != null && cell.Value2 != null )
								{
									if ( cell.Formula.ToString().ToUpperInvariant().Contains( "=HYPERLINK(" ) )
									{
										string newValue = cell.Value2.ToString();

										cell.Value2 = newValue;
										removedCount++;

										MSXL.Font cellFont = cell.Font
											as MSXL.Font;
										cellFont.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
										cellFont.Underline = false;

										Utilities.MRCO( cellFont );
									}
								}
								Utilities.MRCO( cell );
							}
						}
					}

					Utilities.MRCO( selectedHyperableRange );
				}
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			if ( removedCount == 0 )
			{
				Messages.ShowInfoMsg( "No hyperlinks were found in the selected range.",
					"No Links Removed" );
			}
			else if ( removedCount == 1 )
			{
				Messages.ShowInfoMsg( "1 hyperlink was removed from the selected range.",
					"Hyperlink Removed" );
			}
			else if ( removedCount > 1 )
			{
				Messages.ShowInfoMsg(
					String.Format( "{0} hyperlinks were removed from the selected range.", removedCount ),
					"Hyperlinks Removed" );
			}
		}

		/// <summary>
		/// Keeps File links whose IsLinkBroken is true and, only when checkUrls is set, URL links
		/// that Utilities.UrlIsValid rejects. Sheets left with no such links are dropped, and the
		/// returned lists hold the same LinkItem objects as the input. A null bookLinks ends in the
		/// catch and yields an empty list.
		/// </summary>
		public static List<SheetLinks> GetBrokenLinks( List<SheetLinks> bookLinks, bool checkUrls = false )
		{
			List<SheetLinks> brokenLinks = new List<SheetLinks>();

			try
			{

				foreach ( SheetLinks sheetLinks in bookLinks )
				{
					if ( sheetLinks != null && sheetLinks.LinkItems.Count != 0 )
					{
						SheetLinks outLinks = new SheetLinks( sheetLinks.SheetName );

						foreach ( LinkItem link in sheetLinks.LinkItems )
						{
							if ( link.HyperlinkType == btHyperlinkType.File &&
								link.IsLinkBroken )
							{
								outLinks.LinkItems.Add( link );
							}
							else if ( checkUrls && link.HyperlinkType == btHyperlinkType.URL )
							{
								if ( !Utilities.UrlIsValid( link.Address ) )
								{
									outLinks.LinkItems.Add( link );
								}
							}
						}

						if ( outLinks.LinkItems.Count > 0 )
						{
							brokenLinks.Add( outLinks );
						}
					}
				}
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			return brokenLinks;
		}

		/// <summary>
		/// Sums LinkItems counts across sheets. A null sheet entry throws, is logged, and the
		/// partial sum reached so far is returned.
		/// </summary>
		public static int GetTotalLinkCount( List<SheetLinks> bookLinks )
		{
			int totalCount = 0;
			try
			{
				foreach ( SheetLinks sheetLinks in bookLinks )
				{
					totalCount += sheetLinks.LinkItems.Count;
				}
			}
			catch ( Exception ex )
			{
				EventLogger.LogEvent( ex );
			}

			return totalCount;
		}
	}
}
