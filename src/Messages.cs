/*
 * Builds the add-in's user-facing text and shows it in modal Windows Forms message boxes. Most
 * display helpers pair a fixed message with a short title and pass both to ShowErrMsg or
 * ShowInfoMsg. Those two methods append the product name to the title unless it is already there,
 * so callers only supply their own wording. The class keeps no state apart from the product name
 * constant, so its methods can be called in any order. TopLevelErrorMessage and
 * ShowYesNoConfirmation are the exceptions: the first returns its text instead of showing it, and
 * the second returns the user's choice.
 */
using System;
using System.Windows.Forms;

namespace Valsavo
{
    internal static class Messages
    {
        //A note on message strings: the strings might not always follow a strict pattern for things like period and capitalization. That's due to
        //being seperated across methods

        private const string product = "Valsavo";

        #region Global Message Window Methods

        /// <summary>
        /// Title rule: 'Invalid Input' becomes 'Invalid Input  |  ' followed by the product name. A
        /// title that already contains the name, such as the one ShowTopLevelErrMessage builds, is
        /// left unchanged. Contains is case-sensitive, so a differently cased name still gets the
        /// suffix. A null title throws at the Contains call.
        /// </summary>
        public static void ShowErrMsg(string message, string title)
        {
            //String processing
            if (!title.Contains(string.Format("{0}", product)))
            {
                title += string.Format("  |  {0}", product);
            }

            //Show message
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Follows the same title rule as ShowErrMsg but shows the information icon. Since only an
        /// OK button is offered, no result is returned.
        /// </summary>
        public static void ShowInfoMsg(string message, string title)
        {
            //String processing
            if (!title.Contains(string.Format("{0}", product)))
            {
                title += string.Format("  |  {0}", product);
            }

            //Show message
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region General

        /// <summary>
        /// Fixed-title wrappers for general cases. The product suffix is added later by ShowErrMsg
        /// or ShowInfoMsg, not here.
        /// </summary>
        public static void ShowGeneralErrorMessage(string message)
        {
            ShowErrMsg(message, "Error Message");
        }
        public static void ShowGeneralInforMessage(string message)
        {
            ShowInfoMsg(message, "Info Message");
        }
        public static void ShowInvalidInputMessage(string message)
        {
            ShowErrMsg(message, "Invalid Input");
        }
        #endregion

        #region Top Level Error Message

        /// <summary>
        /// Returns the top-level apology text instead of showing it, so a caller can place it in
        /// its own dialog. The action is inserted verbatim: 'export' reads '...trying to run
        /// export. The error has been logged...'.
        /// </summary>
        public static string TopLevelErrorMessage(string action)
        {
            string message = "We're sorry, but an error occured when trying to run " + action + ". " +
                "The error has been logged to the Valsavo event log. " + Environment.NewLine + Environment.NewLine +
                "Please contact support@vendor.example to report the issue.";

            return message;
        }

        public static void ShowTopLevelErrMessage(string action)
        {
            string message = string.Format("We're sorry, but an error occured when trying to run {0}{1}. ", action, Environment.NewLine) +
                    string.Format("The error has been logged to the {0} event log. {1}", product, Environment.NewLine + Environment.NewLine) +
                    "Please contact support@vendor.example to report the issue.";

            // This title already contains the product name, so ShowErrMsg leaves it as is rather
            // than appending the suffix a second time.
            string title = string.Format("{0} Error", product);

            ShowErrMsg(message, title);
            return;
        }

        #endregion

        #region Error Messages

        public static void ShowEditModeErrMessage()
        {
            //Show message
            string message = string.Format("{0} cannot perform this operation when the formula bar is selected", product);
            string title = string.Format("Excel in Edit Mode");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowNoRangeContentErrMessage()
        {
            //Show message
            string message = string.Format("The selected range has no content.");
            string title = string.Format("No Content Found");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowNoSheetContentErrMessage()
        {
            //Show message
            string message = string.Format("The current worksheet has no content.");
            string title = string.Format("No Content Found");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowNoSheetChartsErrMessage()
        {
            //Show message
            string message = string.Format("The current worksheet has no charts.");
            string title = string.Format("No Charts Found");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowNoShapesFoundErrMessage()
        {
            //Show message
            string message = string.Format("The current worksheet does not contain applicable shapes.");
            string title = string.Format("No Shapes Found");
            ShowErrMsg(message, title);
            return;
        }

        public static void ShowSheetAccessErrMessage()
        {
            //Show message
            string message = string.Format("An error occurred when trying to access the worksheet. " +
                "Please make sure that a Worksheet (not a Chart sheet) is active before using this feature.");
            string title = string.Format("Worksheet Access Error");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowNewSheetErrMessage()
        {
            //Show message
            string message = string.Format("An error occurred when trying to create a new worksheet.");
            string title = string.Format("Worksheet Error");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowRangeAccessErrMessage()
        {
            //Show message
            string message = string.Format("An error occurred when trying to access the worksheet.");
            string title = string.Format("Range Access Error");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowInvalidRangeErrMessage()
        {
            string message = string.Format("An invalid range address was entered.");
            string title = string.Format("Invalid Range");
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowOverlappingRangesErrMessage()
        {
            //Show message
            string message = string.Format("The ranges entered overlap.");
            string title = "Invalid Ranges";
            ShowErrMsg(message, title);
            return;
        }
        public static void ShowNoShapesErrMessage()
        {
            //Show message
            string message = string.Format("No shapes were found on the current worksheet.");
            string title = string.Format("No Shapes Found");
            ShowErrMsg(message, title);
            return;
        }
        public static void NotImplemeted()
        {
            //String processing 
            string message = string.Format("This feature has not been implemented yet");
            string title = string.Format("No Implemented");
            ShowErrMsg(message, title);
            return;
        }

        #endregion

        #region ImageCapture Messages

        public static void ShowImageCaptureErrMessage(btImageCaptureType type)
        {
            //Show message
            string title = string.Format("Image Capture Failed");
            string message = string.Format("The image could not be captured.");

            // Any capture type other than Range keeps the generic text. The Range case adds retry
            // instructions. The title is the same in both cases.
            if (type == btImageCaptureType.Range)
            {
                message = string.Format("The range image could not be captured. " +
                    "Please select the range again to retry, or click Cancel to exit.");
            }

            ShowErrMsg(message, title);
            return;
        }

        #endregion
        #region Info Methods

        #endregion 
        #region License Validation

        /// <summary>
        /// Returns true only when Yes is clicked; any other result gives false. The title is passed
        /// straight to MessageBox, without the product suffix the other helpers add.
        /// </summary>
        public static bool ShowYesNoConfirmation(string message, string title)
        {
            DialogResult res = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return res == DialogResult.Yes;
        }

        /// <summary>
        /// Starts from a generic invalid-key sentence. One extra sentence is appended for
        /// InvalidOldVersion or InvalidRefunded; any other status gets only the generic text. In
        /// every case a contact line follows after a blank line.
        /// </summary>
        public static void ShowInvalidLicenseMessage(Infralution.LicenseStatus status)
        {
            string newLine = Environment.NewLine;
            string title = "Invalid License Key";
            string message = "The license key entered is not a valid license key for this product.";

            //give a different message if this is for an old version parent - Infralution.LicenseStatus.InvalidOldVersion
            if (status == Infralution.LicenseStatus.InvalidOldVersion)
            {
                message += string.Format(" This key is for an older version of {0}.", product);
            }
            else if (status == Infralution.LicenseStatus.InvalidRefunded)
            {
                message += " This key is associated with an order that was refunded or unpaid.";
            }

            message += newLine + newLine + "Please contact support@vendor.example if you have any questions.";

            ShowErrMsg(message, title);
            return;
        }
        #endregion 
    }
}
