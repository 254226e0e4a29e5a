/*
 * Shows the round numbers dialog and, only after OK, passes the chosen digit count to
 * OpsNumeric.RoundToX; cancelling leaves everything untouched.
 */
using Valsavo.Forms;
using System.Windows.Forms;

namespace Valsavo
{
    public class NumberRoundingController
    {
        #region Methods
        #region Public Methods
        /// <summary>
        /// Opens the round cells form
        /// </summary>
        public void OpenForm()
        {
            bool formCompleted = false;
            int digits = 0;
            using (frmRoundNumbers form = new frmRoundNumbers())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    digits = form.NumberOfDigits;
                    formCompleted = true;
                }
            }

            // The digit count is read before the form is disposed and applied only after the using
            // block closes.
            if (formCompleted)
            {
                OpsNumeric.RoundToX(digits);
            }
        }
        #endregion
        #endregion
    }
}
