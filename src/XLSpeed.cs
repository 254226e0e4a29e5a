using System;

using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    /// <summary>
    /// Provides acceleration helpers for automating Excel applications.
    /// </summary>
    public class XLSpeed
    {
        private XlCalculation Calc
        {
            get; set;
        }
        private bool EnableEvents
        {
            get; set;
        }
        private bool DisplayStatus
        {
            get; set;
        }
        private bool EnableScreenUpdating
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XLSpeed"/> class.
        /// </summary>
        public XLSpeed()
        {
            EnableScreenUpdating = XL.App.ScreenUpdating;
            Calc = XL.App.Calculation;
            EnableEvents = XL.App.EnableEvents;
            DisplayStatus = XL.App.DisplayStatusBar;
        }

        /// <summary>
        /// Disables screen updating, manual calculation, disables events, and hides status bar for better performance.
        /// </summary>
        public void SuspendTriggers()
        {
            try
            {
                XL.App.ScreenUpdating = false;
                XL.App.Calculation = XlCalculation.xlCalculationManual;
                XL.App.EnableEvents = false;
                XL.App.DisplayStatusBar = false;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Restores the previous Excel application settings for automatic screen updates, calculation
        /// mode, events, and status bar display which were suspended for improved performance.
        /// </summary>
        public void ResumeTriggers()
        {
            try
            {
                XL.App.ScreenUpdating = EnableScreenUpdating;
                XL.App.Calculation = Calc;
                XL.App.EnableEvents = EnableEvents;
                XL.App.DisplayStatusBar = DisplayStatus;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Forces Excel to update by enabling screen updating, automatic calculation, events
        /// and the status bar.
        /// </summary>
        public void ForceUpdate()
        {
            try
            {
                XL.App.ScreenUpdating = true;
                XL.App.Calculation = XlCalculation.xlCalculationAutomatic;
                XL.App.EnableEvents = true;
                XL.App.DisplayStatusBar = true;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
