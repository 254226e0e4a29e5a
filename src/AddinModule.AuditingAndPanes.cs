/*
 * Handles the add-in's ribbon clicks for formula consistency checks, comment and hyperlink
 * clean-up, sheet comparison, visual audit, reports and help, and opens or refreshes its three
 * task panes. Most handlers first call SheetProperties.IsCurrentWorksheetValid and then pass the
 * work to a controller or Ops class. The help-region handlers and the test button skip that check.
 * The three formula checks share one sequence: choose a range, capture its styles, run the check,
 * push the captured styles, then pass the range to Utilities.MRCO. Each pane opener raises its own
 * flag for as long as the open takes, and the Is...Ready properties expose that flag.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using AddinExpress.MSO;
using AddinExpress.XL;
using Exception = System.Exception;
using Microsoft.Win32;
using Valsavo.Forms;

namespace Valsavo
{
    public partial class AddinModule : ADXAddinModule
    {
        #region Check Column & Row Formulas

        /// <summary>
        /// Check Column Formulas
        /// </summary>
        private void rbCheckColFormulas_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // When the active sheet fails the validity check, the handler returns at once and does
            // nothing else.
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            try
            {
                // The rows check below gets its range the same way. The worksheet-wide check
                // ignores the selection and uses UsedRange instead.
                Excel.Range rng = ComHelper.GetSelectedAndUsedRangeIntersection();

                // The same RangeStyles object is captured here, passed to the check and then
                // pushed with PushRangeStyleOntoStack, so capture has to come before the check.
                RangeStyles rangeStyles = new RangeStyles();
                rangeStyles.CaptureRangeStyles(rng);

                OpsFormulaConsistency.CheckColumnFormulaConsistency(rangeStyles);
                // The push happens only if capture and the check both return normally. If either
                // throws, nothing is pushed and the exception is only logged.
                PushRangeStyleOntoStack(rangeStyles);

                Utilities.MRCO(rng);
            }
            catch (Exception ex)
            {
                // Failures are only written to the event log, and this handler shows the user no
                // message.
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Check Row Formulas
        /// </summary>
        private void rbCheckRowFormulas_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            try
            {
                Excel.Range rng = ComHelper.GetSelectedAndUsedRangeIntersection();

                RangeStyles rangeStyles = new RangeStyles();
                rangeStyles.CaptureRangeStyles(rng);

                // This is the only step that differs from the column check. Keep capture before it
                // and the push after it, as in the column handler.
                OpsFormulaConsistency.CheckRowFormulaConsistency(rangeStyles);
                PushRangeStyleOntoStack(rangeStyles);

                Utilities.MRCO(rng);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Inconsistent Worksheet Formulas
        /// </summary>
        private void rbInconsistentWorksheetFormulas_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            try
            {
                // ActiveSheet can be a chart sheet. In that case the as-cast gives null and the
                // handler skips the check entirely.
                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;

                if (sheet != null)
                {
                    // Unlike the column and row checks, this one covers the sheet's whole used
                    // range whatever the selection is.
                    Excel.Range rng = sheet.UsedRange;
                    RangeStyles rangeStyles = new RangeStyles();
                    rangeStyles.CaptureRangeStyles(rng);

                    OpsFormulaConsistency.CheckWorksheetFormulaConsistency(rangeStyles);
                    PushRangeStyleOntoStack(rangeStyles);

                    Utilities.MRCO(rng);
                    // Both COM objects obtained in this block, the used range and then the sheet,
                    // are passed to Utilities.MRCO.
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion

        #region Delete Comments

        /// <summary>
        /// Delete all comments in workbook
        /// </summary>
        private void rbDeleteWorkbookComments_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            // The comment and hyperlink handlers in these regions have no try/catch of their own,
            // unlike the formula checks above.
            OpsComments.DeleteAllWorkbookComments();
        }

        /// <summary>
        /// Delete all comments in the worksheet
        /// </summary>
        private void rbDeleteComments_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            OpsComments.DeleteAllWorksheetComments();
        }

        #endregion

        #region Remove Comment Names & Hyperlinks

        /// <summary>
        /// Remove username from comments
        /// </summary>
        private void rbRemoveCommentsUserName_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            DeleteUserNamesController.DeleteUserNamesInComments();
        }

        /// <summary>
        /// Remove all hyperlinks from the worksheet
        /// </summary>
        private void rbRemoveAllHyperlinks_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            OpsHyperlinks.RemoveHyperlinksInActiveSheet();
            // The refresh follows the removal so that an open Hyperlinks Navigator is reloaded to
            // match the sheet. If the pane was never created, the refresh does nothing.
            RefreshHyperlinkPane();
        }

        /// <summary>
        /// Remove hyperlinks from the selected range
        /// </summary>
        private void rbRemoveRangeHyperlinks_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            OpsHyperlinks.RemoveHyperlinksInSelectedRange();
            // The navigator is refreshed after the change, as in the whole-sheet removal.
            RefreshHyperlinkPane();
        }

        /// <summary>
        /// Convert hyperlink formulas to hyperlinks
        /// </summary>
        private void rbConvertHyperlinks_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            OpsHyperlinks.ConvertHyperlinkFormulasToLinks();
            // After conversion the navigator is reloaded so it lists the links just created.
            RefreshHyperlinkPane();
        }

        #endregion

        #region Compare & Visual Audit

        /// <summary>
        /// Worksheet / Column Comparison
        /// </summary>
        private void rbWorksheetCompare_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            // A new CompareSheetsController is created on every click.
            CompareSheetsController compare = new CompareSheetsController();
            compare.CompareSheets();
        }

        /// <summary>
        /// Visual Worksheet Audit
        /// </summary>
        private void rbVisualAudit_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            VisualAuditController visualAudit = new VisualAuditController();
            visualAudit.OpenForm();
        }

        #endregion

        #region Create Reports

        /// <summary>
        /// Worksheet Comparison Report
        /// </summary>
        private void rbWorksheetComparisonReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateWorksheetComparisonReport();
        }

        /// <summary>
        /// Master Audit Report
        /// </summary>
        private void rbMasterReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateMasterAuditReport();
        }

        /// <summary>
        /// Cell Error Check
        /// </summary>
        private void rbCellErrorCheckReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            // Single-topic reports all go through CreateIndividualReport with a btReportType
            // value. The comparison and master reports have their own methods.
            ReportsController.CreateIndividualReport(btReportType.CellErrors);
        }

        /// <summary>
        /// Circular Reference Check
        /// </summary>
        private void rbCircularReferences_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateIndividualReport(btReportType.CircularReferences);
        }

        /// <summary>
        /// Comments Report
        /// </summary>
        private void rbCommentsReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateIndividualReport(btReportType.Comments);
        }

        /// <summary>
        /// External Links Report
        /// </summary>
        private void rbExternalFormulas_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateIndividualReport(btReportType.ExternalReferences);
        }

        /// <summary>
        /// Formulas Report
        /// </summary>
        private void rbFormulasReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateIndividualReport(btReportType.Formulas);
        }

        /// <summary>
        /// Hyperlink Report
        /// </summary>
        private void rbHyperlinksReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateIndividualReport(btReportType.Hyperlinks);
        }

        /// <summary>
        /// Named Ranges Report
        /// </summary>
        private void rbNamedRangesReport_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            ReportsController.CreateIndividualReport(btReportType.NamedRanges);
        }

        #endregion

        #region Help

        /// <summary>
        /// Open Help
        /// </summary>
        private void rbOpenHelp_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            // Like the other commands in this region, help has no worksheet validity check, so it
            // works even when no valid sheet is active.
            HelpLoader.StartHelpFile();
        }

        /// <summary>
        /// Event Log
        /// </summary>
        private void rbEventLog_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Forms.frmEventViewer eventView = new Forms.frmEventViewer();
            // ShowDialog is modal and returns only when the event viewer is closed.
            eventView.ShowDialog();
        }

        /// <summary>
        /// Set the sheet properties
        /// </summary>
        private void rbRegister_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            SheetProperties.SetSheetProperties();
        }

        /// <summary>
        /// Submit feedback
        /// </summary>
        private void rbSubmitFeedback_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            // Process.Start hands the address to the system, which opens it with the program
            // associated with web links, normally the default browser.
            Process.Start("http://www.vendor.example/support.htm");
        }

        /// <summary>
        /// Show About Box
        /// </summary>
        private void rbAbout_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            frmAbout about = new frmAbout();
            about.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Development button test
        /// </summary>
        private void adxRibbonButtonTest_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            try
            {
                string url = "http://www.vendor.example/ProductVersions.txt";

                WebClient wc = new WebClient();
                // DownloadString is synchronous, so Excel waits on this click until the download
                // finishes or throws.
                string content = wc.DownloadString(url);
                // The two-character break is listed first so a Windows line ending counts as one
                // separator. RemoveEmptyEntries also drops any blank lines.
                string[] stringSeparators = new string[] { "\r\n", "\r", "\n" };
                string[] lines = content.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);

                foreach (string line in lines)
                {
                    // The match ignores case and surrounding spaces, and the colon must come after
                    // at least one character. For example, "Valsavo:x" qualifies, while a line
                    // without a colon is passed over.
                    if (line.Trim().ToLower().StartsWith("valsavo") && line.IndexOf(':') > 0)
                    {
                        line.Split(':');
                        // The loop stops at the first qualifying line, so any later matching lines
                        // are ignored.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Download and parsing errors go to the debug log, not the main event log.
                EventLogger.LogDebugEvent(ex);
            }
        }

        /// <summary>
        /// Handle the task pane error
        /// </summary>
        private void tpManager_ADXError(object sender, AddinExpress.XL.ADXErrorEventArgs e)
        {
            try
            {
                // Any error raised by the task pane manager that carries an exception is marked
                // handled here and is not logged. Errors with a null exception are left as they
                // came. The empty catch keeps this handler from throwing.
                if (e.Exception != null)
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        #region Task Panes

        /// <summary>
        /// Whether the dependents task pane is being opened
        /// </summary>
        public bool IsDependentsTaskPaneReady
        {
            // True only while rbDependencies_OnClick runs its open sequence. The finally block
            // resets it even when the open fails.
            get { return _isDependentsTaskPaneReady; }
        }

        /// <summary>
        /// Open the Dependents / Precedents Navigator
        /// </summary>
        private void rbDependencies_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            try
            {
                // The flag is raised before the pane is fetched or created, so it is already true
                // while the pane is created, shown and activated.
                _isDependentsTaskPaneReady = true;
                // An existing pane instance is reused, and a new one is created only when none
                // exists.
                ADXExcelTaskPane pane = adxTPMgrItemDependents.TaskPaneInstance;
                if (pane == null)
                {
                    pane = adxTPMgrItemDependents.CreateTaskPaneInstance();
                }

                if (pane != null)
                {
                    // A pane that is not visible is shown and set to Normal. A visible pane that
                    // is Minimized or Hidden is only restored. A visible pane in any other state
                    // is left as it is.
                    if (!pane.Visible)
                    {
                        pane.Show();
                        pane.RegionState = AddinExpress.XL.ADXRegionState.Normal;
                    }
                    else if (pane.RegionState == AddinExpress.XL.ADXRegionState.Minimized || pane.RegionState == AddinExpress.XL.ADXRegionState.Hidden)
                    {
                        pane.RegionState = AddinExpress.XL.ADXRegionState.Normal;
                    }
                }

                if (!pane.Active)
                {
                    // The pane is activated only when it is not already the active one.
                    pane.Activate();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // The failure is logged first and then reported to the user as a top-level error
                // message.
                Messages.ShowTopLevelErrMessage("Unable to open the Dependents / Precedents Navigator.");
            }
            finally
            {
                // The reset sits in finally so the flag cannot stay raised after a failed open.
                _isDependentsTaskPaneReady = false;
            }
        }

        /// <summary>
        /// Whether the favorites task pane is being opened
        /// </summary>
        public bool IsFavoritesTaskPaneReady
        {
            // True only while OpenFavoritesManager runs its open sequence, and cleared in its
            // finally block.
            get { return _isFavoritesTaskPaneReady; }
        }

        /// <summary>
        /// Open the Favorites Manager and perform the requested action
        /// </summary>
        private void OpenFavoritesManager(btFavoriteAction action)
        {
            // Shared by the favorites ribbon commands. After the pane is on screen, action decides
            // whether a favorite or a formula is added, or whether the pane is only opened.
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            try
            {
                // The flag is raised before the pane is fetched or created, as in the dependents
                // navigator.
                _isFavoritesTaskPaneReady = true;
                ADXExcelTaskPane pane = adxTPMgrItemFavorites.TaskPaneInstance;
                if (pane == null)
                {
                    pane = adxTPMgrItemFavorites.CreateTaskPaneInstance();
                }

                if (pane != null)
                {
                    // Show and restore follow the same rules as the dependents navigator: a hidden
                    // pane is shown and set to Normal, and a Minimized or Hidden pane is restored.
                    if (!pane.Visible)
                    {
                        pane.Show();
                        pane.RegionState = AddinExpress.XL.ADXRegionState.Normal;
                    }
                    else if (pane.RegionState == AddinExpress.XL.ADXRegionState.Minimized || pane.RegionState == AddinExpress.XL.ADXRegionState.Hidden)
                    {
                        pane.RegionState = AddinExpress.XL.ADXRegionState.Normal;
                    }

                    // Activation comes before the add call, so the pane is active when AddFavorite
                    // or AddFormula runs.
                    if (!pane.Active)
                    {
                        pane.Activate();
                    }

                    // The instance is cast to FavoritesTaskPane here. If it were another pane
                    // type, the cast would throw InvalidCastException, which the catch below logs
                    // and reports as a failure to open the manager. Any other action value does
                    // nothing after activation.
                    if (action == btFavoriteAction.AddFavorite)
                    {
                        ((FavoritesTaskPane)pane).AddFavorite();
                    }
                    else if (action == btFavoriteAction.AddFormula)
                    {
                        ((FavoritesTaskPane)pane).AddFormula();
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Unable to open the Favorites Manager.");
            }
            finally
            {
                // Cleared in finally so the flag is false again whether the open and add succeed
                // or fail.
                _isFavoritesTaskPaneReady = false;
            }
        }

        /// <summary>
        /// Whether the hyperlinks task pane is being opened
        /// </summary>
        public bool IsHyperlinksTaskPaneReady
        {
            get { return _isHyperlinksTaskPaneReady; }
        }

        /// <summary>
        /// Open the Hyperlinks Navigator
        /// </summary>
        private void rbOpenHyperlinksPane_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (!SheetProperties.IsCurrentWorksheetValid())
                return;

            try
            {
                // The flag is raised before the pane is fetched or created, so it is true
                // throughout creation, show and activation.
                _isHyperlinksTaskPaneReady = true;
                ADXExcelTaskPane pane = adxTPMgrItemHyperlinks.TaskPaneInstance;
                if (pane == null)
                {
                    pane = adxTPMgrItemHyperlinks.CreateTaskPaneInstance();
                }

                if (pane != null)
                {
                    // Same show and restore rules as the other two panes.
                    if (!pane.Visible)
                    {
                        pane.Show();
                        pane.RegionState = AddinExpress.XL.ADXRegionState.Normal;
                    }
                    else if (pane.RegionState == AddinExpress.XL.ADXRegionState.Minimized || pane.RegionState == AddinExpress.XL.ADXRegionState.Hidden)
                    {
                        pane.RegionState = AddinExpress.XL.ADXRegionState.Normal;
                    }
                }

                if (!pane.Active)
                {
                    pane.Activate();
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                // Unlike the other two panes, this failure is shown in its own MessageBox with a
                // title and an exclamation icon, not through Messages.ShowTopLevelErrMessage.
                MessageBox.Show("Unable to open the Hyperlinks Navigator. Please contact support@vendor.example to report this error.", "Hyperlinks Navigator Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Reset in finally so IsHyperlinksTaskPaneReady is false after every attempt.
                _isHyperlinksTaskPaneReady = false;
            }
        }

        /// <summary>
        /// Reload the hyperlinks in the hyperlinks task pane
        /// </summary>
        public void RefreshHyperlinkPane()
        {
            try
            {
                // Only an existing pane is reloaded. This method never creates one, so it does
                // nothing if the navigator has never been opened.
                ADXExcelTaskPane pane = adxTPMgrItemHyperlinks.TaskPaneInstance;
                if (pane != null)
                {
                    ((HyperlinkTaskPane)pane).LoadHyperlinks();
                }
            }
            catch (Exception ex)
            {
                // Reload errors are only logged, so a failed refresh does not disturb the
                // hyperlink command that called it.
                EventLogger.LogEvent(ex);
            }
        }

        #endregion
    }
}
