/*
 * Wraps three user32 calls that read a window's bounds, reparent a form and bring the Excel window
 * to the front. Each wrapper catches exceptions from the native call and logs them. A missing or
 * failing call therefore yields Rectangle.Empty, no change, or a zero handle instead of an error.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo
{
    public static class NativeMethods
    {
        /// <summary>
        /// Sequential layout matches the Win32 RECT of four edge coordinates, which GetWindowRect
        /// fills by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll", EntryPoint = "GetWindowRect", SetLastError = true)]
        private static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);

        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern IntPtr SetForegroundWindowNative(IntPtr hWnd);

        public static Rectangle GetWindowRectangle(IntPtr hwnd)
        {
            RECT r = new RECT();
            try
            {
                if (!GetWindowRect(hwnd, ref r))
                {
                    return Rectangle.Empty;
                }
            }
            catch (Exception e)
            {
                // no user32 on this system (e.g. Mono on Linux): the window's place is not known
                EventLogger.LogDebugEvent(e, "");
                return Rectangle.Empty;
            }

            // Turns edges into position and size, for example Left 100 and Right 400 giving width
            // 300.
            return new Rectangle(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top);
        }

        public static void SetFormParent(Form form, IntPtr excelHwnd)
        {
            // With a zero handle SetParent is not called and the form keeps its current parent.
            if (excelHwnd != IntPtr.Zero)
            {
                try
                {
                    NativeMethods.SetParent(form.Handle, excelHwnd);
                }
                catch (Exception e)
                {
                    EventLogger.LogDebugEvent(e, "");
                }
            }
        }

        public static IntPtr SetForegroundWindow()
        {
            // The target is the Excel handle held by the current AddinModule instance; zero or
            // negative values skip the native call and return IntPtr.Zero.
            IntPtr hwndX = AddinModule.CurrentInstance.ExcelHandle;
            IntPtr result = IntPtr.Zero;

            try
            {
                if (hwndX.ToInt32() > 0)
                {
                    result = SetForegroundWindowNative(hwndX);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }

            return result;
        }
    }
}
