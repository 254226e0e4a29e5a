using System;
using System.Collections.Generic;
using System.Drawing;
using AddinExpress.MSO;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class CellBorder
    {
        /// <summary>
        ///  Builds a new CellBorder instance from a COM Border object. 
        /// </summary>
        /// <param name="border">A reference to a COM Border object.</param>
        /// <param name="borderIndex">The border position index in a range.</param>
        public CellBorder(Border border, XlBordersIndex borderIndex)
        {
            try
            {
                this.BorderIndex = borderIndex;
                if (border == null)
                {
                    this.LineStyle = XlLineStyle.xlLineStyleNone;
                }
                else
                {
                    this.LineStyle = (XlLineStyle)border.LineStyle;
                }
                if (border != null && this.LineStyle != XlLineStyle.xlLineStyleNone)
                {
                    this.BorderColor = Convert.ToInt32(border.Color);
                    this.ColorIndex = Convert.ToInt32(border.ColorIndex);
                    this.Weight = (XlBorderWeight)border.Weight;
                }
                else
                {
                    this.BorderColor = 0;  // black
                    this.ColorIndex = 1;   // black
                    this.Weight = XlBorderWeight.xlThin;
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }  // CellBorder()


        /// <summary>
        /// Given a Border object, restores its properties from stored variables.
        /// </summary>
        /// <param name="border">The border object to change.  For example, selection.Borders(1)</param>
        public void RestoreCellBorder(Border border)
        {
            try
            {
                border.LineStyle = LineStyle;
                if (this.LineStyle != XlLineStyle.xlLineStyleNone)
                {
                    if (this.ColorIndex == -4142 || this.ColorIndex == -4105)
                    {
                        border.ColorIndex = ColorIndex;
                    }
                    else
                    {
                        border.Color = this.BorderColor;
                    }
                    border.Weight = this.Weight;
                }
            }
            catch (System.Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }   // RestoreCellBorder()


        /// <summary>
        /// The border position index in a range.
        /// </summary>
        public XlBordersIndex BorderIndex { get; set; }

        /// <summary>
        /// The color of the border line.
        /// </summary>
        public int BorderColor { get; set; }

        /// <summary>
        /// The palette index of the border line color.
        /// </summary>
        public int ColorIndex { get; set; }

        /// <summary>
        /// On or off line style.
        /// </summary>
        public XlLineStyle LineStyle { get; set; }

        /// <summary>
        /// The weight of the border line.
        /// </summary>
        public XlBorderWeight Weight { get; set; }

    }  // end class CellBorder


    public class CellBorders
    {
        private List<CellBorder> Borders { get; set; }

        /// <summary>
        ///  Builds a new CellBorders instance from a COM Range object. 
        /// </summary>
        /// <param name="cell">A reference to a COM Range object.</param>
        public CellBorders(Microsoft.Office.Interop.Excel.Range cell)
        {
            try
            {
                this.Borders = new List<CellBorder>();
                Microsoft.Office.Interop.Excel.Borders bords = cell.Borders;
                if (bords != null)
                {
                    List<XlBordersIndex> indexes = Utilities.GetXLBorderIndexes();
                    bool multiColumn = cell.Count != 1 && (RangeUtilities.GetRangeColumnCount(cell) > 1);
                    bool multiRow = cell.Count != 1 && (RangeUtilities.GetRangeRowCount(cell) > 1);

                    foreach (XlBordersIndex index in indexes)
                    {

                        Microsoft.Office.Interop.Excel.Border border;

                        if (index == XlBordersIndex.xlInsideHorizontal)
                        {
                            border = (multiRow ? bords.get_Item(XlBordersIndex.xlInsideHorizontal) : null);
                        }
                        else if (index == XlBordersIndex.xlInsideVertical)
                        {
                            border = (multiColumn ? bords.get_Item(XlBordersIndex.xlInsideVertical) : null);
                        }
                        else
                        {
                            border = bords.get_Item(index);
                        }

                        if (border != null)
                        {
                            this.Borders.Add(new CellBorder(border, index));
                            Utilities.MRCO(border);
                        }
                    }
                    Utilities.MRCO(bords);
                }
                else
                {
                    this.Borders = null;
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }  // CellBorders()


        public void RestoreCellBorders(Microsoft.Office.Interop.Excel.Range cell)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Borders bords = cell.Borders;
                if (bords != null)
                {
                    foreach (CellBorder border in this.Borders)
                    {
                        Microsoft.Office.Interop.Excel.Border range = bords.get_Item(border.BorderIndex);
                        if (range != null)
                        {
                            border.RestoreCellBorder(range);
                            Utilities.MRCO(range);
                        }
                    }  // foreach border
                    Utilities.MRCO(bords);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        } // RestoreCellBorders()


    }  // end class CellBorders
}
