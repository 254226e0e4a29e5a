using AddinExpress.MSO;
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Valsavo.Forms;
using System.Windows.Forms;

namespace Valsavo
{
    public partial class AddinModule : ADXAddinModule
    {
        // required
        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
                components = new System.ComponentModel.Container();
            return components;
        }

        // required
        [ComRegisterFunction()]
        public static void AddinRegister(System.Type t)
        {
            AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
        }

        // required
        [ComUnregisterFunction()]
        public static void AddinUnregister(System.Type t)
        {
            AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            try
            {
                //set default title for the ribbon, which depends on the edition, but there's no way to know this before run time
                //this will be changed after we know the current edition
                SetRibbonProps(btEdition.NotSet);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
        {
        }

        public static AddinModule CurrentInstance
        {
            get
            {
                return ADXAddinModule.CurrentInstance as AddinModule;
            }
        }

        public Excel._Application ExcelApp
        {
            get
            {
                return this.HostApplication as Excel._Application;
            }
        }

        public IntPtr ExcelHandle
        {
            get
            {
                //get the excel hwnd and return as an IntPtr
                return new IntPtr(this.ExcelApp.Hwnd);
            }
        }

        internal void SetRibbonProps(btEdition edition)
        {
            try
            {
                string s = "Valsavo";

                //get what edition we're using so we can add trial to the title if we're in trial mode
                if (edition == btEdition.NotSet)
                {
                    edition = SheetProperties.GetEdition();
                }

                if ((edition == btEdition.Trial) || (edition == 0) || (edition == btEdition.NotSet))
                {
                    s = s + " (Trial)";
                }

                //add additional formatting for Excel 2013
                if (XL.Version == 15)
                {
                    s = s.ToUpperInvariant();
                }

                this.ribbonValsavo.Caption = s;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        // ********** These functions are for the trial version to track the number of times used per day ********* //

        /// <summary>
        /// Used for the trial version to determine if this trial period is a different day of the year from the last trial period
        /// </summary>
        public bool IsNewTrialDay()
        {
            bool retVal = false;

            //get the current day of the year
            int today = DateTime.Now.DayOfYear;

            //first check to see if we've set the sameDay flag, if we haven't then this is the first time, so we know it's wrong
            if (!this._sameDay)
            {
                this._sameDay = true;
                this._dayOfYear = today;

                retVal = true;
            }
            else
            {
                //this is not the first time, so see if today is different
                if (this._dayOfYear == today)
                {
                    retVal = false;
                }
                else
                {
                    this._dayOfYear = today;
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Set the culture, creating the culture controller if needed
        /// </summary>
        public void SetCulture()
        {
            try
            {
                //set the culture
                if (this._cultureController == null)
                {
                    this._cultureController = new CultureController();
                }

                this._cultureController.SetCulture();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Used to reset the culture if the base culture has changed while the Excel session is open
        /// </summary>
        public void RestoreCulture()
        {
            try
            {
                //if we haven't set a culture
                if (this._cultureController == null)
                {
                    return;
                }

                this._cultureController.RestoreCulture();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Return the formatted culture diagnostics for debugging/support
        /// </summary>
        public string GetCultureInfo()
        {
            if (this._cultureController == null)
            {
                return "";
            }
            else
            {
                return this._cultureController.GetPrintDiagnostics();
            }
        }

        public int GetBaseCultureLCID()
        {
            if (this._cultureController == null)
            {
                return 0;
            }
            else
            {
                return this._cultureController.BaseCultureLCID;
            }
        }

        public bool IsEditing(bool showMessage)
        {
            //if we're not editing, then the interactive property will be true
            if (!CurrentInstance.ExcelApp.Interactive)
            {
                return false;
            }

            //interactive is true, so let's do some voodoo and see if we're really editing
            bool busy = false;
            try
            {
                //we create a temporarily not interactive state
                CurrentInstance.ExcelApp.Interactive = false;
                //and then return to normal interactivity
                CurrentInstance.ExcelApp.Interactive = true;
            }
            catch
            {
                //if busy, an exception is thrown
                busy = true;
            }

            if (busy && showMessage)
            {
                Messages.ShowEditModeErrMessage();
            }

            return busy;
        }

        public void PushRangeStyleOntoStack(RangeStyles rs)
        {
            try
            {
                if (this._rangeStyleStack == null)
                {
                    this._rangeStyleStack = new Stack<RangeStyles>();
                }

                this._rangeStyleStack.Push(rs);

                this.rbRestore.Enabled = true;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Restore the last stylified range from the stack if it exists
        /// </summary>
        public void RestoreLastRangeStyleFromStack()
        {
            try
            {
                //restore the last RangeStyle object from the stack
                if (this._rangeStyleStack != null && this._rangeStyleStack.Count > 0)
                {
                    //pop the last one off, then restore it
                    this._rangeStyleStack.Pop().RestoreRangeStyles();
                }

                //if it's now empty, set to null
                if (this._rangeStyleStack != null && this._rangeStyleStack.Count == 0)
                {
                    this._rangeStyleStack = null;
                }

                //disable the button if the stack is null
                if (this._rangeStyleStack == null)
                {
                    this.rbRestore.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Ribbon Events
        private void rbRestore_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            RestoreLastRangeStyleFromStack();
        }

        private void rbExplorer_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            try
            {
                //make sure everything is cool
                if (!SheetProperties.IsCurrentWorksheetValid()) return;

                RefEditHelper refEdit = new RefEditHelper(btRefEditRangeType.UsedRange, btRangeValueType.All);
                frmXplorer frm = new frmXplorer(refEdit);
                frm.Show();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Unable to open the Xplorer task pane.");
            }
        }

        private void rbAddSelectionToFavorites_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            OpenFavoritesManager(btFavoriteAction.AddFavorite);
        }

        private void rbAddFormulaToFavorites_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            OpenFavoritesManager(btFavoriteAction.AddFormula);
        }

        private void rbsOpenFavoritesManager_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            OpenFavoritesManager(btFavoriteAction.None);
        }

        private void rbOpenFavorites_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            OpenFavoritesManager(btFavoriteAction.None);
        }

        private void rbOpenFile_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsQuickNav.OpenExcelFiles();
        }

        private void rbCloseAll_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsQuickNav.CloseAllFiles();
        }

        private void rbCloseAllButCurrent_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsQuickNav.CloseAllButCurrent();
        }

        private void rbGoHome_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsQuickNav.GoHome();
        }

        private void rbGoNewRow_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsQuickNav.GoToNewRow();
        }

        private void rbGoNewColumn_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsQuickNav.GoToNewColumn();
        }

        private void rbTOC_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableOfContentsController.LoadTableOfContentsForm();
        }

        private void rbAddMultipleSheets_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsAddMultipleSheets.OpenAddSheetsForm();
        }

        private void rbSortTabs_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TabSortController.RunTabSorter();
        }

        private void rbQuickProtect_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            QuickProtectController.RunProtect();
        }

