/*
 * Converts colours between Excel and .NET. Excel stores a colour as an OLE colour, an int laid
 * out as 0x00BBGGRR (red in the low byte); .NET uses System.Drawing.Color, and HTML uses #RRGGBB.
 */
using System.Drawing;

namespace Valsavo
{
    public static class ColorUtilities
    {
        public static Color ExcelColorToDotNetColor(int oleColor)
        {
            return Color.FromArgb(oleColor & 0xFF, (oleColor >> 8) & 0xFF, (oleColor >> 16) & 0xFF);
        }

        public static int DotNetColorToExcelColor(Color color)
        {
            return color.R | (color.G << 8) | (color.B << 16);
        }

        public static string ExcelColorToHTMLColor(int oleColor)
        {
            Color color = ExcelColorToDotNetColor(oleColor);
            return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }
    }
}
