/*
 * Contract for a controller that opens a non-modal form and handles its closed, hidden and RefEdit
 * closed events.
 */
using System;
using System.Windows.Forms;
using AddinExpress.XL;

namespace Valsavo
{
    public interface INonModalController
    {
        void OpenForm();
        void ParentForm_FormClosed(object sender, FormClosedEventArgs e);
        void ParentForm_FormHidden(object sender, EventArgs e);
        void RefEdit_FormClosed(object sender, FormClosedEventArgs e);
    }
}
