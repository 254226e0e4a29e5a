/*
 * Builds a table-of-contents worksheet for the workbook returned by XL.App.ActiveWorkbook.
 * GetTOCSheetLevelGroups walks a workbook and returns groups of sub items: one group per worksheet
 * (the sheet itself, its list objects, its sheet-scoped names and its embedded charts), one per
 * chart sheet, and a final group for the remaining workbook names. CreateTableOfContents takes
 * that list, inserts a new sheet under a name no sheet already uses, and hands it to
 * CreateTOCContent. CreateTOCContent writes the title, calls CreateTOCHeadings for the heading
 * row, and then writes one row per sub item with optional hyperlinks that jump within the
 * workbook. Each method catches and logs its own exceptions instead of throwing, and COM objects
 * are passed to Utilities.MRCO once a method is done with them.
 */
using System;
using System.Collections.Generic;
using AddinExpress.MSO;
using AddinExpress.XL;
using Microsoft.Office.Interop.Excel;
namespace Valsavo
{
    /// <summary>
    /// Users can automatically generate a table of contents of the sheets in a workbook.
    /// </summary>
    public static class OpsTableOfContents
    {
        #region Public Members

        /// <summary>
        /// Creates a table of contents in a sheet.
        /// </summary>
        /// <param name="tocGroups">The toc groups.</param>
        /// <param name="includeType">if set to <c>true</c> [include type].</param>
        /// <param name="linkOption">if set to <c>true</c> [link with hyperlinks].</param>
        public static void CreateTableOfContents(List<TOCSheetLevelGroup> tocGroups, bool includeType, btTOCLinkOption linkOption)
        {
            // Any exception ends in the outer handler and is only logged, so the caller gets no
            // sign of failure. A null tocGroups also lands here, because it throws at the Count
            // check.
            try
            {
                if (tocGroups.Count == 0)
                {
                    // An empty list shows a message and returns before any sheet is added.
                    Messages.ShowGeneralErrorMessage("No sheets were found in the active workbook.");
                    return;
                }

                Workbook book = XL.App.ActiveWorkbook;
                // Without an active workbook nothing is done and no message is shown.
                if (book != null)
                {
                    Sheets sheets = book.Sheets;
                    if (sheets != null && sheets.Count > 0)
                    {
                        // The names of all existing sheets are collected only so that the new
                        // sheet can be given a name that none of them uses.
                        var sheetNames = new List<string>();
                        int count = sheets.Count;

                        // enumerate over sheets and add to list array
                        for (int i = 1; i <= count; i++)
                        {
                            // Sheets is 1-based and also holds chart sheets, so the pattern match
                            // keeps only worksheets in this loop.
                            if (sheets[i] is Worksheet sheet)
                            {
                                sheetNames.Add(sheet.Name);
                                Utilities.MRCO(sheet);
                            }
                        }

                        // chartsheets are not worksheets, so add them to the name mix
                        try
                        {
                            // Chart sheets are read in their own try. If reading them fails, the
                            // failure is logged and the name check goes on with the worksheet
                            // names alone.
                            Sheets charts = book.Charts;
                            if (charts != null)
                            {
                                int chartCount = charts.Count;
                                for (int i = 1; i <= chartCount; i++)
                                {
                                    if (charts[i] is Chart chart)
                                    {
                                        // The Contains guard keeps a name from being listed twice.
                                        if (!sheetNames.Contains(chart.Name)) { sheetNames.Add(chart.Name); }
                                        Utilities.MRCO(chart);
                                    }
                                }
                                Utilities.MRCO(charts);
                            }
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogEvent(ex);
                        }

                        // generate a new sheet name
                        string sheetName = "Table of Contents";
                        int nameSuffix = 2;
                        // For example, if "Table of Contents" and "Table of Contents (2)" already
                        // exist, the first pass yields "(2)" and sets nameSuffix to 3. The second
                        // pass yields "(3)", which is free, so the loop stops there.
                        while (sheetNames.Contains(sheetName))
                        {
                            sheetName = "Table of Contents (" + nameSuffix + ")";
                            nameSuffix++;
                        }

                        // add the new sheet as the first sheet in the workbook
                        var firstSheet = sheets[1] as Worksheet;
                        // When the first sheet is a worksheet, it is passed as Before so the new
                        // sheet goes to the front. When sheets[1] is not a Worksheet, for example
                        // a chart sheet, the as cast gives null and Add is called with no
                        // position. If the result is not a Worksheet, no table is built.
                        var newSheet = (firstSheet != null ? sheets.Add(firstSheet, Type.Missing, 1, Type.Missing) : sheets.Add(Type.Missing, Type.Missing, 1, Type.Missing)) as Worksheet;
                        if (newSheet != null)
                        {
                            try
                            {
                                // If the rename is rejected, the failure is logged at debug level
                                // only, and the table is still built on the sheet under the name
                                // Excel gave it.
                                newSheet.Name = sheetName;
                            }
                            catch (Exception ex)
                            {
                                EventLogger.LogDebugEvent(ex, "");
                            }

                            // create the TOC
                            OpsTableOfContents.CreateTOCContent(newSheet, tocGroups, includeType, linkOption);

                            // This releases the new sheet only after CreateTOCContent has finished
                            // writing to it.
                            Utilities.MRCO(newSheet);
                        }

                        // release resources
                        Utilities.MRCO(firstSheet);
                        // The firstSheet and sheets references are released only after Add has
                        // used them, whether or not a new sheet was created.
                        Utilities.MRCO(sheets);
                    }
                    Utilities.MRCO(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Creates the TOC content.
        /// </summary>
        /// <param name="sheet">The sheet.</param>
        /// <param name="tocGroups">The toc groups.</param>
        /// <param name="includeType">if set to <c>true</c> [include type].</param>
        /// <param name="linkOption">if set to <c>true</c> [use links].</param>
        private static void CreateTOCContent(Worksheet sheet, List<TOCSheetLevelGroup> tocGroups, bool includeType, btTOCLinkOption linkOption)
        {
            // Items are laid out from A1. With includeType, column A holds the type, B the name
            // and C the link. Without it, column A holds the name and B the link.
            try
            {
                Range baseCell = sheet.Range["A1"];
                Hyperlinks links = sheet.Hyperlinks;
                // CreateTOCHeadings writes this title again and then enlarges its font, so the
                // title is bold here and larger after that call.
                baseCell.Value2 = "Table of Contents";
                Font titleFont = baseCell.Font;
                titleFont.Bold = true;
                Utilities.MRCO(titleFont);

                // Headings go two rows below A1, on row 3. The += 2 after the call starts the
                // first item on row 5 and leaves row 4 blank.
                int rowOffset = 2;
                CreateTOCHeadings(baseCell, rowOffset, includeType, linkOption);
                rowOffset += 2; // add two to keep blank line between headings and items

                foreach (TOCSheetLevelGroup group in tocGroups)
                {
                    foreach (TOCSheetSubItem subItem in group.SheetSubItems)
                    {
                        // These are the three cells of the current row: offsets 0, 1 and 2 are
                        // columns A, B and C.
                        Range tCell = baseCell.Offset[rowOffset, 0];
                        Range nCell = baseCell.Offset[rowOffset, 1];
                        Range lCell = baseCell.Offset[rowOffset, 2];
                        if (includeType)
                        {
                            tCell.Value2 = subItem.ItemType;
                            // Sub items that are not sheet entries are indented two levels so that
                            // each sheet row stands out above its contents. In this branch,
                            // workbook-scoped names also stay flush left.
                            if (subItem.ItemType != "Worksheet" && subItem.ItemType != "Chart Sheet" && !subItem.IsWorkbookNamedRange)
                            {
                                tCell.InsertIndent(2);
                            }
                            nCell.Value2 = subItem.Name;

                            // links
                            if (!string.IsNullOrEmpty(subItem.Address))
                            {
                                // Links are made only for sub items with a non-empty Address. Any
                                // linkOption other than the two tested here adds no link, but the
                                // name and type are still written.
                                if (linkOption == btTOCLinkOption.LinkNextToItemListing)
                                {
                                    lCell.Value2 = "(link)";
                                    // Hyperlinks.Add takes the anchor, address, sub-address,
                                    // screen tip and display text. The item's Address goes in as
                                    // the sub-address with an empty address, so the link points
                                    // inside the workbook. The returned Hyperlink is not needed
                                    // and goes straight to MRCO.
                                    Utilities.MRCO(links.Add(lCell, "", subItem.Address, "", "(link)") as Hyperlink);
                                }
                                else if (linkOption == btTOCLinkOption.LinkItemNames)
                                {
                                    // With LinkItemNames the name cell itself becomes the link and
                                    // keeps the item name as its text, so column C stays empty.
                                    Utilities.MRCO(links.Add(nCell, "", subItem.Address, "", subItem.Name) as Hyperlink);
                                }
                            }
                        }
                        else
                        {
                            tCell.Value2 = subItem.Name;
                            // This branch does not check IsWorkbookNamedRange, so only the
                            // worksheet and chart sheet rows stay unindented.
                            if (subItem.ItemType != "Worksheet" && subItem.ItemType != "Chart Sheet")
                            {
                                tCell.InsertIndent(2);
                            }

                            // links
                            if (!string.IsNullOrEmpty(subItem.Address))
                            {
                                if (linkOption == btTOCLinkOption.LinkNextToItemListing)
                                {
                                    // Without a type column the "(link)" text moves from column C
                                    // to column B.
                                    nCell.Value2 = "(link)";
                                    Utilities.MRCO(links.Add(nCell, "", subItem.Address, "", "(link)") as Hyperlink);
                                }
                                else if (linkOption == btTOCLinkOption.LinkItemNames)
                                {
                                    // The link is placed on the name, which sits in column A in
                                    // this layout.
                                    Utilities.MRCO(links.Add(tCell, "", subItem.Address, "", subItem.Name) as Hyperlink);
                                }
                            }
                        }

                        // Each item takes one row, and each group is followed by one blank row.
                        // For example, a first group of three items fills offsets 4 to 6, and the
                        // next group starts at offset 8.
                        rowOffset += 1;

                        Utilities.MRCO(tCell);
                        Utilities.MRCO(nCell);
                        Utilities.MRCO(lCell);
                    }
                    rowOffset += 1; // plus one for an empty space between sheets
                }

                // Columns A to C are auto-fitted once, after all rows are written, so the widths
                // follow the longest entries.
                Range ac = baseCell.EntireColumn;
                ac.AutoFit();

                Range bc = baseCell.Offset[0, 1];
                Range bcEntCol = bc.EntireColumn;
                bcEntCol.AutoFit();

                Range cc = baseCell.Offset[0, 2];
                Range ccEntCol = cc.EntireColumn;
                ccEntCol.AutoFit();

                Utilities.MRCO(ac);
                Utilities.MRCO(bcEntCol);
                Utilities.MRCO(ccEntCol);

                Utilities.MRCO(baseCell);
                Utilities.MRCO(bc);
                Utilities.MRCO(cc);
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the sheet partly filled. It is logged, and the
                // caller does not learn of it.
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Creates the TOC headings.
        /// </summary>
        /// <param name="baseCell">The base cell.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="includeType">if set to <c>true</c> [include type].</param>
        /// <param name="linkOption">if set to <c>true</c> [links with hyperlinks].</param>
        private static void CreateTOCHeadings(Range baseCell, int offset, bool includeType, btTOCLinkOption linkOption)
        {
            try
            {
                // The current font size of A1 is read and raised by 2, for example 11 becomes 13.
                // Calling this twice would enlarge the title twice. Convert.ToSingle is used
                // because Size comes back as an object.
                baseCell.Value2 = "Table of Contents";
                Font titFont = baseCell.Font;
                float newSize = Convert.ToSingle(titFont.Size) + 2;
                titFont.Size = newSize;
                titFont.Bold = true;

                // Get the cell or next offset cell dependent upon values
                Range specBaseCell = baseCell.Offset[offset, 0];
                // These three cells of the heading row line up with the item columns that
                // CreateTOCContent writes below them.
                Range specNameCell = baseCell.Offset[offset, 1];
                Range specLinkCell = baseCell.Offset[offset, 2];

                // Format Headings
                if (includeType)
                {
                    // Headings are written for type and name, plus a link column only for
                    // LinkNextToItemListing. LinkItemNames needs no link heading because the links
                    // sit on the names.
                    specBaseCell.Value2 = "Content Type";
                    OpsTableOfContents.FormatHeadingCell(specBaseCell);
                    specNameCell.Value2 = "Name";
                    OpsTableOfContents.FormatHeadingCell(specNameCell);

                    // links
                    if (linkOption == btTOCLinkOption.LinkNextToItemListing)
                    {
                        specLinkCell.Value2 = "Hyperlink";
                        OpsTableOfContents.FormatHeadingCell(specLinkCell);
                    }
                }
                else
                {
                    // Without a type column, the Name heading moves to column A and the link
                    // heading to column B, matching the item rows.
                    specBaseCell.Value2 = "Name";
                    OpsTableOfContents.FormatHeadingCell(specBaseCell);

                    // links
                    if (linkOption == btTOCLinkOption.LinkNextToItemListing)
                    {
                        specNameCell.Value2 = "Hyperlink";
                        OpsTableOfContents.FormatHeadingCell(specNameCell);
                    }
                }

                Utilities.MRCO(specBaseCell);
                Utilities.MRCO(specNameCell);
                Utilities.MRCO(specLinkCell);
            }
            catch (Exception ex)
            {
                // A failure here is logged at debug level only, and CreateTOCContent still writes
                // the item rows below.
                EventLogger.LogDebugEvent(ex, "");
            }
        }

        /// <summary>
        /// Formats the heading cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        private static void FormatHeadingCell(Range cell)
        {
            try
            {
                // A bold font and a thin continuous bottom border mark each heading cell.
                Font cellFont = cell.Font;
                cellFont.Bold = true;
                Borders borders = cell.Borders;
                Border border = borders[XlBordersIndex.xlEdgeBottom];
                border.LineStyle = XlLineStyle.xlContinuous;
                border.ColorIndex = 0;
                border.TintAndShade = 0;
                border.Weight = XlBorderWeight.xlThin;

                Utilities.MRCO(border);
                Utilities.MRCO(borders);
                Utilities.MRCO(cellFont);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Gets the TOC sheet level groups in the active workbook.
        /// </summary>
        /// <returns>List&lt;TOCSheetLevelGroup&gt;.</returns>
        public static List<TOCSheetLevelGroup> GetTOCSheetLevelGroups()
        {
            // This stays null when no workbook is active or when reading it throws, so callers
            // must handle null as well as an empty list.
            List<TOCSheetLevelGroup> retVal = null;
            try
            {
                Workbook book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    retVal = OpsTableOfContents.GetTOCSheetLevelGroups(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Gets the TOC sheet level groups in the indicated workbook.
        /// </summary>
        /// <param name="book">The book.</param>
        /// <returns>List&lt;TOCSheetLevelGroup&gt;.</returns>
        public static List<TOCSheetLevelGroup> GetTOCSheetLevelGroups(Workbook book)
        {
            // An empty list is returned, not null, when the workbook has no sheets. Groups
            // collected before a later failure are still returned.
            var retVal = new List<TOCSheetLevelGroup>();
            try
            {
                // local list to track workbook-named-ranges so they are not added to the retVal twice.
                var workbookNamedRanges = new List<string>();

                Sheets sheets = book.Sheets;
                if (sheets != null && sheets.Count > 0)
                {
                    // get the sheets--a sheet is a sheet object that contains sheet subitems,
                    // local named ranges and scoped names. all names in a sheet are called
                    // "subitems".
                    int count = sheets.Count;
                    for (int i = 1; i <= count; i++)
                    {
                        // Each sheet has its own try, so a failure on one sheet is logged at debug
                        // level and the loop continues. That sheet's group is then left out,
                        // because it is added to retVal only at the end of this block.
                        try
                        {
                            if (sheets[i] is Worksheet sheet)
                            {
                                // add the new sheet
                                var newSheetLevelGroup = new TOCSheetLevelGroup(sheet.Name, btSheetType.Sheet, false);

                                // add the sheet (as a subitem of itself)
                                var tocSubItem = new TOCSheetSubItem(book, sheet);
                                // The sheet's own entry is added first so that it heads its group
                                // in the table.
                                newSheetLevelGroup.SheetSubItems.Add(tocSubItem);
                                // determine the sheet visibility value to provide to the sub-items
                                bool shVis = sheet.Visible == XlSheetVisibility.xlSheetVisible;
                                // get list objects on the sheet
                                ListObjects listobjects = sheet.ListObjects;
                                if (listobjects != null)
                                {
                                    int locount = listobjects.Count;
                                    for (int j = 1; j <= locount; j++)
                                    {
                                        ListObject listobject = listobjects[j];
                                        // Each list object receives the sheet's visibility,
                                        // computed once above, instead of reading it per item.
                                        var subItem = new TOCSheetSubItem(listobject, shVis);
                                        newSheetLevelGroup.SheetSubItems.Add(subItem);
                                        Utilities.MRCO(listobject);
                                    }
                                }

                                // get names on the sheet
                                Names sheetNames = sheet.Names;
                                if (sheetNames != null)
                                {
                                    int nCount = sheetNames.Count;
                                    for (int j = 1; j <= nCount; j++)
                                    {
                                        Name sharedName;
                                        try
                                        {
                                            // An index whose Name cannot be read is skipped, so
                                            // one bad name does not drop the whole sheet.
                                            sharedName = sheetNames.Item(j, Type.Missing, Type.Missing);
                                        }
                                        catch
                                        {
                                            continue;
                                        }

                                        if (sharedName != null)
                                        {
                                            var sheetSubItem = new TOCSheetSubItem(book, sheet, sharedName);
                                            newSheetLevelGroup.SheetSubItems.Add(sheetSubItem);
                                            // The name is recorded here so the workbook-names pass
                                            // below can skip it, because book.Names also lists
                                            // names scoped to a sheet.
                                            workbookNamedRanges.Add(sharedName.Name);
                                            Utilities.MRCO(sharedName);
                                        }
                                    }
                                    Utilities.MRCO(sheetNames);
                                }

                                // get chart object(s) on the sheet
                                Shapes shapes = sheet.Shapes;
                                if (shapes != null)
                                {
                                    int cCount = shapes.Count;
                                    for (int j = 1; j <= cCount; j++)
                                    {
                                        Shape shape;
                                        try
                                        {
                                            shape = shapes.Item(j);
                                        }
                                        catch
                                        {
                                            continue;
                                        }
                                        // Only chart shapes become sub items. Other shapes are
                                        // skipped, though MRCO is still called on every shape that
                                        // was read.
                                        if (shape != null && shape.Type == Microsoft.Office.Core.MsoShapeType.msoChart)
                                        {
                                            var shapeSubItem = new TOCSheetSubItem(shape, shVis);
                                            newSheetLevelGroup.SheetSubItems.Add(shapeSubItem);
                                        }
                                        Utilities.MRCO(shape);
                                    }
                                    Utilities.MRCO(shapes);
                                }

                                retVal.Add(newSheetLevelGroup);
                            }
                        }
                        catch (Exception ex)
                        {
                            EventLogger.LogDebugEvent(ex, "");
                        }
                    }

                    // get chartsheets in the book -- chartsheets are not worksheets, so they are
                    // collected separately
                    try
                    {
                        // Chart sheets are read in a separate try after the worksheet loop, so a
                        // failure here keeps all the worksheet groups already collected.
                        Sheets charts = book.Charts;
                        if (charts != null)
                        {
                            int chCount = charts.Count;
                            for (int i = 1; i <= chCount; i++)
                            {
                                if (charts[i] is Chart chart)
                                {
                                    // A chart sheet joins an existing group with the same name if
                                    // there is one. Otherwise it gets a new Chart-type group,
                                    // appended after the worksheet groups.
                                    TOCSheetLevelGroup chartGroup = retVal.Find(o => o.SheetName == chart.Name);
                                    if (chartGroup == null)
                                    {
                                        chartGroup = new TOCSheetLevelGroup(chart.Name, btSheetType.Chart, false);
                                        retVal.Add(chartGroup);
                                    }

                                    var tocSubItem = new TOCSheetSubItem(book, chart);
                                    chartGroup.SheetSubItems.Add(tocSubItem);
                                    Utilities.MRCO(chart);
                                }
                            }
                            Utilities.MRCO(charts);
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogger.LogEvent(ex);
                    }

                    // get names in the book
                    Names names = book.Names;
                    if (names != null)
                    {
                        // The third argument true sets this group apart as the workbook-names
                        // group. It is built for every workbook that has a Names collection, but
                        // it is added only when it ends up with items.
                        TOCSheetLevelGroup nameGroup = new TOCSheetLevelGroup("Workbook Names", btSheetType.Sheet, true);
                        int nameCount = names.Count;
                        for (int i = 1; i <= nameCount; i++)
                        {
                            Name value;
                            try
                            {
                                value = names.Item(i, Type.Missing, Type.Missing);
                            }
                            catch
                            {
                                continue;
                            }

                            if (value != null)
                            {
                                // skip names that were already listed under their sheet
                                if (!workbookNamedRanges.Contains(value.Name))
                                {
                                    // Only names not already listed under a sheet reach here, so
                                    // each name appears once in the table.
                                    var tocSubItem = new TOCSheetSubItem(book, value);
                                    nameGroup.SheetSubItems.Add(tocSubItem);
                                }
                                Utilities.MRCO(value);
                            }
                        }
                        Utilities.MRCO(names);

                        // If every name was already listed under its sheet, the group is left out
                        // rather than producing an empty block.
                        if (nameGroup.SheetSubItems.Count > 0)
                        {
                            retVal.Add(nameGroup);
                        }
                    }
                }   // end sheets != null && sheets.Count > 0
                // MRCO is called on the book that was passed in, including when it came from the
                // parameterless overload.
                Utilities.MRCO(book);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return retVal;
        }

        #endregion
    }
}
