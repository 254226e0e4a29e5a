/*
 * Shows the autofit dialog and, only when it is closed with OK, applies its column and row choices
 * to the active worksheet through OpsFormat.FitRowsAndColumns.
 */
using Microsoft.Office.Interop.Excel;
using Valsavo.Forms;

namespace Valsavo
{
    public static class AutofitController
    {
        /// <summary>
        /// Run the autofit logic
        /// </summary>
        public static void RunAutofit()
        {
            using (frmAutofit frmAutofit = new frmAutofit())
            {
                if (frmAutofit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // All six choices are read while the form is still inside the using block,
                    // before it is disposed.
                    btAutofitType columnFitType = frmAutofit.ColumnFitType;
                    double fixedColumnWidth = frmAutofit.FixedColumnWidth;
                    btAutofitType rowFitType = frmAutofit.RowFitType;
                    double fixedRowheight = frmAutofit.FixedRowheight;
                    bool resetBlankColumns = frmAutofit.ResetBlankColumns;
                    bool resetBlankRows = frmAutofit.ResetBlankRows;

                    Worksheet sheet = XL.App.ActiveSheet as Worksheet;
                    if (sheet != null)
                    {
                        OpsFormat.FitRowsAndColumns(sheet, columnFitType, fixedColumnWidth, resetBlankColumns, rowFitType, fixedRowheight, resetBlankRows);
                        Utilities.MRCO(sheet);
                    }
                    else
                    {
                        // If the active sheet is not a worksheet, such as a chart sheet, the
                        // as-cast gives null and only the sheet access error is shown.
                        Messages.ShowSheetAccessErrMessage();
                    }
                }
            }
        }
    }
}
