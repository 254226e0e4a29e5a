/*
 * The host (Excel) window as an IWin32Window, so dialogs and file pickers can be shown with the
 * host as their owner. The handle is the one AddinModule reports for the running host.
 */
using System;
using System.Windows.Forms;

namespace Valsavo
{
    public class WindowWrapper : IWin32Window
    {
        public WindowWrapper()
        {
            Handle = AddinModule.CurrentInstance.ExcelHandle;
        }

        public IntPtr Handle { get; private set; }
    }
}
