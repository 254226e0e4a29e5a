using System;
using System.Windows.Forms;

namespace Valsavo
{
    // A TabControl that hides its tab header at run time, so that it can be placed in a UserControl
    // that represents a task pane; a separate control provides the page toggling instead.
    internal class TablessTabControl : TabControl
    {
        private const int TCM_ADJUSTRECT = 0x1328;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT && !this.DesignMode)
            {
                m.Result = new IntPtr(1);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
