/*
 * Shows the fixed width numbers dialog and, only when it closes with OK, passes its whole-digit
 * and decimal-place counts to OpsNumeric.SetNumberToFixedWidth.
 */
using Valsavo.Forms;
using System.Windows.Forms;

namespace Valsavo
{
    public class FixedWidthNumberController
    {
        #region Methods
        #region Public Methods
        /// <summary>
        /// Opens the set fixed width numbers form
        /// </summary>
        public void OpenForm()
        {
            bool formCompleted = false;
            int wholeDigits = 0;
            int decimalPlaces = 0;
            using (frmFixedWidthNumbers form = new frmFixedWidthNumbers())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    wholeDigits = form.WholeDigits;
                    decimalPlaces = form.DecimalPlaces;
                    formCompleted = true;
                }
            }

            // The form is disposed before the numbers are applied, so the values are copied out
            // inside the using block, and the flag records whether OK was chosen.
            if (formCompleted)
            {
                OpsNumeric.SetNumberToFixedWidth(wholeDigits, decimalPlaces);
            }
        }
        #endregion
        #endregion
    }
}
