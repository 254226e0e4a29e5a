/*
 * Runs the quick protect and unprotect commands: each shows its dialog and, only on OK, reads the
 * password and the ApplyToWorkbook flag, which selects the workbook or the worksheet call in
 * OpsQuickProtect. Protect also fills its dialog with OpsFormat.GetStyleList and forwards the
 * dialog's UnlockedStyles list. Neither method catches exceptions, so failures reach the caller.
 */
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class QuickProtectController
    {
        public static void RunProtect()
        {
            using (Forms.frmQuickProtect form = new Forms.frmQuickProtect(OpsFormat.GetStyleList()))
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The values are read inside the using block, while the form is not yet disposed.
                string password = form.Password;
                bool applyToWorkbook = form.ApplyToWorkbook;
                System.Collections.Generic.List<string> unlockedStyles = form.UnlockedStyles;

                if (applyToWorkbook)
                {
                    OpsQuickProtect.QuickProtectWorkbook(password, unlockedStyles);
                }
                else
                {
                    OpsQuickProtect.QuickProtectWorksheet(password, unlockedStyles);
                }
            }
        }

        public static void RunUnprotect()
        {
            using (Forms.frmQuickUnProtect form = new Forms.frmQuickUnProtect())
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string password = form.Password;
                bool applyToWorkbook = form.ApplyToWorkbook;

                if (applyToWorkbook)
                {
                    OpsQuickProtect.QuickUnProtectWorkbook(password);
                }
                else
                {
                    OpsQuickProtect.QuickUnProtectWorksheet(password);
                }
            }
        }
    }
}
