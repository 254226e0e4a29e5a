/*
 * Places a dialog against the host (Excel) window. The callers pass the window's screen rectangle,
 * read from the window handle; an empty rectangle (the handle could not be measured) centres the
 * dialog on the screen instead. PositionForm centres the dialog over the window;
 * SnapFormToRightEdgeOfParent puts it inside the window's right edge, for the tool windows that
 * stay open beside the sheet. Either way the dialog is kept inside the screen's working area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo
{
    public static class FormPositioner
    {
        public static void PositionForm(Form form, Rectangle parentRect)
        {
            if (form == null)
                return;

            try
            {
                Rectangle area = GetArea(form, parentRect);
                int x = area.Left + (area.Width - form.Width) / 2;
                int y = area.Top + (area.Height - form.Height) / 2;
                MoveForm(form, x, y, parentRect);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public static void SnapFormToRightEdgeOfParent(Form form, Rectangle parentRect)
        {
            if (form == null)
                return;

            try
            {
                Rectangle area = GetArea(form, parentRect);
                int x = area.Right - form.Width;
                int y = area.Top + (area.Height - form.Height) / 2;
                MoveForm(form, x, y, parentRect);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private static Rectangle GetArea(Form form, Rectangle parentRect)
        {
            return parentRect.Width > 0 && parentRect.Height > 0
                ? parentRect
                : Screen.FromControl(form).WorkingArea;
        }

        private static void MoveForm(Form form, int x, int y, Rectangle parentRect)
        {
            Rectangle screen = parentRect.Width > 0 && parentRect.Height > 0
                ? Screen.FromRectangle(parentRect).WorkingArea
                : Screen.FromControl(form).WorkingArea;

            x = Math.Max(screen.Left, Math.Min(x, screen.Right - form.Width));
            y = Math.Max(screen.Top, Math.Min(y, screen.Bottom - form.Height));

            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(x, y);
        }
    }
}
