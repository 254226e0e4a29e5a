using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class CellFont
    {
        public string Name { get; set; }
        public Single Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Strikethrough { get; set; }
        public bool Subscript { get; set; }
        public bool Superscript { get; set; }
        public XlUnderlineStyle Underline { get; set; }
        public int FontColor { get; set; }
        public int ColorIndex { get; set; }
        public float TintAndShade { get; set; }

        public CellFont(Range cell)
        {
            // Stores cell properties to preserve when rhis cell is copied over another one
            Font fnt = cell.Font;

            if (fnt != null)
            {
                try
                { // Store formatting
                    Name = fnt.Name.ToString();
                    Size = Convert.ToSingle(fnt.Size);
                    Bold = Convert.ToBoolean(fnt.Bold);
                    Italic = Convert.ToBoolean(fnt.Italic);
                    Strikethrough = Convert.ToBoolean(fnt.Strikethrough);
                    Subscript = Convert.ToBoolean(fnt.Subscript);
                    Superscript = Convert.ToBoolean(fnt.Superscript);
                    FontColor = Convert.ToInt32(fnt.Color);

                    ColorIndex = Convert.ToInt32(fnt.ColorIndex);

                    try {
                        Underline = (XlUnderlineStyle)fnt.Underline;
                    } catch {
                        Underline = XlUnderlineStyle.xlUnderlineStyleNone;
                    }
                }
                catch(Exception e) {
                    EventLogger.LogEvent(e);
                }
                Utilities.MRCO(fnt);
            }
        }

        public void RestoreCellFont(Range cell)
        {
            try
            {
                Font fnt = cell.Font;
                if (fnt != null)
                {
                    try
                    {
                    fnt.Name = this.Name;
                    fnt.Size = this.Size;
                    fnt.Bold = this.Bold;
                    fnt.Italic = this.Italic;
                    fnt.Strikethrough = this.Strikethrough;
                    fnt.Subscript = this.Subscript;
                    fnt.Superscript = this.Superscript;
                    fnt.Underline = this.Underline;
                    // This IF preserves the ColorIndex when the font color is not based on the Color property.
                    // Color reflects a color that has been set by the user.
                    // For some reason, if you set ColorIndex to 1 and then assign a Color property
                    // to a font on that cell, ColorIndex is reset to -4105, which is why the block below
                    // sets either ColorIndex or Color, but not both.
                    if (this.ColorIndex == -4105 || this.ColorIndex == -4142)
                    {
                        fnt.ColorIndex = this.ColorIndex;
                    }
                    else
                    {
                        fnt.Color = this.FontColor;
                    }           
                    }
                    finally
                    {
                        Utilities.MRCO(fnt);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }
    }

    public class CellInterior
    {
        public int CellColor { get; set; }
        public int ColorIndex { get; set; }

        public CellInterior(Range cell)
        {
            // Stores cell properties to preserve when rhis cell is copied over another one
            Interior cellInterior = null;
            try
            {
                cellInterior = cell.Interior;
                if (cellInterior != null)
                { // Store formatting
                    CellColor = Convert.ToInt32(cellInterior.Color);
                    ColorIndex = Convert.ToInt32(cellInterior.ColorIndex);
                    Utilities.MRCO(cellInterior);
                }
            }
            catch(Exception e)
            {
                EventLogger.LogEvent(e);
            }
            
        }
        
        public void RestoreCellInterior(Range cell)
        {
            try
            {
                Interior cellInterior = cell.Interior;
                if (cellInterior != null)
                {
                    try
                    {
                    // This IF preserves the ColorIndex when the interior color is not based on the Color property.
                    // Color reflects a color that has been set by the user.
                    // For some reason, if you set ColorIndex to 1 and then assign a Color property
                    // to the interior of that cell, ColorIndex is reset to -4105, which is why the block below
                    // sets either ColorIndex or Color, but not both.
                    if (this.ColorIndex == -4105 || this.ColorIndex == -4142)
                    {
                        cellInterior.ColorIndex = this.ColorIndex;
                    }
                    else
                    {
                        cellInterior.Color = this.CellColor;
                    }
                    }
                    finally
                    {
                        Utilities.MRCO(cellInterior);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }
    }
}
