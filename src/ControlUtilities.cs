/*
 * Turns bold or italic on or off for a Windows Forms control by building a new Font with the same
 * family and size and with only that one style flag changed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo
{
    public static class ControlUtilities
    {
        public static void SetControlFontBold(System.Windows.Forms.Control ctrl, bool toggleOn)
        {
            // OR sets the flag and AND with its complement clears it, leaving other flags intact:
            // Bold|Italic with toggleOn false becomes Italic.
            FontStyle fontStyle = toggleOn ? (ctrl.Font.Style | FontStyle.Bold) : (ctrl.Font.Style & ~FontStyle.Bold);
            ctrl.Font = new System.Drawing.Font(ctrl.Font.FontFamily, ctrl.Font.Size, fontStyle);
        }

        public static void SetControlFontItalic(System.Windows.Forms.Control ctrl, bool toggleOn)
        {
            FontStyle fontStyle = toggleOn ? (ctrl.Font.Style | FontStyle.Italic) : (ctrl.Font.Style & ~FontStyle.Italic);
            ctrl.Font = new System.Drawing.Font(ctrl.Font.FontFamily, ctrl.Font.Size, fontStyle);
        }
    }
}
