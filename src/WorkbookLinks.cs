/*
 * Holds a workbook's hyperlinks as a tree: a WorkbookLinks has one SheetLinks per sheet, and each
 * of those holds LinkItems. A LinkItem parses the cell passed to its constructor into
 * CellParsedRange, and the row, column and range-address properties read from that parse.
 * TargetAddress joins the link's address parts into one string according to HyperlinkType.
 * IsLinkBroken checks that string's pieces against the file system or the running Excel
 * application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace Valsavo
{
    public class WorkbookLinks
    {
        public string BookName { get; set; }
        public List<SheetLinks> Links { get; set; }

        public WorkbookLinks(string bookName)
        {
            this.BookName = bookName;
            // Links starts as an empty list, so callers can add sheets without a null check.
            this.Links = new List<SheetLinks>();
        }
    }

    public class SheetLinks
    {
        public string SheetName { get; set; }
        public List<LinkItem> LinkItems { get; set; }

        public SheetLinks(string sheetName)
        {
            this.SheetName = sheetName;
            this.LinkItems = new List<LinkItem>();
        }
    }

    public class LinkItem
    {
        public string Address { get; set; }
        public string SubAddress { get; set; }
        public string ScreenTip { get; set; }
        public string TextToDisplay { get; set; }
        public string Name { get; set; }
        public btHyperlinkType HyperlinkType { get; set; }
        public string FilePath { get; set; }

        // use this to store the range information after the fact, not as part of the
        // read from the range items directly
        public ParsedRange CellParsedRange { get; private set; }

        // the range part of the address if it exists
        // eg valsavo.xls#sheet1!A1A2, "A1:A2" is the Range part
        public int RangeAddressRow
        {
            get
            {
                return this.CellParsedRange.RowNumber;
            }
        }

        public int RangeAddressColumn
        {
            get
            {
                return this.CellParsedRange.ColumnNumber;
            }
        }

        public string RangeAddress
        {
            get
            {
                return this.CellParsedRange.MinimalAddress;
            }
        }

        public Boolean IsRangeLink
        {
            get
            {
                // This reads the parsed cell given to the constructor, not SubAddress, so it is
                // true whenever that parse yields a minimal address.
                return (!String.IsNullOrEmpty(this.RangeAddress));
            }
        }

        public string ShapeName { get; set; }

        public Boolean IsShapeLink
        {
            get
            {
                return (!String.IsNullOrEmpty(this.ShapeName));
            }
        }

        /// <summary>
        /// Only CellParsedRange is set here; the address, type and display properties are filled in
        /// by callers afterwards.
        /// </summary>
        public LinkItem(Microsoft.Office.Interop.Excel.Range cell)
        {
            this.CellParsedRange = new ParsedRange(cell, false, "");
        }

        public string TargetAddress
        {
            get
            {
                string tgt;

                // A File link ignores Address and SubAddress and returns FilePath, even when that
                // is null or empty.
                if (this.HyperlinkType == btHyperlinkType.File)
                {
                    tgt = this.FilePath;
                }
                else if (this.HyperlinkType == btHyperlinkType.URL)
                {
                    tgt = this.Address;
                    // add this bit
                    if (!String.IsNullOrEmpty(this.SubAddress))
                    {
                        // For example, Address "page.htm" with SubAddress "s1" gives
                        // "page.htm#s1"; an empty SubAddress leaves Address unchanged.
                        tgt = tgt + "#" + this.SubAddress;
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(this.Address) && !String.IsNullOrEmpty(this.SubAddress))
                    {
                        tgt = this.Address + "#" + this.SubAddress;
                    }
                    else if (!String.IsNullOrEmpty(this.Address))
                    {
                        tgt = this.Address;
                    }
                    else
                    {
                        // Reached when Address is empty, so the target is SubAddress alone, which
                        // is null or empty if neither part is set.
                        tgt = this.SubAddress;
                    }
                }
                return tgt;
            }
        }


        /// <summary>
        /// Only File and Internal links are ever reported broken; every other HyperlinkType returns
        /// false.
        /// </summary>
        public Boolean IsLinkBroken
        {
            get
            {
                bool isBroken = false;

                if (this.HyperlinkType == btHyperlinkType.File)
                {
                    if (string.IsNullOrEmpty(this.FilePath))
                    {
                        isBroken = true;
                    }
                    else
                    {
                        // File.Exists also returns false for an invalid path or one the process
                        // cannot read, so such links count as broken.
                        isBroken = !System.IO.File.Exists(this.FilePath);
                    }
                }
                else if (this.HyperlinkType == btHyperlinkType.Internal)
                {
                    try
                    {
                        // SubAddress is resolved through the Excel application; an unresolvable
                        // reference throws, and the catch below marks the link broken.
                        Microsoft.Office.Interop.Excel.Range rng = XL.App.Range[this.SubAddress];
                        if (rng == null)
                        {
                            isBroken = true;
                        }
                        else
                        {
                            // The found range is released right away, since only its existence is
                            // needed.
                            Utilities.MRCO(rng);
                        }
                    }
                    catch
                    {
                        isBroken = true;
                    }
                }

                return isBroken;
            }
        }
    }
}
