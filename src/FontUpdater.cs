/*
 * Gives a dialog the system's dialog font. UpdateForm walks the form and every child control and
 * replaces the font family with the one of SystemFonts.MessageBoxFont, keeping each control's own
 * size and style, so headings and bold labels stay as designed. Calling it again changes nothing.
 * A form that wants a fixed-width box sets that font after calling it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo
{
    public static class FontUpdater
    {
        public static void UpdateForm(Form form)
        {
            if (form == null)
                return;

            try
            {
                FontFamily family = SystemFonts.MessageBoxFont.FontFamily;
                UpdateControl(form, family);
            }
            catch (System.Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private static void UpdateControl(Control control, FontFamily family)
        {
            Font font = control.Font;
            if (font != null && font.FontFamily.Name != family.Name)
                control.Font = new Font(family, font.Size, font.Style, font.Unit);

            foreach (Control child in control.Controls)
                UpdateControl(child, family);
        }
    }
}