        private void rbQuickUnprotect_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            QuickProtectController.RunUnprotect();
        }

        private void rbDeleteEmptySheets_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            DeleteEmptySheetsController.RunDeleteEmptySheets();
        }

        private void rbCloseAndReOpen_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            BookUtilities.CloseAndReloadWorkbook();
        }

        private void rbSaveWorksheets_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            SaveWorksheetsController.SaveWorksheetsToFiles();
        }

        private void rbSaveBackup_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsSaveBackup.SaveBackupCopy();
        }

        private void rbQuickHide_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            QuickHideController.RunQuickHide();
        }

        private void rbNamedRangeVisibility_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            NamedRangeVisibilityController.SetNamedRangeVisibility();
        }

        private void rbDeleteBlankSheetRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            int rows = OpsDeleteBlanks.DeleteBlankRowsInSheet();

            if (rows == 1)
            {
                Messages.ShowInfoMsg("1 row was deleted.", "Row Deleted");
            }
            else
            {
                Messages.ShowInfoMsg(string.Format($"{rows} rows were deleted."), "Rows Deleted");
            }
        }

        private void rbDeleteBlankSelectedRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            int rows = OpsDeleteBlanks.DeleteBlankRowsInSelectedRange();

            if (rows == 1)
            {
                Messages.ShowInfoMsg("1 row was deleted.", "Row Deleted");
            }
            else
            {
                Messages.ShowInfoMsg(string.Format($"{rows} rows were deleted."), "Rows Deleted");
            }
        }

        private void rbDeleteBlankSheetColumns_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            int columns = OpsDeleteBlanks.DeleteBlankColumnsInSheet();

            if (columns == 1)
            {
                Messages.ShowInfoMsg("1 column was deleted.", "Column Deleted");
            }
            else
            {
                Messages.ShowInfoMsg(string.Format($"{columns} columns were deleted."), "Columns Deleted");
            }
        }

        private void rbDeleteBlankSelectedColumns_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            int columns = OpsDeleteBlanks.DeleteBlankColumnsInSelectedRange();

            if (columns == 1)
            {
                Messages.ShowInfoMsg("1 column was deleted.", "Column Deleted");
            }
            else
            {
                Messages.ShowInfoMsg(string.Format($"{columns} columns were deleted."), "Columns Deleted");
            }
        }

        private void rbAutoFit_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            AutofitController.RunAutofit();
        }

        private void rbResetUsedRange_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsFormat.ResetUsedRange();
        }

        private void rbSplitColumn_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            SplitColumnsOrRowsController ctl = new SplitColumnsOrRowsController();
            ctl.OpenForm(btSplitType.Column);
        }

        private void rbSplitRow_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            SplitColumnsOrRowsController ctl = new SplitColumnsOrRowsController();
            ctl.OpenForm(btSplitType.Row);
        }

        private void rbJoinRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            JoinRangeController ctl = new JoinRangeController();
            ctl.JoinRowsInRange();
        }

        private void rbJoinColumns_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            JoinRangeController ctl = new JoinRangeController();
            ctl.JoinColumnsInRange();
        }

        private void rbRemoveRepeatData_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            RepeatingDataController ctl = new RepeatingDataController();
            ctl.OpenForm(btRepeatingDataOperation.Remove);
        }

        private void rbFillRepeatData_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            RepeatingDataController ctl = new RepeatingDataController();
            ctl.OpenForm(btRepeatingDataOperation.Fill);
        }

        private void rbFillNumbers_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            RandomNumericFillController ctl = new RandomNumericFillController();
            ctl.OpenForm();
        }

        private void rbFillDates_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            RandomDateFillController ctl = new RandomDateFillController();
            ctl.OpenForm();
        }

        private void rbTransposeInPlace_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsTranspose.TransposeInPlace();
        }

        private void rbSwapRanges_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            SwapRangesController ctl = new SwapRangesController();
            ctl.OpenForm();
        }

        private void rbJoinTablesByColumns_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableJoinController ctl = new TableJoinController();
            ctl.OpenForm();
        }

        private void rbUpdateTable_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableMergeController ctl = new TableMergeController();
            ctl.OpenForm();
        }

        private void rbExtractUnmatchedRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableExcludeController ctl = new TableExcludeController();
            ctl.OpenForm();
        }

        private void rbExtractTableColumns_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableExtractController ctl = new TableExtractController();
            ctl.OpenForm(btQueryExtractionType.ExtractColumns);
        }

        private void rbExtractFilteredTableRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableExtractController ctl = new TableExtractController();
            ctl.OpenForm(btQueryExtractionType.FilteredRows);
        }

        private void rbExtractDuplicateTableRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableExtractController ctl = new TableExtractController();
            ctl.OpenForm(btQueryExtractionType.DuplicateRows);
        }

        private void rbRemoveHiddenTableRows_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure the document is in a valid state
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            TableDeleteHiddenRowsController ctl = new TableDeleteHiddenRowsController();
            ctl.OpenForm();
        }

        private void rbGroupAllShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ShapeGrouping.GroupAllShapes();
        }

        private void rbUngroupAllShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ShapeGrouping.UnGroupAllShapes();
        }

        private void rbSelectShapes_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ShapeSelectionController ctl = new ShapeSelectionController();
            ctl.LoadSelectionTool();
        }

        private void rbExtractShapeText_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ExtractText ctl = new ExtractText();
            ctl.ExtractTextFromFlowchartSymbols();
        }

        private void rbChangeCaseTool_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ChangeCaseController ctl = new ChangeCaseController();
            ctl.OpenForm();
        }

        private void rbUpperCase_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            try
            {
                OpsChangeCase.ChangeSelectedRange(btCaseType.Upper);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void rbTitleCase_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            try
            {
                OpsChangeCase.ChangeSelectedRange(btCaseType.Title);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void rbLowerCase_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            try
            {
                OpsChangeCase.ChangeSelectedRange(btCaseType.Lower);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void rbSentenceCase_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            try
            {
                OpsChangeCase.ChangeSelectedRange(btCaseType.Sentence);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void rbNameCase_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            NameCaseController ctl = new NameCaseController();
            ctl.OpenForm();
        }

        private void rbAdvancedTrim_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            if (IsEditing(true)) return;

            AdvancedTrimController ctl = new AdvancedTrimController();
            ctl.OpenForm();
        }

        private void rbTrimText_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsText.PerformTextOperation(btTrimOp.TrimAllInPlace);
        }

        private void rbTrimLeft_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsText.PerformTextOperation(btTrimOp.TrimLeft);
        }

        private void rbTrimRight_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsText.PerformTextOperation(btTrimOp.TrimRight);
        }

        private void rbTrimLeftAndRight_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsText.PerformTextOperation(btTrimOp.TrimInPlace);
        }

        private void rbAppendText_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            AppendPrependController ctl = new AppendPrependController();
            ctl.OpenForm();
        }

        private void rbClearEmptyStrings_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsReplacement.ClearEmptyStrings();
        }

        private void rbCleanText_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsText.CleanUnprintableChars();
        }

        private void rbNumericOps_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            NumericFunctionsController ctl = new NumericFunctionsController();
            ctl.OpenForm();
        }

        private void rbNegateValues_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsNumeric.NegateValues();
        }

        private void rbRemoveNonNumeric_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ExtractNumbersController ctl = new ExtractNumbersController();
            ctl.OpenForm();
        }

        private void rbTextToNumber_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsNumeric.ConvertTextToNumber();
        }

        private void rbRoundNumbersInPlace_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            NumberRoundingController ctl = new NumberRoundingController();
            ctl.OpenForm();
        }

        private void rbFixedWidthNumberFormat_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            FixedWidthNumberController ctl = new FixedWidthNumberController();
            ctl.OpenForm();
        }

        private void rbFormulas2Values_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsReplacement.ReplaceFormulasWithValues();
        }

        private void rbTextToDate_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;
            
            DateFormatController ctl = new DateFormatController();
            ctl.OpenTextToDate();
        }

        private void rbChangeDateFormats_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            DateFormatController ctl = new DateFormatController();
            ctl.OpenChangeDateFormat();
        }

        private void rbDescriptiveStatistics_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            DescriptiveStatsController ctl = new DescriptiveStatsController();
            ctl.OpenForm();
        }

        private void rbSubtotals_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            try
            {
                SubtotalController ctl = new SubtotalController();
                ctl.OpenForm();
            }
            catch (Exception ex)
            {
                Messages.ShowTopLevelErrMessage("Subtotals");
                EventLogger.LogEvent(ex);
            }
        }

        private void rbSumAndPercentages_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            SumAndPercentController ctl = new SumAndPercentController();
            ctl.OpenForm();
        }

        private void rbRandomSort_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            RandomSortController ctl = new RandomSortController();
            ctl.OpenForm();
        }

        private void rbCreateValidationList_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ValidationDropdownController ctl = new ValidationDropdownController();
            ctl.OpenForm();
        }

        private void rbSaveShapesToImage_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            using (OpsExportShapesImage ex = new OpsExportShapesImage())
            {
                ex.ExportShapesImage();
            }
        }

        private void rbRangeToImage_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            using (OpsExportRangeImage ex = new OpsExportRangeImage())
            {
                ex.ExportRangeImage();
            }
        }

        private void rbSaveChartAsImage_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //chart sheets are not supported
            if (BookUtilities.IsActiveSheetAChart()) {

                string strMessage = "We're sorry, but the Save Chart to Image tool currently only works for charts embedded in worksheets.";
                string strTitle   = "Invalid Chart";
                Messages.ShowInfoMsg(strMessage, strTitle);

                return;
            }

            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsExportChartImage ex = new OpsExportChartImage();
            ex.ExportChartImage();
        }

        private void rbHTMLTable_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsHTML.CreateHTMLTable();
        }

        private void rbUnorderedList_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsHTML.CreateUnorderedList();
        }

        private void rbOrderedList_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsHTML.CreateOrderedList();
        }

        private void rbRangeToTextFile_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsSaveText.SaveRangeAsText();
        }

        private void rbResetCellStyles_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsFormat.ResetCellStylesInActiveWorkbook();
        }

        private void rbDeleteUnusedStyles_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsFormat.DeleteUnusedCellStylesInActiveWorkbook();
        }

        private void rbConvertMergedCells_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsFormat.MergedToCenterAcross();
        }

        private void rbClearSelectiveFormats_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            ClearSelectedFormatsController ctl = new ClearSelectedFormatsController();
            ctl.OpenForm();
        }

        private void rbClearExcessFormatting_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            //make sure everything is cool
            if (!SheetProperties.IsCurrentWorksheetValid()) return;

            OpsFormat.ResetUsedRange();
            OpsFormat.CleanExcessFormatting();
        }

        #endregion
    }
}
