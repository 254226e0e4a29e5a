using System;
using System.Security.Permissions;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using AddinExpress.MSO;
using AddinExpress.XL;

namespace Valsavo
{
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.ribbonValsavo = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.rgExplore = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rbExplorer = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.imlMenuIcons32 = new System.Windows.Forms.ImageList(this.components);
            this.rbsOpenFavoritesManager = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
            this.rmFavoritesSubMenu = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbOpenFavorites = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.imlMenuIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.adxRibbonMenuSeparator23 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbAddSelectionToFavorites = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbAddFormulaToFavorites = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonSeparator1 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.rbOpenFile = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbCloseAll = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbCloseAllButCurrent = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonSeparator2 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
            this.rbGoHome = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbGoNewRow = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbGoNewColumn = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgExcelObjects = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rmWorkbook = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator20 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbTOC = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSortTabs = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbAddMultipleSheets = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbDeleteEmptySheets = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbQuickHide = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator21 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbSaveWorksheets = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbCloseAndReOpen = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSaveBackup = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator19 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbQuickProtect = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbQuickUnprotect = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator34 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbNamedRangeVisibility = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmWorksheet = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator18 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbDeleteBlankSheetRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbDeleteBlankSelectedRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator30 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbDeleteBlankSheetColumns = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbDeleteBlankSelectedColumns = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator10 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbAutoFit = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbResetUsedRange = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmRanges = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator13 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbSplitColumn = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSplitRow = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator14 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbJoinColumns = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbJoinRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator28 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbTransposeInPlace = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSwapRanges = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmTable = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator7 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbJoinTablesByColumns = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbUpdateTable = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbExtractUnmatchedRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator29 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbExtractTableColumns = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbExtractFilteredTableRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbExtractDuplicateTableRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbRemoveHiddenTableRows = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmShapes = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbSelectShapes = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbGroupAllShapes = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbUngroupAllShapes = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbExtractShapeText = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgText = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rmTrim = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbAdvancedTrim = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator3 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbTrimLeft = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbTrimRight = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbTrimLeftAndRight = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbTrimText = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator4 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbCleanText = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbClearEmptyStrings = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmChangeCase = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbChangeCaseTool = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator2 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbUpperCase = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbLowerCase = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSentenceCase = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbTitleCase = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator6 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbNameCase = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbAppendText = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgOperations = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rmNumeric = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbFillNumbers = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbNumericOps = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbNegateValues = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbRemoveNonNumeric = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator1 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbTextToNumber = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbFormulas2Values = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator11 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbRoundNumbersInPlace = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbFixedWidthNumberFormat = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmDate = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbFillDates = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbTextToDate = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbChangeDateFormats = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmStyle = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator26 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbResetCellStyles = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbDeleteUnusedStyles = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator15 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbClearSelectiveFormats = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbClearExcessFormatting = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbConvertMergedCells = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmData = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator17 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbSubtotals = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSumAndPercentages = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbDescriptiveStatistics = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator16 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbRemoveRepeatData = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbFillRepeatData = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator12 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbRandomSort = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator5 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbCreateValidationList = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgExport = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rmExportImage = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbSaveChartAsImage = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbRangeToImage = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSaveShapesToImage = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmExportText = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbRangeToTextFile = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmExportHTML = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbUnorderedList = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbOrderedList = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbHTMLTable = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgAuditingTools = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rbDependencies = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbVisualAudit = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbWorksheetCompare = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rmReports = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonMenuSeparator25 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbWorksheetComparisonReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator27 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbMasterReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator32 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbCellErrorCheckReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbCircularReferences = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbCommentsReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbExternalFormulas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbFormulasReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbHyperlinksReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbNamedRangesReport = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenu3 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbOpenHyperlinksPane = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbRemoveAllHyperlinks = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbRemoveRangeHyperlinks = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbConvertHyperlinks = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenu4 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbDeleteWorkbookComments = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbDeleteComments = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbRemoveCommentsUserName = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenu2 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbCheckColFormulas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbCheckRowFormulas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbInconsistentWorksheetFormulas = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgRestore = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rbRestore = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rgHelp = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.rmHelp = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.rbOpenHelp = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbEventLog = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.rbSubmitFeedback = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator8 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbRegister = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuSeparator9 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.rbAbout = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButtonTest = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.RefEditEvents = new AddinExpress.MSO.ADXExcelAppEvents(this.components);
            this.tpManager = new AddinExpress.XL.ADXExcelTaskPanesManager(this.components);
            this.adxTPMgrItemDependents = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.adxTPMgrItemFavorites = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.adxTPMgrItemHyperlinks = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            // 
            // ribbonValsavo
            // 
            this.ribbonValsavo.Caption = "Valsavo";
            this.ribbonValsavo.Controls.Add(this.rgExplore);
            this.ribbonValsavo.Controls.Add(this.rgExcelObjects);
            this.ribbonValsavo.Controls.Add(this.rgText);
            this.ribbonValsavo.Controls.Add(this.rgOperations);
            this.ribbonValsavo.Controls.Add(this.rgExport);
            this.ribbonValsavo.Controls.Add(this.rgAuditingTools);
            this.ribbonValsavo.Controls.Add(this.rgRestore);
            this.ribbonValsavo.Controls.Add(this.rgHelp);
            this.ribbonValsavo.Id = "adxRibbonTab_c3054f3ceeac488c914579c4e13b2b0a";
            this.ribbonValsavo.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rgExplore
            // 
            this.rgExplore.Caption = "File Navigation";
            this.rgExplore.Controls.Add(this.rbExplorer);
            this.rgExplore.Controls.Add(this.rbsOpenFavoritesManager);
            this.rgExplore.Controls.Add(this.adxRibbonSeparator1);
            this.rgExplore.Controls.Add(this.rbOpenFile);
            this.rgExplore.Controls.Add(this.rbCloseAll);
            this.rgExplore.Controls.Add(this.rbCloseAllButCurrent);
            this.rgExplore.Controls.Add(this.adxRibbonSeparator2);
            this.rgExplore.Controls.Add(this.rbGoHome);
            this.rgExplore.Controls.Add(this.rbGoNewRow);
            this.rgExplore.Controls.Add(this.rbGoNewColumn);
            this.rgExplore.Id = "adxRibbonGroup_da74b7ab3a4a4398a7401e7100fcc187";
            this.rgExplore.Image = 0;
            this.rgExplore.ImageList = this.imlMenuIcons32;
            this.rgExplore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgExplore.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbExplorer
            // 
            this.rbExplorer.Caption = "Xplorer";
            this.rbExplorer.Id = "adxRibbonButton_a7d354b2186d4bd7bfc5116b7ec62b6b";
            this.rbExplorer.Image = 0;
            this.rbExplorer.ImageList = this.imlMenuIcons32;
            this.rbExplorer.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExplorer.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExplorer.ScreenTip = "Open Xplorer";
            this.rbExplorer.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbExplorer.SuperTip = "Navigate the worksheets, charts, tables, and named ranges in all the open workboo" +
    "ks.";
            this.rbExplorer.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExplorer_OnClick);
            // 
            // imlMenuIcons32
            // 
            this.imlMenuIcons32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMenuIcons32.ImageStream")));
            this.imlMenuIcons32.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMenuIcons32.Images.SetKeyName(0, "xplorer_32.png");
            this.imlMenuIcons32.Images.SetKeyName(1, "star_orange_32.png");
            this.imlMenuIcons32.Images.SetKeyName(2, "workbook_2013_32.png");
            this.imlMenuIcons32.Images.SetKeyName(3, "worksheet_tab_green_2013_32.png");
            this.imlMenuIcons32.Images.SetKeyName(4, "range_2013_32.png");
            this.imlMenuIcons32.Images.SetKeyName(5, "table_2013_32.png");
            this.imlMenuIcons32.Images.SetKeyName(6, "shapes_32.png");
            this.imlMenuIcons32.Images.SetKeyName(7, "audit_worksheet_32.png");
            this.imlMenuIcons32.Images.SetKeyName(8, "restore_worksheet_32.png");
            this.imlMenuIcons32.Images.SetKeyName(9, "help_32_lg_blue3.png");
            this.imlMenuIcons32.Images.SetKeyName(10, "dependency_32.png");
            this.imlMenuIcons32.Images.SetKeyName(11, "compare_worksheets_32.png");
            this.imlMenuIcons32.Images.SetKeyName(12, "visual_audit_32.png");
            this.imlMenuIcons32.Images.SetKeyName(13, "reports_32.png");
            this.imlMenuIcons32.Images.SetKeyName(14, "style_32.png");
            this.imlMenuIcons32.Images.SetKeyName(15, "data_metro_32.png");
            this.imlMenuIcons32.Images.SetKeyName(16, "audit_sheet_32.png");
            // 
            // rbsOpenFavoritesManager
            // 
            this.rbsOpenFavoritesManager.Caption = "Favorites";
            this.rbsOpenFavoritesManager.Controls.Add(this.rmFavoritesSubMenu);
            this.rbsOpenFavoritesManager.Id = "adxRibbonSplitButton_32525448c880434fb73348238ba01b82";
            this.rbsOpenFavoritesManager.Image = 1;
            this.rbsOpenFavoritesManager.ImageList = this.imlMenuIcons32;
            this.rbsOpenFavoritesManager.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbsOpenFavoritesManager.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbsOpenFavoritesManager.ScreenTip = "Add, Open and Manage Favorites";
            this.rbsOpenFavoritesManager.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbsOpenFavoritesManager.SuperTip = "Add, open, and manage bookmarks to your favorite worksheet items and formulas.";
            this.rbsOpenFavoritesManager.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbsOpenFavoritesManager_OnClick);
            // 
            // rmFavoritesSubMenu
            // 
            this.rmFavoritesSubMenu.Controls.Add(this.rbOpenFavorites);
            this.rmFavoritesSubMenu.Controls.Add(this.adxRibbonMenuSeparator23);
            this.rmFavoritesSubMenu.Controls.Add(this.rbAddSelectionToFavorites);
            this.rmFavoritesSubMenu.Controls.Add(this.rbAddFormulaToFavorites);
            this.rmFavoritesSubMenu.Id = "adxRibbonMenu_5046316992b9422ba0b163027c34be7d";
            this.rmFavoritesSubMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmFavoritesSubMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbOpenFavorites
            // 
            this.rbOpenFavorites.Caption = "Open Favorites Manager";
            this.rbOpenFavorites.Id = "adxRibbonButton_32851d6bb14248309fec43dc552aed51";
            this.rbOpenFavorites.Image = 3;
            this.rbOpenFavorites.ImageList = this.imlMenuIcons16;
            this.rbOpenFavorites.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbOpenFavorites.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbOpenFavorites.ScreenTip = "Open Favorites Manager";
            this.rbOpenFavorites.SuperTip = "Opens the favorites manager in a side panel.";
            this.rbOpenFavorites.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbOpenFavorites_OnClick);
            // 
            // imlMenuIcons16
            // 
            this.imlMenuIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMenuIcons16.ImageStream")));
            this.imlMenuIcons16.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMenuIcons16.Images.SetKeyName(0, "excel_2013_workbook_16-2.png");
            this.imlMenuIcons16.Images.SetKeyName(1, "worksheet_tab_green_2013_16.png");
            this.imlMenuIcons16.Images.SetKeyName(2, "range_2013_16.png");
            this.imlMenuIcons16.Images.SetKeyName(3, "dialog_16.png");
            this.imlMenuIcons16.Images.SetKeyName(4, "comment_yellow_16.png");
            this.imlMenuIcons16.Images.SetKeyName(5, "date_purple_16_2.png");
            this.imlMenuIcons16.Images.SetKeyName(6, "data_metro_16.png");
            this.imlMenuIcons16.Images.SetKeyName(7, "down_arrow_green_16.png");
            this.imlMenuIcons16.Images.SetKeyName(8, "Compare_13153.png");
            this.imlMenuIcons16.Images.SetKeyName(9, "numbers_black_16.png");
            this.imlMenuIcons16.Images.SetKeyName(10, "Strings_7959_16x.png");
            this.imlMenuIcons16.Images.SetKeyName(11, "equals_black_16.png");
            this.imlMenuIcons16.Images.SetKeyName(12, "mail_black_16.png");
            this.imlMenuIcons16.Images.SetKeyName(13, "link_blue_16.png");
            this.imlMenuIcons16.Images.SetKeyName(14, "table_2013_16.png");
            this.imlMenuIcons16.Images.SetKeyName(15, "style_16.png");
            this.imlMenuIcons16.Images.SetKeyName(16, "task-pane-16.png");
            this.imlMenuIcons16.Images.SetKeyName(17, "help_16.png");
            this.imlMenuIcons16.Images.SetKeyName(18, "web_16.png");
            this.imlMenuIcons16.Images.SetKeyName(19, "fx_16xLG.png");
            this.imlMenuIcons16.Images.SetKeyName(20, "csv_16.png");
            this.imlMenuIcons16.Images.SetKeyName(21, "change_case_16.png");
            this.imlMenuIcons16.Images.SetKeyName(22, "trim_text_16.png");
            this.imlMenuIcons16.Images.SetKeyName(23, "html_16.png");
            this.imlMenuIcons16.Images.SetKeyName(24, "image_16.png");
            this.imlMenuIcons16.Images.SetKeyName(25, "append_16.png");
            this.imlMenuIcons16.Images.SetKeyName(26, "spacer_16.png");
            this.imlMenuIcons16.Images.SetKeyName(27, "home_16_md.png");
            this.imlMenuIcons16.Images.SetKeyName(28, "goto_new_row.png");
            this.imlMenuIcons16.Images.SetKeyName(29, "goto_new_column.png");
            this.imlMenuIcons16.Images.SetKeyName(30, "classic_open_16.png");
            this.imlMenuIcons16.Images.SetKeyName(31, "close_all_16.png");
            this.imlMenuIcons16.Images.SetKeyName(32, "close_all_but_current_16.png");
            // 
            // adxRibbonMenuSeparator23
            // 
            this.adxRibbonMenuSeparator23.Caption = "Save to Favorites";
            this.adxRibbonMenuSeparator23.Id = "adxRibbonMenuSeparator_153ac945fcb5488080906e54ebdbc0e2";
            this.adxRibbonMenuSeparator23.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbAddSelectionToFavorites
            // 
            this.rbAddSelectionToFavorites.Caption = "Add selection to favorites";
            this.rbAddSelectionToFavorites.Id = "adxRibbonButton_1a337267c4264a89b28b52687d81c81e";
            this.rbAddSelectionToFavorites.Image = 3;
            this.rbAddSelectionToFavorites.ImageList = this.imlMenuIcons16;
            this.rbAddSelectionToFavorites.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAddSelectionToFavorites.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAddSelectionToFavorites.ScreenTip = "Save Excel Object to Favorites";
            this.rbAddSelectionToFavorites.SuperTip = "Save a workbook, worksheet, or selected range to your favorites collection.";
            this.rbAddSelectionToFavorites.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAddSelectionToFavorites_OnClick);
            // 
            // rbAddFormulaToFavorites
            // 
            this.rbAddFormulaToFavorites.Caption = "Add formula to favorites";
            this.rbAddFormulaToFavorites.Id = "adxRibbonButton_4151424fd61048d9996a5d6c75d1f5e7";
            this.rbAddFormulaToFavorites.Image = 3;
            this.rbAddFormulaToFavorites.ImageList = this.imlMenuIcons16;
            this.rbAddFormulaToFavorites.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAddFormulaToFavorites.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAddFormulaToFavorites.ScreenTip = "Save Formula to Favorites";
            this.rbAddFormulaToFavorites.SuperTip = "Save the formula in the current cell to your favorite formulas collection";
            this.rbAddFormulaToFavorites.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAddFormulaToFavorites_OnClick);
            // 
            // adxRibbonSeparator1
            // 
            this.adxRibbonSeparator1.Id = "adxRibbonSeparator_158eaf06de404fad91266db4ce4381e4";
            this.adxRibbonSeparator1.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbOpenFile
            // 
            this.rbOpenFile.Id = "adxRibbonButton_4b56644c88b243eb9c93ff9e426af3f8";
            this.rbOpenFile.Image = 30;
            this.rbOpenFile.ImageList = this.imlMenuIcons16;
            this.rbOpenFile.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbOpenFile.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbOpenFile.ScreenTip = "Classic File Open";
            this.rbOpenFile.SuperTip = "Open Excel files using classic file open dialog.";
            this.rbOpenFile.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbOpenFile_OnClick);
            // 
            // rbCloseAll
            // 
            this.rbCloseAll.Id = "adxRibbonButton_120ad8a712e048aea3aa4c28ed019a8d";
            this.rbCloseAll.Image = 31;
            this.rbCloseAll.ImageList = this.imlMenuIcons16;
            this.rbCloseAll.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCloseAll.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCloseAll.ScreenTip = "Close All";
            this.rbCloseAll.SuperTip = "Closes all the open workbooks and quits Excel. You will be prompted to save any " +
    "unsaved work.";
            this.rbCloseAll.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCloseAll_OnClick);
            // 
            // rbCloseAllButCurrent
            // 
            this.rbCloseAllButCurrent.Id = "adxRibbonButton_bea652d97e8345cdb299c2a2be1e0a80";
            this.rbCloseAllButCurrent.Image = 32;
            this.rbCloseAllButCurrent.ImageList = this.imlMenuIcons16;
            this.rbCloseAllButCurrent.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCloseAllButCurrent.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCloseAllButCurrent.ScreenTip = "Close All but Current Workbook";
            this.rbCloseAllButCurrent.SuperTip = "Closes all the workbooks except the current (active) workbook.";
            this.rbCloseAllButCurrent.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCloseAllButCurrent_OnClick);
            // 
            // adxRibbonSeparator2
            // 
            this.adxRibbonSeparator2.Id = "adxRibbonSeparator_76db2d349859412f889c7a318835bed0";
            this.adxRibbonSeparator2.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbGoHome
            // 
            this.rbGoHome.Id = "adxRibbonButton_01a2d30494704b40b3fc1738922c8e87";
            this.rbGoHome.Image = 27;
            this.rbGoHome.ImageList = this.imlMenuIcons16;
            this.rbGoHome.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbGoHome.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbGoHome.ScreenTip = "Go to cell A1";
            this.rbGoHome.SuperTip = "Jumps to cell A1";
            this.rbGoHome.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbGoHome_OnClick);
            // 
            // rbGoNewRow
            // 
            this.rbGoNewRow.Id = "adxRibbonButton_914322cf20884a3ebd7503edabb2e03a";
            this.rbGoNewRow.Image = 28;
            this.rbGoNewRow.ImageList = this.imlMenuIcons16;
            this.rbGoNewRow.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbGoNewRow.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbGoNewRow.ScreenTip = "Go to Next New Row";
            this.rbGoNewRow.SuperTip = "Jumps to the next unused row in column A. ";
            this.rbGoNewRow.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbGoNewRow_OnClick);
            // 
            // rbGoNewColumn
            // 
            this.rbGoNewColumn.Id = "adxRibbonButton_084932f95b6f4ac483785b46bfd562d7";
            this.rbGoNewColumn.Image = 29;
            this.rbGoNewColumn.ImageList = this.imlMenuIcons16;
            this.rbGoNewColumn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbGoNewColumn.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbGoNewColumn.ScreenTip = "Go to Next New Column";
            this.rbGoNewColumn.SuperTip = "Jumps to the next unused column in row 1.";
            this.rbGoNewColumn.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbGoNewColumn_OnClick);
            // 
            // rgExcelObjects
            // 
            this.rgExcelObjects.Caption = "Excel Objects";
            this.rgExcelObjects.Controls.Add(this.rmWorkbook);
            this.rgExcelObjects.Controls.Add(this.rmWorksheet);
            this.rgExcelObjects.Controls.Add(this.rmRanges);
            this.rgExcelObjects.Controls.Add(this.rmTable);
            this.rgExcelObjects.Controls.Add(this.rmShapes);
            this.rgExcelObjects.Id = "adxRibbonGroup_9d71a69efbf34215a806b37bd113c35a";
            this.rgExcelObjects.Image = 2;
            this.rgExcelObjects.ImageList = this.imlMenuIcons32;
            this.rgExcelObjects.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgExcelObjects.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rmWorkbook
            // 
            this.rmWorkbook.Caption = "Workbook";
            this.rmWorkbook.Controls.Add(this.adxRibbonMenuSeparator20);
            this.rmWorkbook.Controls.Add(this.rbTOC);
            this.rmWorkbook.Controls.Add(this.rbSortTabs);
            this.rmWorkbook.Controls.Add(this.rbAddMultipleSheets);
            this.rmWorkbook.Controls.Add(this.rbDeleteEmptySheets);
            this.rmWorkbook.Controls.Add(this.rbQuickHide);
            this.rmWorkbook.Controls.Add(this.adxRibbonMenuSeparator21);
            this.rmWorkbook.Controls.Add(this.rbSaveWorksheets);
            this.rmWorkbook.Controls.Add(this.rbCloseAndReOpen);
            this.rmWorkbook.Controls.Add(this.rbSaveBackup);
            this.rmWorkbook.Controls.Add(this.adxRibbonMenuSeparator19);
            this.rmWorkbook.Controls.Add(this.rbQuickProtect);
            this.rmWorkbook.Controls.Add(this.rbQuickUnprotect);
            this.rmWorkbook.Controls.Add(this.adxRibbonMenuSeparator34);
            this.rmWorkbook.Controls.Add(this.rbNamedRangeVisibility);
            this.rmWorkbook.Id = "adxRibbonMenu_7a930975d32b4398acffc607a598954c";
            this.rmWorkbook.Image = 2;
            this.rmWorkbook.ImageList = this.imlMenuIcons32;
            this.rmWorkbook.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmWorkbook.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmWorkbook.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // adxRibbonMenuSeparator20
            // 
            this.adxRibbonMenuSeparator20.Caption = "Sheet Operations";
            this.adxRibbonMenuSeparator20.Id = "adxRibbonMenuSeparator_358c14cf5b324800840c3e415f6aa42b";
            this.adxRibbonMenuSeparator20.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbTOC
            // 
            this.rbTOC.Caption = "Create Table of Contents";
            this.rbTOC.Id = "adxRibbonButton_1fac949eaed8476a83a652c312c0f1d0";
            this.rbTOC.Image = 3;
            this.rbTOC.ImageList = this.imlMenuIcons16;
            this.rbTOC.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTOC.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTOC.ScreenTip = "Create Table of Contents";
            this.rbTOC.SuperTip = "Create a table of contents listing all the worksheets, charts, tables, and named" +
    " ranges in the current workbook.";
            this.rbTOC.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTOC_OnClick);
            // 
            // rbSortTabs
            // 
            this.rbSortTabs.Caption = "Sort Worksheet Tabs";
            this.rbSortTabs.Id = "adxRibbonButton_6cbead51a8e740b8a051fe3aa8395386";
            this.rbSortTabs.Image = 3;
            this.rbSortTabs.ImageList = this.imlMenuIcons16;
            this.rbSortTabs.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSortTabs.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSortTabs.ScreenTip = "Sort Worksheets";
            this.rbSortTabs.SuperTip = "Sort the worksheet tab order by name, color type, or custom order.";
            this.rbSortTabs.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSortTabs_OnClick);
            // 
            // rbAddMultipleSheets
            // 
            this.rbAddMultipleSheets.Caption = "Add Multiple Worksheets";
            this.rbAddMultipleSheets.Id = "adxRibbonButton_7df31915f5274e4b9a82afdc8af453a5";
            this.rbAddMultipleSheets.Image = 3;
            this.rbAddMultipleSheets.ImageList = this.imlMenuIcons16;
            this.rbAddMultipleSheets.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAddMultipleSheets.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAddMultipleSheets.ScreenTip = "Add Multiple Sheets";
            this.rbAddMultipleSheets.SuperTip = "Quickly add multiple worksheets with colored tabs (optional)";
            this.rbAddMultipleSheets.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAddMultipleSheets_OnClick);
            // 
            // rbDeleteEmptySheets
            // 
            this.rbDeleteEmptySheets.Caption = "Remove Empty Worksheets";
            this.rbDeleteEmptySheets.Id = "adxRibbonButton_c3f9602f4aa74a79be6476bbcd4f69b2";
            this.rbDeleteEmptySheets.Image = 3;
            this.rbDeleteEmptySheets.ImageList = this.imlMenuIcons16;
            this.rbDeleteEmptySheets.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteEmptySheets.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteEmptySheets.ScreenTip = "Remove Empty Sheets";
            this.rbDeleteEmptySheets.SuperTip = "Remove blank worksheets from the current workbook.";
            this.rbDeleteEmptySheets.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteEmptySheets_OnClick);
            // 
            // rbQuickHide
            // 
            this.rbQuickHide.Caption = "Quick Hide / Unhide Sheets";
            this.rbQuickHide.Id = "adxRibbonButton_3e3da2dd5db14877a06ff1047210efff";
            this.rbQuickHide.Image = 3;
            this.rbQuickHide.ImageList = this.imlMenuIcons16;
            this.rbQuickHide.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbQuickHide.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbQuickHide.ScreenTip = "Hide / Unhide Worksheets";
            this.rbQuickHide.SuperTip = "Quickly toggle the visibility of multiple worksheets.";
            this.rbQuickHide.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbQuickHide_OnClick);
            // 
            // adxRibbonMenuSeparator21
            // 
            this.adxRibbonMenuSeparator21.Caption = "Save / Open Operations";
            this.adxRibbonMenuSeparator21.Id = "adxRibbonMenuSeparator_6e33a79b85e6484e9412fcc2effcad95";
            this.adxRibbonMenuSeparator21.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbSaveWorksheets
            // 
            this.rbSaveWorksheets.Caption = "Save Worksheets to Separate Files";
            this.rbSaveWorksheets.Id = "adxRibbonButton_2c38bb29e76d4eb28c325524e1033faf";
            this.rbSaveWorksheets.Image = 3;
            this.rbSaveWorksheets.ImageList = this.imlMenuIcons16;
            this.rbSaveWorksheets.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSaveWorksheets.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSaveWorksheets.ScreenTip = "Save Worksheets";
            this.rbSaveWorksheets.SuperTip = "Save the worksheets in the current workbook to separate Excel files.";
            this.rbSaveWorksheets.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSaveWorksheets_OnClick);
            // 
            // rbCloseAndReOpen
            // 
            this.rbCloseAndReOpen.Caption = "Close and Re-Open Last Save";
            this.rbCloseAndReOpen.Id = "adxRibbonButton_b979dd2a9b4c41ba952f87c7be43321c";
            this.rbCloseAndReOpen.Image = 0;
            this.rbCloseAndReOpen.ImageList = this.imlMenuIcons16;
            this.rbCloseAndReOpen.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCloseAndReOpen.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCloseAndReOpen.ScreenTip = "Close and Re-Open";
            this.rbCloseAndReOpen.SuperTip = "Closes the current workbook and re-opens it from the last save point.";
            this.rbCloseAndReOpen.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCloseAndReOpen_OnClick);
            // 
            // rbSaveBackup
            // 
            this.rbSaveBackup.Caption = "Save a Backup Copy of Workbook";
            this.rbSaveBackup.Id = "adxRibbonButton_a71b422153224fd3b1311e4f4847944e";
            this.rbSaveBackup.Image = 0;
            this.rbSaveBackup.ImageList = this.imlMenuIcons16;
            this.rbSaveBackup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSaveBackup.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSaveBackup.ScreenTip = "Save Backup";
            this.rbSaveBackup.SuperTip = "Saves a backup copy of the current workbook with timestamp appended to file name" +
    "";
            this.rbSaveBackup.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSaveBackup_OnClick);
            // 
            // adxRibbonMenuSeparator19
            // 
            this.adxRibbonMenuSeparator19.Caption = "Workbook / Worksheet Protection";
            this.adxRibbonMenuSeparator19.Id = "adxRibbonMenuSeparator_3b1a5208a9134112b9725eaed3c578a9";
            this.adxRibbonMenuSeparator19.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbQuickProtect
            // 
            this.rbQuickProtect.Caption = "Quick Protect";
            this.rbQuickProtect.Id = "adxRibbonButton_1a1cdc1df1f8420f900fd0798c1073ee";
            this.rbQuickProtect.Image = 3;
            this.rbQuickProtect.ImageList = this.imlMenuIcons16;
            this.rbQuickProtect.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbQuickProtect.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbQuickProtect.ScreenTip = "Quick Protect";
            this.rbQuickProtect.SuperTip = "Quickly unlock cells based on Styles then protect current worksheet or entire wor" +
    "kbook.";
            this.rbQuickProtect.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbQuickProtect_OnClick);
            // 
            // rbQuickUnprotect
            // 
            this.rbQuickUnprotect.Caption = "Quick Unprotect";
            this.rbQuickUnprotect.Id = "adxRibbonButton_f4d5a23255624398b2c4c0c9d52dc4ac";
            this.rbQuickUnprotect.Image = 3;
            this.rbQuickUnprotect.ImageList = this.imlMenuIcons16;
            this.rbQuickUnprotect.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbQuickUnprotect.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbQuickUnprotect.ScreenTip = "Quick Unprotect";
            this.rbQuickUnprotect.SuperTip = "Quickly unprotect current worksheet or entire workbook.";
            this.rbQuickUnprotect.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbQuickUnprotect_OnClick);
            // 
            // adxRibbonMenuSeparator34
            // 
            this.adxRibbonMenuSeparator34.Caption = "Named Ranges";
            this.adxRibbonMenuSeparator34.Id = "adxRibbonMenuSeparator_4d38222dede94af684f83ef150817762";
            this.adxRibbonMenuSeparator34.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbNamedRangeVisibility
            // 
            this.rbNamedRangeVisibility.Caption = "Hide / Unhide Named Ranges";
            this.rbNamedRangeVisibility.Id = "adxRibbonButton_361df854140d4ef68d1ed493defae47f";
            this.rbNamedRangeVisibility.Image = 3;
            this.rbNamedRangeVisibility.ImageList = this.imlMenuIcons16;
            this.rbNamedRangeVisibility.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbNamedRangeVisibility.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbNamedRangeVisibility.ScreenTip = "Hide / Unhide Named Ranges";
            this.rbNamedRangeVisibility.SuperTip = "Lets you set the visibility of all the named ranges in a workbook.";
            this.rbNamedRangeVisibility.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbNamedRangeVisibility_OnClick);
            // 
            // rmWorksheet
            // 
            this.rmWorksheet.Caption = "Worksheet";
            this.rmWorksheet.Controls.Add(this.adxRibbonMenuSeparator18);
            this.rmWorksheet.Controls.Add(this.rbDeleteBlankSheetRows);
            this.rmWorksheet.Controls.Add(this.rbDeleteBlankSelectedRows);
            this.rmWorksheet.Controls.Add(this.adxRibbonMenuSeparator30);
            this.rmWorksheet.Controls.Add(this.rbDeleteBlankSheetColumns);
            this.rmWorksheet.Controls.Add(this.rbDeleteBlankSelectedColumns);
            this.rmWorksheet.Controls.Add(this.adxRibbonMenuSeparator10);
            this.rmWorksheet.Controls.Add(this.rbAutoFit);
            this.rmWorksheet.Controls.Add(this.rbResetUsedRange);
            this.rmWorksheet.Id = "adxRibbonMenu_174a477ab90248a2b67fe4caa2b6299e";
            this.rmWorksheet.Image = 3;
            this.rmWorksheet.ImageList = this.imlMenuIcons32;
            this.rmWorksheet.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmWorksheet.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmWorksheet.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // adxRibbonMenuSeparator18
            // 
            this.adxRibbonMenuSeparator18.Caption = "Delete Blank Rows and Columns";
            this.adxRibbonMenuSeparator18.Id = "adxRibbonMenuSeparator_9376482a522b4cc49cab4f6c62d47cdf";
            this.adxRibbonMenuSeparator18.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbDeleteBlankSheetRows
            // 
            this.rbDeleteBlankSheetRows.Caption = "Delete Blank Rows in Worksheet";
            this.rbDeleteBlankSheetRows.Id = "adxRibbonButton_4c16e8f527da4d8cac56d1e6a9d7d4ae";
            this.rbDeleteBlankSheetRows.Image = 1;
            this.rbDeleteBlankSheetRows.ImageList = this.imlMenuIcons16;
            this.rbDeleteBlankSheetRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteBlankSheetRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteBlankSheetRows.ScreenTip = "Delete blank rows in worksheet";
            this.rbDeleteBlankSheetRows.SuperTip = "Deletes all the rows containing no content in the used range of the current work" +
    "sheet";
            this.rbDeleteBlankSheetRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteBlankSheetRows_OnClick);
            // 
            // rbDeleteBlankSelectedRows
            // 
            this.rbDeleteBlankSelectedRows.Caption = "Delete Blank Rows in Selected Range";
            this.rbDeleteBlankSelectedRows.Id = "adxRibbonButton_ff876bd476324c0cb7d8d08c5fd6718f";
            this.rbDeleteBlankSelectedRows.Image = 2;
            this.rbDeleteBlankSelectedRows.ImageList = this.imlMenuIcons16;
            this.rbDeleteBlankSelectedRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteBlankSelectedRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteBlankSelectedRows.ScreenTip = "Delete blank rows in selection";
            this.rbDeleteBlankSelectedRows.SuperTip = "Deletes all the rows containing no content in the selected range";
            this.rbDeleteBlankSelectedRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteBlankSelectedRows_OnClick);
            // 
            // adxRibbonMenuSeparator30
            // 
            this.adxRibbonMenuSeparator30.Id = "adxRibbonMenuSeparator_7d26b1acaa3b439cbfb60136d961c9cc";
            this.adxRibbonMenuSeparator30.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbDeleteBlankSheetColumns
            // 
            this.rbDeleteBlankSheetColumns.Caption = "Delete Blank Columns in Worksheet";
            this.rbDeleteBlankSheetColumns.Id = "adxRibbonButton_cc8042fbf46d4ef0a160dc144442ea48";
            this.rbDeleteBlankSheetColumns.Image = 1;
            this.rbDeleteBlankSheetColumns.ImageList = this.imlMenuIcons16;
            this.rbDeleteBlankSheetColumns.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteBlankSheetColumns.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteBlankSheetColumns.ScreenTip = "Delete blank columns in worksheet";
            this.rbDeleteBlankSheetColumns.SuperTip = "Deletes all the columns containing no content in the used range of the current w" +
    "orksheet";
            this.rbDeleteBlankSheetColumns.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteBlankSheetColumns_OnClick);
            // 
            // rbDeleteBlankSelectedColumns
            // 
            this.rbDeleteBlankSelectedColumns.Caption = "Delete Blank Columns in Selected Range";
            this.rbDeleteBlankSelectedColumns.Id = "adxRibbonButton_2bbce2581d2e49f28e0c9c724aab7f06";
            this.rbDeleteBlankSelectedColumns.Image = 2;
            this.rbDeleteBlankSelectedColumns.ImageList = this.imlMenuIcons16;
            this.rbDeleteBlankSelectedColumns.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteBlankSelectedColumns.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteBlankSelectedColumns.ScreenTip = "Delete blank columns in selected range";
            this.rbDeleteBlankSelectedColumns.SuperTip = "Deletes all the rows containing no content in the selected range";
            this.rbDeleteBlankSelectedColumns.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteBlankSelectedColumns_OnClick);
            // 
            // adxRibbonMenuSeparator10
            // 
            this.adxRibbonMenuSeparator10.Caption = "Misc Worksheet Functions";
            this.adxRibbonMenuSeparator10.Id = "adxRibbonMenuSeparator_6e1047701d364879bdbaaeaf78398b3f";
            this.adxRibbonMenuSeparator10.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbAutoFit
            // 
            this.rbAutoFit.Caption = "Autofit Rows and Columns";
            this.rbAutoFit.Id = "adxRibbonButton_d5990f9ab3414fdfa5c07ca1a64f2634";
            this.rbAutoFit.Image = 3;
            this.rbAutoFit.ImageList = this.imlMenuIcons16;
            this.rbAutoFit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAutoFit.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAutoFit.ScreenTip = "Row and column autofit";
            this.rbAutoFit.SuperTip = "Advanced options for sizing rows and columns";
            this.rbAutoFit.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAutoFit_OnClick);
            // 
            // rbResetUsedRange
            // 
            this.rbResetUsedRange.Caption = "Reset UsedRange";
            this.rbResetUsedRange.Id = "adxRibbonButton_5baef3800f564fc2ac362b77104b3d10";
            this.rbResetUsedRange.Image = 1;
            this.rbResetUsedRange.ImageList = this.imlMenuIcons16;
            this.rbResetUsedRange.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbResetUsedRange.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbResetUsedRange.ScreenTip = "Reset UsedRange";
            this.rbResetUsedRange.SuperTip = "Resets UsedRange and clears formatting and empty strings beyond last cell.";
            this.rbResetUsedRange.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbResetUsedRange_OnClick);
            // 
            // rmRanges
            // 
            this.rmRanges.Caption = "Range";
            this.rmRanges.Controls.Add(this.adxRibbonMenuSeparator13);
            this.rmRanges.Controls.Add(this.rbSplitColumn);
            this.rmRanges.Controls.Add(this.rbSplitRow);
            this.rmRanges.Controls.Add(this.adxRibbonMenuSeparator14);
            this.rmRanges.Controls.Add(this.rbJoinColumns);
            this.rmRanges.Controls.Add(this.rbJoinRows);
            this.rmRanges.Controls.Add(this.adxRibbonMenuSeparator28);
            this.rmRanges.Controls.Add(this.rbTransposeInPlace);
            this.rmRanges.Controls.Add(this.rbSwapRanges);
            this.rmRanges.Id = "adxRibbonMenu_26de27dc338c4860b6ae2848f9f2f42c";
            this.rmRanges.Image = 4;
            this.rmRanges.ImageList = this.imlMenuIcons32;
            this.rmRanges.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmRanges.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmRanges.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // adxRibbonMenuSeparator13
            // 
            this.adxRibbonMenuSeparator13.Caption = "Split Ranges";
            this.adxRibbonMenuSeparator13.Id = "adxRibbonMenuSeparator_cb507f8d652649c4b0e160cd82e147e9";
            this.adxRibbonMenuSeparator13.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbSplitColumn
            // 
            this.rbSplitColumn.Caption = "Split Single Column into Multiple Columns";
            this.rbSplitColumn.Id = "adxRibbonButton_02749779e10a45a88f158086a4aa99c6";
            this.rbSplitColumn.Image = 3;
            this.rbSplitColumn.ImageList = this.imlMenuIcons16;
            this.rbSplitColumn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSplitColumn.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSplitColumn.ScreenTip = "Split Column";
            this.rbSplitColumn.SuperTip = "Split a column into an array";
            this.rbSplitColumn.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSplitColumn_OnClick);
            // 
            // rbSplitRow
            // 
            this.rbSplitRow.Caption = "Split Single Row into Multiple Rows";
            this.rbSplitRow.Id = "adxRibbonButton_540fd2fe632845029923a514e47de157";
            this.rbSplitRow.Image = 3;
            this.rbSplitRow.ImageList = this.imlMenuIcons16;
            this.rbSplitRow.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSplitRow.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSplitRow.ScreenTip = "Split row";
            this.rbSplitRow.SuperTip = "Split a row into an array";
            this.rbSplitRow.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSplitRow_OnClick);
            // 
            // adxRibbonMenuSeparator14
            // 
            this.adxRibbonMenuSeparator14.Caption = "Concatenate Ranges";
            this.adxRibbonMenuSeparator14.Id = "adxRibbonMenuSeparator_d44a481d760348d3b667dd3950b65c98";
            this.adxRibbonMenuSeparator14.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbJoinColumns
            // 
            this.rbJoinColumns.Caption = "Concatenate Columns";
            this.rbJoinColumns.Id = "adxRibbonButton_543ae745b8df4b71a4d2c552f16c75d3";
            this.rbJoinColumns.Image = 3;
            this.rbJoinColumns.ImageList = this.imlMenuIcons16;
            this.rbJoinColumns.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbJoinColumns.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbJoinColumns.ScreenTip = "Concatenate (merge) columns";
            this.rbJoinColumns.SuperTip = "Merge the contents of multiple columns into a single column";
            this.rbJoinColumns.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbJoinColumns_OnClick);
            // 
            // rbJoinRows
            // 
            this.rbJoinRows.Caption = "Concatenate Rows";
            this.rbJoinRows.Id = "adxRibbonButton_18fc3c38f6b04a5e88c9906c8e4b1889";
            this.rbJoinRows.Image = 3;
            this.rbJoinRows.ImageList = this.imlMenuIcons16;
            this.rbJoinRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbJoinRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbJoinRows.ScreenTip = "Concatenate (merge) rows";
            this.rbJoinRows.SuperTip = "Merge the contents of multiple rows into a single row";
            this.rbJoinRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbJoinRows_OnClick);
            // 
            // adxRibbonMenuSeparator28
            // 
            this.adxRibbonMenuSeparator28.Caption = "Misc";
            this.adxRibbonMenuSeparator28.Id = "adxRibbonMenuSeparator_d3187da96ae041548932e72743d92125";
            this.adxRibbonMenuSeparator28.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbTransposeInPlace
            // 
            this.rbTransposeInPlace.Caption = "Transpose in Place";
            this.rbTransposeInPlace.Id = "adxRibbonButton_0ceaea28f20c4fde9bc7713c5fbdced5";
            this.rbTransposeInPlace.Image = 2;
            this.rbTransposeInPlace.ImageList = this.imlMenuIcons16;
            this.rbTransposeInPlace.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTransposeInPlace.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTransposeInPlace.ScreenTip = "Transpose rows and column";
            this.rbTransposeInPlace.SuperTip = "Transposes the rows and columns of a range in place";
            this.rbTransposeInPlace.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTransposeInPlace_OnClick);
            // 
            // rbSwapRanges
            // 
            this.rbSwapRanges.Caption = "Swap Ranges";
            this.rbSwapRanges.Id = "adxRibbonButton_17ad20a5bd80454d9bd2d527592361bf";
            this.rbSwapRanges.Image = 3;
            this.rbSwapRanges.ImageList = this.imlMenuIcons16;
            this.rbSwapRanges.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSwapRanges.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSwapRanges.ScreenTip = "Swap ranges";
            this.rbSwapRanges.SuperTip = "Swaps the contents of two equal sized ranges";
            this.rbSwapRanges.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSwapRanges_OnClick);
            // 
            // rmTable
            // 
            this.rmTable.Caption = "Tables";
            this.rmTable.Controls.Add(this.adxRibbonMenuSeparator7);
            this.rmTable.Controls.Add(this.rbJoinTablesByColumns);
            this.rmTable.Controls.Add(this.rbUpdateTable);
            this.rmTable.Controls.Add(this.rbExtractUnmatchedRows);
            this.rmTable.Controls.Add(this.adxRibbonMenuSeparator29);
            this.rmTable.Controls.Add(this.rbExtractTableColumns);
            this.rmTable.Controls.Add(this.rbExtractFilteredTableRows);
            this.rmTable.Controls.Add(this.rbExtractDuplicateTableRows);
            this.rmTable.Controls.Add(this.rbRemoveHiddenTableRows);
            this.rmTable.Id = "adxRibbonMenu_440a3ecefaf94f3984687e4963600234";
            this.rmTable.Image = 5;
            this.rmTable.ImageList = this.imlMenuIcons32;
            this.rmTable.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmTable.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmTable.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // adxRibbonMenuSeparator7
            // 
            this.adxRibbonMenuSeparator7.Caption = "Queries on Two Tables (Worksheets)";
            this.adxRibbonMenuSeparator7.Id = "adxRibbonMenuSeparator_7643a1b1048549b49bb1fbf80bb55008";
            this.adxRibbonMenuSeparator7.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbJoinTablesByColumns
            // 
            this.rbJoinTablesByColumns.Caption = "Join Tables";
            this.rbJoinTablesByColumns.Id = "adxRibbonButton_50991d313dc746868d8e76576c710d19";
            this.rbJoinTablesByColumns.Image = 3;
            this.rbJoinTablesByColumns.ImageList = this.imlMenuIcons16;
            this.rbJoinTablesByColumns.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbJoinTablesByColumns.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbJoinTablesByColumns.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbJoinTablesByColumns_OnClick);
            // 
            // rbUpdateTable
            // 
            this.rbUpdateTable.Caption = "Merge Tables (Update and Append)";
            this.rbUpdateTable.Id = "adxRibbonButton_82253d83fecf42fc968d6d0b807b505c";
            this.rbUpdateTable.Image = 3;
            this.rbUpdateTable.ImageList = this.imlMenuIcons16;
            this.rbUpdateTable.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbUpdateTable.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbUpdateTable.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbUpdateTable_OnClick);
            // 
            // rbExtractUnmatchedRows
            // 
            this.rbExtractUnmatchedRows.Caption = "Find Unmatched Rows";
            this.rbExtractUnmatchedRows.Id = "adxRibbonButton_f8254d7e684f4c719bd16cd518466530";
            this.rbExtractUnmatchedRows.Image = 3;
            this.rbExtractUnmatchedRows.ImageList = this.imlMenuIcons16;
            this.rbExtractUnmatchedRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExtractUnmatchedRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExtractUnmatchedRows.ScreenTip = "Extract Unmatched Rows from Two Tables (Worksheets)";
            this.rbExtractUnmatchedRows.SuperTip = "Extract the rows from one table that don\'t exist in another table.";
            this.rbExtractUnmatchedRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExtractUnmatchedRows_OnClick);
            // 
            // adxRibbonMenuSeparator29
            // 
            this.adxRibbonMenuSeparator29.Caption = "Queries on a Single Table (Worksheet)";
            this.adxRibbonMenuSeparator29.Id = "adxRibbonMenuSeparator_b2a737d9ee354eb1853f57293624bd5a";
            this.adxRibbonMenuSeparator29.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbExtractTableColumns
            // 
            this.rbExtractTableColumns.Caption = "Extract Columns from Table";
            this.rbExtractTableColumns.Id = "adxRibbonButton_9936ab49bf004e9799e6b9f06121cfa8";
            this.rbExtractTableColumns.Image = 3;
            this.rbExtractTableColumns.ImageList = this.imlMenuIcons16;
            this.rbExtractTableColumns.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExtractTableColumns.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExtractTableColumns.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExtractTableColumns_OnClick);
            // 
            // rbExtractFilteredTableRows
            // 
            this.rbExtractFilteredTableRows.Caption = "Extract Filtered Data from Table";
            this.rbExtractFilteredTableRows.Id = "adxRibbonButton_13fbea6c1dfc49e3a97def338330e326";
            this.rbExtractFilteredTableRows.Image = 3;
            this.rbExtractFilteredTableRows.ImageList = this.imlMenuIcons16;
            this.rbExtractFilteredTableRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExtractFilteredTableRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExtractFilteredTableRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExtractFilteredTableRows_OnClick);
            // 
            // rbExtractDuplicateTableRows
            // 
            this.rbExtractDuplicateTableRows.Caption = "Extract Duplicate Data from Table";
            this.rbExtractDuplicateTableRows.Id = "adxRibbonButton_fceec2aadf7e48a299c338c17b88a5e8";
            this.rbExtractDuplicateTableRows.Image = 3;
            this.rbExtractDuplicateTableRows.ImageList = this.imlMenuIcons16;
            this.rbExtractDuplicateTableRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExtractDuplicateTableRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExtractDuplicateTableRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExtractDuplicateTableRows_OnClick);
            // 
            // rbRemoveHiddenTableRows
            // 
            this.rbRemoveHiddenTableRows.Caption = "Remove Hidden Rows from Table";
            this.rbRemoveHiddenTableRows.Id = "adxRibbonButton_a860aebdc9124c3884b727cfe508da4d";
            this.rbRemoveHiddenTableRows.Image = 3;
            this.rbRemoveHiddenTableRows.ImageList = this.imlMenuIcons16;
            this.rbRemoveHiddenTableRows.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRemoveHiddenTableRows.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRemoveHiddenTableRows.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRemoveHiddenTableRows_OnClick);
            // 
            // rmShapes
            // 
            this.rmShapes.Caption = "Shapes";
            this.rmShapes.Controls.Add(this.rbSelectShapes);
            this.rmShapes.Controls.Add(this.rbGroupAllShapes);
            this.rmShapes.Controls.Add(this.rbUngroupAllShapes);
            this.rmShapes.Controls.Add(this.rbExtractShapeText);
            this.rmShapes.Id = "adxRibbonMenu_62a601461abd4637abf1b785a50bf698";
            this.rmShapes.Image = 6;
            this.rmShapes.ImageList = this.imlMenuIcons32;
            this.rmShapes.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmShapes.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmShapes.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // rbSelectShapes
            // 
            this.rbSelectShapes.Caption = "Select Shapes By Type";
            this.rbSelectShapes.Id = "adxRibbonButton_41d88e2d169b4e0ea2277ac24b57b009";
            this.rbSelectShapes.Image = 3;
            this.rbSelectShapes.ImageList = this.imlMenuIcons16;
            this.rbSelectShapes.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSelectShapes.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSelectShapes.ScreenTip = "Shape selection tool";
            this.rbSelectShapes.SuperTip = "Select shapes on a sheet by the shape type";
            this.rbSelectShapes.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSelectShapes_OnClick);
            // 
            // rbGroupAllShapes
            // 
            this.rbGroupAllShapes.Caption = "Group All Shapes";
            this.rbGroupAllShapes.Id = "adxRibbonButton_b0bb296559f44dfe8d8b189d38f908ee";
            this.rbGroupAllShapes.Image = 1;
            this.rbGroupAllShapes.ImageList = this.imlMenuIcons16;
            this.rbGroupAllShapes.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbGroupAllShapes.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbGroupAllShapes.ScreenTip = "Group all shapes";
            this.rbGroupAllShapes.SuperTip = "Groups all the shapes on a worksheet into a single shape";
            this.rbGroupAllShapes.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbGroupAllShapes_OnClick);
            // 
            // rbUngroupAllShapes
            // 
            this.rbUngroupAllShapes.Caption = "Ungroup All Shapes";
            this.rbUngroupAllShapes.Id = "adxRibbonButton_fda23cbc9913498298cf1d5f9a5f1430";
            this.rbUngroupAllShapes.Image = 1;
            this.rbUngroupAllShapes.ImageList = this.imlMenuIcons16;
            this.rbUngroupAllShapes.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbUngroupAllShapes.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbUngroupAllShapes.ScreenTip = "Ungroup all shapes";
            this.rbUngroupAllShapes.SuperTip = "Ungroups all shapes and nested groups of shapes on a worksheet";
            this.rbUngroupAllShapes.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbUngroupAllShapes_OnClick);
            // 
            // rbExtractShapeText
            // 
            this.rbExtractShapeText.Caption = "Extract Text from Shapes";
            this.rbExtractShapeText.Id = "adxRibbonButton_04289005dcc04fc0ba1c984885090fe8";
            this.rbExtractShapeText.Image = 3;
            this.rbExtractShapeText.ImageList = this.imlMenuIcons16;
            this.rbExtractShapeText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExtractShapeText.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExtractShapeText.ScreenTip = "Extract shape text";
            this.rbExtractShapeText.SuperTip = "Extracts the text from autoshapes to a location on the worksheet";
            this.rbExtractShapeText.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExtractShapeText_OnClick);
            // 
            // rgText
            // 
            this.rgText.Caption = "Text";
            this.rgText.Controls.Add(this.rmTrim);
            this.rgText.Controls.Add(this.rmChangeCase);
            this.rgText.Controls.Add(this.rbAppendText);
            this.rgText.Id = "adxRibbonGroup_4cb53103dd824560880c9613cd57d71d";
            this.rgText.Image = 22;
            this.rgText.ImageList = this.imlMenuIcons16;
            this.rgText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgText.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rmTrim
            // 
            this.rmTrim.Caption = "Trim Text";
            this.rmTrim.Controls.Add(this.rbAdvancedTrim);
            this.rmTrim.Controls.Add(this.adxRibbonMenuSeparator3);
            this.rmTrim.Controls.Add(this.rbTrimLeft);
            this.rmTrim.Controls.Add(this.rbTrimRight);
            this.rmTrim.Controls.Add(this.rbTrimLeftAndRight);
            this.rmTrim.Controls.Add(this.rbTrimText);
            this.rmTrim.Controls.Add(this.adxRibbonMenuSeparator4);
            this.rmTrim.Controls.Add(this.rbCleanText);
            this.rmTrim.Controls.Add(this.rbClearEmptyStrings);
            this.rmTrim.Id = "adxRibbonMenu_0c40ce6efa3d451796d4b376419187fc";
            this.rmTrim.Image = 22;
            this.rmTrim.ImageList = this.imlMenuIcons16;
            this.rmTrim.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmTrim.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbAdvancedTrim
            // 
            this.rbAdvancedTrim.Caption = "Advanced Trim Tool...";
            this.rbAdvancedTrim.Id = "adxRibbonButton_8f72a244a6ab482fb81a8ef6d0a552bb";
            this.rbAdvancedTrim.Image = 3;
            this.rbAdvancedTrim.ImageList = this.imlMenuIcons16;
            this.rbAdvancedTrim.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAdvancedTrim.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAdvancedTrim.ScreenTip = "Trim text in place";
            this.rbAdvancedTrim.SuperTip = "Perform trim operations by fixed position, delimiters, or special characters";
            this.rbAdvancedTrim.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAdvancedTrim_OnClick);
            // 
            // adxRibbonMenuSeparator3
            // 
            this.adxRibbonMenuSeparator3.Caption = "Trim Selected Range";
            this.adxRibbonMenuSeparator3.Id = "adxRibbonMenuSeparator_4c9a73ae7a314d91833d937af9fdc642";
            this.adxRibbonMenuSeparator3.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbTrimLeft
            // 
            this.rbTrimLeft.Caption = "Trim Left";
            this.rbTrimLeft.Id = "adxRibbonButton_e91aa89b2f1e42c884b5db1fa14d4b45";
            this.rbTrimLeft.Image = 2;
            this.rbTrimLeft.ImageList = this.imlMenuIcons16;
            this.rbTrimLeft.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTrimLeft.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTrimLeft.ScreenTip = "Trim leading whitespace";
            this.rbTrimLeft.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTrimLeft_OnClick);
            // 
            // rbTrimRight
            // 
            this.rbTrimRight.Caption = "Trim Right";
            this.rbTrimRight.Id = "adxRibbonButton_ea2d153e52ba4b0592b72c0d13bd4496";
            this.rbTrimRight.Image = 2;
            this.rbTrimRight.ImageList = this.imlMenuIcons16;
            this.rbTrimRight.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTrimRight.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTrimRight.ScreenTip = "Trim trailing whitespace";
            this.rbTrimRight.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTrimRight_OnClick);
            // 
            // rbTrimLeftAndRight
            // 
            this.rbTrimLeftAndRight.Caption = "Trim Left and Right";
            this.rbTrimLeftAndRight.Id = "adxRibbonButton_502b98c5024c4569b45cd0e23bff3362";
            this.rbTrimLeftAndRight.Image = 2;
            this.rbTrimLeftAndRight.ImageList = this.imlMenuIcons16;
            this.rbTrimLeftAndRight.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTrimLeftAndRight.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTrimLeftAndRight.ScreenTip = "Trim leading and trailing whitespace";
            this.rbTrimLeftAndRight.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTrimLeftAndRight_OnClick);
            // 
            // rbTrimText
            // 
            this.rbTrimText.Caption = "Trim Left, Right, and Double Spaces";
            this.rbTrimText.Id = "adxRibbonButton_c1c40ad8afd94402a7dfc703eb8de787";
            this.rbTrimText.Image = 2;
            this.rbTrimText.ImageList = this.imlMenuIcons16;
            this.rbTrimText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTrimText.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTrimText.ScreenTip = "Trim leading, trailing, and double spaces";
            this.rbTrimText.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTrimText_OnClick);
            // 
            // adxRibbonMenuSeparator4
            // 
            this.adxRibbonMenuSeparator4.Caption = "Range Cleanup";
            this.adxRibbonMenuSeparator4.Id = "adxRibbonMenuSeparator_cc28881877d2475a9875edc7a2ce30c1";
            this.adxRibbonMenuSeparator4.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbCleanText
            // 
            this.rbCleanText.Caption = "Clean Text";
            this.rbCleanText.Description = "Remove unprintable characters from text";
            this.rbCleanText.Id = "adxRibbonButton_befcf63b6ee04d8584ddea9d03769092";
            this.rbCleanText.Image = 2;
            this.rbCleanText.ImageList = this.imlMenuIcons16;
            this.rbCleanText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCleanText.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCleanText.ScreenTip = "Removes non-printable characters from text";
            this.rbCleanText.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCleanText_OnClick);
            // 
            // rbClearEmptyStrings
            // 
            this.rbClearEmptyStrings.Caption = "Clear Empty Strings";
            this.rbClearEmptyStrings.Id = "adxRibbonButton_13cee4f9e7264811bfcdef659ef0ff04";
            this.rbClearEmptyStrings.Image = 2;
            this.rbClearEmptyStrings.ImageList = this.imlMenuIcons16;
            this.rbClearEmptyStrings.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbClearEmptyStrings.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbClearEmptyStrings.ScreenTip = "Delete empty strings";
            this.rbClearEmptyStrings.SuperTip = "Clears contents in cells with empty strings that are treated as non-blank by Exc" +
    "el";
            this.rbClearEmptyStrings.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbClearEmptyStrings_OnClick);
            // 
            // rmChangeCase
            // 
            this.rmChangeCase.Caption = "Change Case";
            this.rmChangeCase.Controls.Add(this.rbChangeCaseTool);
            this.rmChangeCase.Controls.Add(this.adxRibbonMenuSeparator2);
            this.rmChangeCase.Controls.Add(this.rbUpperCase);
            this.rmChangeCase.Controls.Add(this.rbLowerCase);
            this.rmChangeCase.Controls.Add(this.rbSentenceCase);
            this.rmChangeCase.Controls.Add(this.rbTitleCase);
            this.rmChangeCase.Controls.Add(this.adxRibbonMenuSeparator6);
            this.rmChangeCase.Controls.Add(this.rbNameCase);
            this.rmChangeCase.Id = "adxRibbonMenu_08c1cb2f336c406fa677f9ae0706faf8";
            this.rmChangeCase.Image = 21;
            this.rmChangeCase.ImageList = this.imlMenuIcons16;
            this.rmChangeCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmChangeCase.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbChangeCaseTool
            // 
            this.rbChangeCaseTool.Caption = "Change Case Tool";
            this.rbChangeCaseTool.Id = "adxRibbonButton_8399c2f082e945bc85d6d7b8e075ecb4";
            this.rbChangeCaseTool.Image = 3;
            this.rbChangeCaseTool.ImageList = this.imlMenuIcons16;
            this.rbChangeCaseTool.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbChangeCaseTool.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbChangeCaseTool.ScreenTip = "Change case tool";
            this.rbChangeCaseTool.SuperTip = "Allows you to specify the range and change case type";
            this.rbChangeCaseTool.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbChangeCaseTool_OnClick);
            // 
            // adxRibbonMenuSeparator2
            // 
            this.adxRibbonMenuSeparator2.Caption = "Change Case in Selected Range";
            this.adxRibbonMenuSeparator2.Id = "adxRibbonMenuSeparator_186d13662cb64826bd36ea3fe254d049";
            this.adxRibbonMenuSeparator2.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbUpperCase
            // 
            this.rbUpperCase.Caption = "UPPER CASE";
            this.rbUpperCase.Id = "adxRibbonButton_731b8d2ba6a04b2ebdf1c132cbcc5184";
            this.rbUpperCase.Image = 2;
            this.rbUpperCase.ImageList = this.imlMenuIcons16;
            this.rbUpperCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbUpperCase.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbUpperCase.ScreenTip = "Change to all upper case";
            this.rbUpperCase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbUpperCase_OnClick);
            // 
            // rbLowerCase
            // 
            this.rbLowerCase.Caption = "lower case";
            this.rbLowerCase.Id = "adxRibbonButton_2639fe1cbb2c4157aab5265d4c0c581b";
            this.rbLowerCase.Image = 2;
            this.rbLowerCase.ImageList = this.imlMenuIcons16;
            this.rbLowerCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbLowerCase.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbLowerCase.ScreenTip = "Change to all lower case";
            this.rbLowerCase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbLowerCase_OnClick);
            // 
            // rbSentenceCase
            // 
            this.rbSentenceCase.Caption = "Sentence case";
            this.rbSentenceCase.Id = "adxRibbonButton_daa18a06fec44148b08e90b4eb5e29b1";
            this.rbSentenceCase.Image = 2;
            this.rbSentenceCase.ImageList = this.imlMenuIcons16;
            this.rbSentenceCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSentenceCase.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSentenceCase.ScreenTip = "Capitalize first word in each sentence";
            this.rbSentenceCase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSentenceCase_OnClick);
            // 
            // rbTitleCase
            // 
            this.rbTitleCase.Caption = "Title Case";
            this.rbTitleCase.Id = "adxRibbonButton_ae6c079dba8f44feb834192b79edcd69";
            this.rbTitleCase.Image = 2;
            this.rbTitleCase.ImageList = this.imlMenuIcons16;
            this.rbTitleCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTitleCase.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTitleCase.ScreenTip = "Capitalize each word";
            this.rbTitleCase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTitleCase_OnClick);
            // 
            // adxRibbonMenuSeparator6
            // 
            this.adxRibbonMenuSeparator6.Caption = "Names";
            this.adxRibbonMenuSeparator6.Id = "adxRibbonMenuSeparator_a503b838c6eb472b8a3cfd88be1b3b77";
            this.adxRibbonMenuSeparator6.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbNameCase
            // 
            this.rbNameCase.Caption = "Change Name Cases";
            this.rbNameCase.Id = "adxRibbonButton_a8cf4de2f5be4fa8afc4fb8fe4d8b83f";
            this.rbNameCase.Image = 3;
            this.rbNameCase.ImageList = this.imlMenuIcons16;
            this.rbNameCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbNameCase.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbNameCase.ScreenTip = "Change Name Case";
            this.rbNameCase.SuperTip = "Change the capitalization of people\'s names in a specified range";
            this.rbNameCase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbNameCase_OnClick);
            // 
            // rbAppendText
            // 
            this.rbAppendText.Caption = "Prefix / Suffix";
            this.rbAppendText.Id = "adxRibbonButton_71de31db8d684dbd9dc338c24a8909ab";
            this.rbAppendText.Image = 25;
            this.rbAppendText.ImageList = this.imlMenuIcons16;
            this.rbAppendText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAppendText.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAppendText.ScreenTip = "Add Prefix / Suffix";
            this.rbAppendText.SuperTip = "Add prefix and/or suffix characters to the text in a specified range";
            this.rbAppendText.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAppendText_OnClick);
            // 
            // rgOperations
            // 
            this.rgOperations.Caption = "Operations";
            this.rgOperations.Controls.Add(this.rmNumeric);
            this.rgOperations.Controls.Add(this.rmDate);
            this.rgOperations.Controls.Add(this.rmStyle);
            this.rgOperations.Controls.Add(this.rmData);
            this.rgOperations.Id = "adxRibbonGroup_06804e929e054b628a8870dbf6f32a95";
            this.rgOperations.Image = 15;
            this.rgOperations.ImageList = this.imlMenuIcons32;
            this.rgOperations.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgOperations.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rmNumeric
            // 
            this.rmNumeric.Caption = " Numbers";
            this.rmNumeric.Controls.Add(this.rbFillNumbers);
            this.rmNumeric.Controls.Add(this.rbNumericOps);
            this.rmNumeric.Controls.Add(this.rbNegateValues);
            this.rmNumeric.Controls.Add(this.rbRemoveNonNumeric);
            this.rmNumeric.Controls.Add(this.adxRibbonMenuSeparator1);
            this.rmNumeric.Controls.Add(this.rbTextToNumber);
            this.rmNumeric.Controls.Add(this.rbFormulas2Values);
            this.rmNumeric.Controls.Add(this.adxRibbonMenuSeparator11);
            this.rmNumeric.Controls.Add(this.rbRoundNumbersInPlace);
            this.rmNumeric.Controls.Add(this.rbFixedWidthNumberFormat);
            this.rmNumeric.Id = "adxRibbonMenu_e051bbfedf864454ae30d565d4d5bce2";
            this.rmNumeric.Image = 9;
            this.rmNumeric.ImageList = this.imlMenuIcons16;
            this.rmNumeric.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmNumeric.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbFillNumbers
            // 
            this.rbFillNumbers.Caption = "Fill Range with Random Numbers";
            this.rbFillNumbers.Id = "adxRibbonButton_a1af3571a0c54da785e1dcc645969310";
            this.rbFillNumbers.Image = 3;
            this.rbFillNumbers.ImageList = this.imlMenuIcons16;
            this.rbFillNumbers.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbFillNumbers.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbFillNumbers.ScreenTip = "Fill range with numbers";
            this.rbFillNumbers.SuperTip = "Fill range with random numbers from a uniform or normal distribution";
            this.rbFillNumbers.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbFillNumbers_OnClick);
            // 
            // rbNumericOps
            // 
            this.rbNumericOps.Caption = "Perform Math Operations in Place";
            this.rbNumericOps.Id = "adxRibbonButton_25d5d3dc7abb4b56bad3fa90ef988d60";
            this.rbNumericOps.Image = 3;
            this.rbNumericOps.ImageList = this.imlMenuIcons16;
            this.rbNumericOps.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbNumericOps.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbNumericOps.ScreenTip = "Perform numeric operations in place";
            this.rbNumericOps.SuperTip = "Perform numeric (math) operations in place on selected range";
            this.rbNumericOps.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbNumericOps_OnClick);
            // 
            // rbNegateValues
            // 
            this.rbNegateValues.Caption = "Negate Selected Values";
            this.rbNegateValues.Id = "adxRibbonButton_6d33043348a74ce7ad6d459e88f510db";
            this.rbNegateValues.Image = 2;
            this.rbNegateValues.ImageList = this.imlMenuIcons16;
            this.rbNegateValues.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbNegateValues.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbNegateValues.ScreenTip = "Negate Selected Values";
            this.rbNegateValues.SuperTip = "Inverts the sign of selected values";
            this.rbNegateValues.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbNegateValues_OnClick);
            // 
            // rbRemoveNonNumeric
            // 
            this.rbRemoveNonNumeric.Caption = "Remove Non-Numeric Characters";
            this.rbRemoveNonNumeric.Id = "adxRibbonButton_038457203dae452e92d2d6e84f347911";
            this.rbRemoveNonNumeric.Image = 3;
            this.rbRemoveNonNumeric.ImageList = this.imlMenuIcons16;
            this.rbRemoveNonNumeric.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRemoveNonNumeric.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRemoveNonNumeric.ScreenTip = "Remove Non-Numeric Characters";
            this.rbRemoveNonNumeric.SuperTip = "Remove non-numeic characters from cells in selected range";
            this.rbRemoveNonNumeric.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRemoveNonNumeric_OnClick);
            // 
            // adxRibbonMenuSeparator1
            // 
            this.adxRibbonMenuSeparator1.Caption = "Convert";
            this.adxRibbonMenuSeparator1.Id = "adxRibbonMenuSeparator_cc30f818f9c949088d3c7fb6fed22960";
            this.adxRibbonMenuSeparator1.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbTextToNumber
            // 
            this.rbTextToNumber.Caption = "Convert Text to Numbers";
            this.rbTextToNumber.Id = "adxRibbonButton_ab6437de6e2547a6b4a435bdf3099385";
            this.rbTextToNumber.Image = 2;
            this.rbTextToNumber.ImageList = this.imlMenuIcons16;
            this.rbTextToNumber.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTextToNumber.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTextToNumber.ScreenTip = "Convert Text to Numbers";
            this.rbTextToNumber.SuperTip = "Converts numbers stored as text into their numeric values.";
            this.rbTextToNumber.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTextToNumber_OnClick);
            // 
            // rbFormulas2Values
            // 
            this.rbFormulas2Values.Caption = "Convert Formulas to Values";
            this.rbFormulas2Values.Id = "adxRibbonButton_561abc53706d4581933728ad269c6c7b";
            this.rbFormulas2Values.Image = 2;
            this.rbFormulas2Values.ImageList = this.imlMenuIcons16;
            this.rbFormulas2Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbFormulas2Values.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbFormulas2Values.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbFormulas2Values_OnClick);
            // 
            // adxRibbonMenuSeparator11
            // 
            this.adxRibbonMenuSeparator11.Caption = "Format";
            this.adxRibbonMenuSeparator11.Id = "adxRibbonMenuSeparator_db4db08a13b346f7abd5090da130babd";
            this.adxRibbonMenuSeparator11.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbRoundNumbersInPlace
            // 
            this.rbRoundNumbersInPlace.Caption = "Round Numbers in Place";
            this.rbRoundNumbersInPlace.Id = "adxRibbonButton_764b7ff82f1648c593f38c1e3a473dba";
            this.rbRoundNumbersInPlace.Image = 2;
            this.rbRoundNumbersInPlace.ImageList = this.imlMenuIcons16;
            this.rbRoundNumbersInPlace.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRoundNumbersInPlace.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRoundNumbersInPlace.ScreenTip = "Round numbers in place";
            this.rbRoundNumbersInPlace.SuperTip = "Replaces existing numeric value with value rounded to specified number of digits" +
    ".";
            this.rbRoundNumbersInPlace.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRoundNumbersInPlace_OnClick);
            // 
            // rbFixedWidthNumberFormat
            // 
            this.rbFixedWidthNumberFormat.Caption = "Fixed Width Number Format";
            this.rbFixedWidthNumberFormat.Id = "adxRibbonButton_6aea1793148c4b7c9add29217357217c";
            this.rbFixedWidthNumberFormat.Image = 2;
            this.rbFixedWidthNumberFormat.ImageList = this.imlMenuIcons16;
            this.rbFixedWidthNumberFormat.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbFixedWidthNumberFormat.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbFixedWidthNumberFormat.ScreenTip = "Set Numbers to Fixed Width";
            this.rbFixedWidthNumberFormat.SuperTip = "Set numbers to fixed width (e.g., 001, 002, ...)";
            this.rbFixedWidthNumberFormat.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbFixedWidthNumberFormat_OnClick);
            // 
            // rmDate
            // 
            this.rmDate.Caption = " Dates";
            this.rmDate.Controls.Add(this.rbFillDates);
            this.rmDate.Controls.Add(this.rbTextToDate);
            this.rmDate.Controls.Add(this.rbChangeDateFormats);
            this.rmDate.Id = "adxRibbonMenu_1496a5d1f0014357a4f23b06fbba5e37";
            this.rmDate.Image = 5;
            this.rmDate.ImageList = this.imlMenuIcons16;
            this.rmDate.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmDate.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbFillDates
            // 
            this.rbFillDates.Caption = "Fill Range with Random Dates";
            this.rbFillDates.Id = "adxRibbonButton_763f469823d1496692519d673be4ff56";
            this.rbFillDates.Image = 3;
            this.rbFillDates.ImageList = this.imlMenuIcons16;
            this.rbFillDates.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbFillDates.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbFillDates.ScreenTip = "Fill range with dates";
            this.rbFillDates.SuperTip = "Fill range with random dates from a uniform or normal distribution";
            this.rbFillDates.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbFillDates_OnClick);
            // 
            // rbTextToDate
            // 
            this.rbTextToDate.Caption = "Convert Text to Date Format";
            this.rbTextToDate.Id = "adxRibbonButton_e6cdc6777285440e8dfd15cc30e026e2";
            this.rbTextToDate.Image = 3;
            this.rbTextToDate.ImageList = this.imlMenuIcons16;
            this.rbTextToDate.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbTextToDate.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbTextToDate.ScreenTip = "Convert text to date";
            this.rbTextToDate.SuperTip = "Convert dates stored as text into Excel date values";
            this.rbTextToDate.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbTextToDate_OnClick);
            // 
            // rbChangeDateFormats
            // 
            this.rbChangeDateFormats.Caption = "Change All Date Formats";
            this.rbChangeDateFormats.Id = "adxRibbonButton_9541cbc6ba264ae1b55e7ece68c1de97";
            this.rbChangeDateFormats.Image = 3;
            this.rbChangeDateFormats.ImageList = this.imlMenuIcons16;
            this.rbChangeDateFormats.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbChangeDateFormats.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbChangeDateFormats.ScreenTip = "Convert date format";
            this.rbChangeDateFormats.SuperTip = "Converts all the dates on a worksheet to the user specified date format";
            this.rbChangeDateFormats.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbChangeDateFormats_OnClick);
            // 
            // rmStyle
            // 
            this.rmStyle.Caption = "Format";
            this.rmStyle.Controls.Add(this.adxRibbonMenuSeparator26);
            this.rmStyle.Controls.Add(this.rbResetCellStyles);
            this.rmStyle.Controls.Add(this.rbDeleteUnusedStyles);
            this.rmStyle.Controls.Add(this.adxRibbonMenuSeparator15);
            this.rmStyle.Controls.Add(this.rbClearSelectiveFormats);
            this.rmStyle.Controls.Add(this.rbClearExcessFormatting);
            this.rmStyle.Controls.Add(this.rbConvertMergedCells);
            this.rmStyle.Id = "adxRibbonMenu_6390183bc88e4a19ac81b287ba11931c";
            this.rmStyle.Image = 15;
            this.rmStyle.ImageList = this.imlMenuIcons16;
            this.rmStyle.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmStyle.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // adxRibbonMenuSeparator26
            // 
            this.adxRibbonMenuSeparator26.Caption = "Cell Styles";
            this.adxRibbonMenuSeparator26.Id = "adxRibbonMenuSeparator_08376b2a93eb4a869783a7c2fb1fe6c2";
            this.adxRibbonMenuSeparator26.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbResetCellStyles
            // 
            this.rbResetCellStyles.Caption = "Reset All Cell Styles";
            this.rbResetCellStyles.Id = "adxRibbonButton_00d37eb22ab6496fad85f1a5a1c3f84b";
            this.rbResetCellStyles.Image = 0;
            this.rbResetCellStyles.ImageList = this.imlMenuIcons16;
            this.rbResetCellStyles.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbResetCellStyles.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbResetCellStyles.ScreenTip = "Reset cell styles";
            this.rbResetCellStyles.SuperTip = "Deletes all the custom cell styles from the current workbook.";
            this.rbResetCellStyles.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbResetCellStyles_OnClick);
            // 
            // rbDeleteUnusedStyles
            // 
            this.rbDeleteUnusedStyles.Caption = "Delete Unused Custom Cell Styles";
            this.rbDeleteUnusedStyles.Id = "adxRibbonButton_baa314f12aa74a4f881f18e243d6941b";
            this.rbDeleteUnusedStyles.Image = 0;
            this.rbDeleteUnusedStyles.ImageList = this.imlMenuIcons16;
            this.rbDeleteUnusedStyles.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteUnusedStyles.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteUnusedStyles.ScreenTip = "Delete unused styles";
            this.rbDeleteUnusedStyles.SuperTip = "Delete unused cell styles from the current workbook";
            this.rbDeleteUnusedStyles.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteUnusedStyles_OnClick);
            // 
            // adxRibbonMenuSeparator15
            // 
            this.adxRibbonMenuSeparator15.Caption = "Formatting";
            this.adxRibbonMenuSeparator15.Id = "adxRibbonMenuSeparator_c6ee458719b34f608d64997869aee90c";
            this.adxRibbonMenuSeparator15.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbClearSelectiveFormats
            // 
            this.rbClearSelectiveFormats.Caption = "Selectively Clear Formats";
            this.rbClearSelectiveFormats.Id = "adxRibbonButton_4ab4e350ed8047e2bac153a68390e4a9";
            this.rbClearSelectiveFormats.Image = 3;
            this.rbClearSelectiveFormats.ImageList = this.imlMenuIcons16;
            this.rbClearSelectiveFormats.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbClearSelectiveFormats.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbClearSelectiveFormats.ScreenTip = "Clear selected formats";
            this.rbClearSelectiveFormats.SuperTip = "Clears border, fill, font, number format, or text alignment from the user-specif" +
    "ied range";
            this.rbClearSelectiveFormats.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbClearSelectiveFormats_OnClick);
            // 
            // rbClearExcessFormatting
            // 
            this.rbClearExcessFormatting.Caption = "Clear Excess Formatting";
            this.rbClearExcessFormatting.Id = "adxRibbonButton_b3fbc9a33a144ab097345f703804cec5";
            this.rbClearExcessFormatting.Image = 1;
            this.rbClearExcessFormatting.ImageList = this.imlMenuIcons16;
            this.rbClearExcessFormatting.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbClearExcessFormatting.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbClearExcessFormatting.ScreenTip = "Clear Excess Formatting";
            this.rbClearExcessFormatting.SuperTip = "Clears cell formatting in rows and columns that extend beyond the used range of " +
    "the worksheet";
            this.rbClearExcessFormatting.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbClearExcessFormatting_OnClick);
            // 
            // rbConvertMergedCells
            // 
            this.rbConvertMergedCells.Caption = "Convert Merged Cells To Center Across Selection";
            this.rbConvertMergedCells.Id = "adxRibbonButton_55ed8a8b5a5c4196ac584b4a3dcf46d3";
            this.rbConvertMergedCells.Image = 2;
            this.rbConvertMergedCells.ImageList = this.imlMenuIcons16;
            this.rbConvertMergedCells.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbConvertMergedCells.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbConvertMergedCells.ScreenTip = "Convert merged cells to Center Across Selection alignment";
            this.rbConvertMergedCells.SuperTip = "Un-merges cells in the selected range and formats horizontal alignment as Center" +
    "ed Across Selection.";
            this.rbConvertMergedCells.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbConvertMergedCells_OnClick);
            // 
            // rmData
            // 
            this.rmData.Caption = "Data";
            this.rmData.Controls.Add(this.adxRibbonMenuSeparator17);
            this.rmData.Controls.Add(this.rbSubtotals);
            this.rmData.Controls.Add(this.rbSumAndPercentages);
            this.rmData.Controls.Add(this.rbDescriptiveStatistics);
            this.rmData.Controls.Add(this.adxRibbonMenuSeparator16);
            this.rmData.Controls.Add(this.rbRemoveRepeatData);
            this.rmData.Controls.Add(this.rbFillRepeatData);
            this.rmData.Controls.Add(this.adxRibbonMenuSeparator12);
            this.rmData.Controls.Add(this.rbRandomSort);
            this.rmData.Controls.Add(this.adxRibbonMenuSeparator5);
            this.rmData.Controls.Add(this.rbCreateValidationList);
            this.rmData.Id = "adxRibbonMenu_288f1a826b2a4d18846ab34b2bb26a5d";
            this.rmData.Image = 15;
            this.rmData.ImageList = this.imlMenuIcons32;
            this.rmData.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmData.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmData.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // adxRibbonMenuSeparator17
            // 
            this.adxRibbonMenuSeparator17.Caption = "Simple Statistics";
            this.adxRibbonMenuSeparator17.Id = "adxRibbonMenuSeparator_21605b9e169f421a94439714ea6bfd48";
            this.adxRibbonMenuSeparator17.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbSubtotals
            // 
            this.rbSubtotals.Caption = "Subtotals";
            this.rbSubtotals.Id = "adxRibbonButton_b7568f77315e4ab8b1cd4dadf599cb9d";
            this.rbSubtotals.Image = 3;
            this.rbSubtotals.ImageList = this.imlMenuIcons16;
            this.rbSubtotals.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSubtotals.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSubtotals.ScreenTip = "Generate subtotals for a range";
            this.rbSubtotals.SuperTip = "Extract the subtotals from a range (without the grouping of the built-in Excel S" +
    "ubtotal tool)";
            this.rbSubtotals.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSubtotals_OnClick);
            // 
            // rbSumAndPercentages
            // 
            this.rbSumAndPercentages.Caption = "Sum and Percentages";
            this.rbSumAndPercentages.Id = "adxRibbonButton_92fc73c4d2d74174bebe96b3139454b3";
            this.rbSumAndPercentages.Image = 3;
            this.rbSumAndPercentages.ImageList = this.imlMenuIcons16;
            this.rbSumAndPercentages.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSumAndPercentages.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSumAndPercentages.ScreenTip = "Sum and percentages for a range";
            this.rbSumAndPercentages.SuperTip = "Calculates the sum for a range and generates a percentage and (optional) cumulat" +
    "ive percentage column";
            this.rbSumAndPercentages.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSumAndPercentages_OnClick);
            // 
            // rbDescriptiveStatistics
            // 
            this.rbDescriptiveStatistics.Caption = "Descriptive Statistics";
            this.rbDescriptiveStatistics.Id = "adxRibbonButton_12c3a6eb624f4aefa0956af96b07b5be";
            this.rbDescriptiveStatistics.Image = 3;
            this.rbDescriptiveStatistics.ImageList = this.imlMenuIcons16;
            this.rbDescriptiveStatistics.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDescriptiveStatistics.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDescriptiveStatistics.ScreenTip = "Descriptive statistics";
            this.rbDescriptiveStatistics.SuperTip = "Generates the descriptive statistics for a range";
            this.rbDescriptiveStatistics.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDescriptiveStatistics_OnClick);
            // 
            // adxRibbonMenuSeparator16
            // 
            this.adxRibbonMenuSeparator16.Caption = "Repeating Data";
            this.adxRibbonMenuSeparator16.Id = "adxRibbonMenuSeparator_83125997d65342a7988145b2be861384";
            this.adxRibbonMenuSeparator16.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbRemoveRepeatData
            // 
            this.rbRemoveRepeatData.Caption = "Remove Repeated Data";
            this.rbRemoveRepeatData.Id = "adxRibbonButton_141de7fd13e54fd2be94806dd9ae5901";
            this.rbRemoveRepeatData.Image = 3;
            this.rbRemoveRepeatData.ImageList = this.imlMenuIcons16;
            this.rbRemoveRepeatData.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRemoveRepeatData.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRemoveRepeatData.ScreenTip = "Removes repeating data";
            this.rbRemoveRepeatData.SuperTip = "Removes repeating data in a column or row, leaving only the first item.";
            this.rbRemoveRepeatData.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRemoveRepeatData_OnClick);
            // 
            // rbFillRepeatData
            // 
            this.rbFillRepeatData.Caption = "Fill Repeating Data";
            this.rbFillRepeatData.Id = "adxRibbonButton_cc20e40764c04f8dafaf9d0fa4d211c5";
            this.rbFillRepeatData.Image = 3;
            this.rbFillRepeatData.ImageList = this.imlMenuIcons16;
            this.rbFillRepeatData.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbFillRepeatData.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbFillRepeatData.ScreenTip = "Fill repeating data";
            this.rbFillRepeatData.SuperTip = "Fills gaps in a column or row with repeating data";
            this.rbFillRepeatData.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbFillRepeatData_OnClick);
            // 
            // adxRibbonMenuSeparator12
            // 
            this.adxRibbonMenuSeparator12.Caption = "Sorting";
            this.adxRibbonMenuSeparator12.Id = "adxRibbonMenuSeparator_02a022d3dea3449bba580ebe674547b3";
            this.adxRibbonMenuSeparator12.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbRandomSort
            // 
            this.rbRandomSort.Caption = "Perform Random Sort";
            this.rbRandomSort.Id = "adxRibbonButton_006316e07c9843fcaf005b78850cc41a";
            this.rbRandomSort.Image = 3;
            this.rbRandomSort.ImageList = this.imlMenuIcons16;
            this.rbRandomSort.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRandomSort.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRandomSort.ScreenTip = "Random Sort";
            this.rbRandomSort.SuperTip = "Perform randomized sorting on a range";
            this.rbRandomSort.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRandomSort_OnClick);
            // 
            // adxRibbonMenuSeparator5
            // 
            this.adxRibbonMenuSeparator5.Caption = "Validation Lists";
            this.adxRibbonMenuSeparator5.Id = "adxRibbonMenuSeparator_bffc9eba4dfc429bbaadecba2d718327";
            this.adxRibbonMenuSeparator5.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbCreateValidationList
            // 
            this.rbCreateValidationList.Caption = "Create Dropdown Validation List";
            this.rbCreateValidationList.Id = "adxRibbonButton_80a0fddc684e41419cbd60dd792a5549";
            this.rbCreateValidationList.Image = 3;
            this.rbCreateValidationList.ImageList = this.imlMenuIcons16;
            this.rbCreateValidationList.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCreateValidationList.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCreateValidationList.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCreateValidationList_OnClick);
            // 
            // rgExport
            // 
            this.rgExport.Caption = "Export";
            this.rgExport.Controls.Add(this.rmExportImage);
            this.rgExport.Controls.Add(this.rmExportText);
            this.rgExport.Controls.Add(this.rmExportHTML);
            this.rgExport.Id = "adxRibbonGroup_09ec1423e03f45b6b7021e3556d7899f";
            this.rgExport.Image = 24;
            this.rgExport.ImageList = this.imlMenuIcons16;
            this.rgExport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgExport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rmExportImage
            // 
            this.rmExportImage.Caption = "Image";
            this.rmExportImage.Controls.Add(this.rbSaveChartAsImage);
            this.rmExportImage.Controls.Add(this.rbRangeToImage);
            this.rmExportImage.Controls.Add(this.rbSaveShapesToImage);
            this.rmExportImage.Id = "adxRibbonMenu_470ecb29d0bf417d850714bfc6c80e9f";
            this.rmExportImage.Image = 24;
            this.rmExportImage.ImageList = this.imlMenuIcons16;
            this.rmExportImage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmExportImage.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbSaveChartAsImage
            // 
            this.rbSaveChartAsImage.Caption = "Save Chart to Image File";
            this.rbSaveChartAsImage.Id = "adxRibbonButton_7a94102bdb714f4b83137d7f1a590e3a";
            this.rbSaveChartAsImage.Image = 3;
            this.rbSaveChartAsImage.ImageList = this.imlMenuIcons16;
            this.rbSaveChartAsImage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSaveChartAsImage.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSaveChartAsImage.ScreenTip = "Save chart as image";
            this.rbSaveChartAsImage.SuperTip = "Exports a user-specified chart to an image file";
            this.rbSaveChartAsImage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSaveChartAsImage_OnClick);
            // 
            // rbRangeToImage
            // 
            this.rbRangeToImage.Caption = "Save Range to Image File";
            this.rbRangeToImage.Id = "adxRibbonButton_0363d736799d45129b50be88f16467f1";
            this.rbRangeToImage.Image = 3;
            this.rbRangeToImage.ImageList = this.imlMenuIcons16;
            this.rbRangeToImage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRangeToImage.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRangeToImage.ScreenTip = "Save range as image";
            this.rbRangeToImage.SuperTip = "Exports a user-specified range to an image file";
            this.rbRangeToImage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRangeToImage_OnClick);
            // 
            // rbSaveShapesToImage
            // 
            this.rbSaveShapesToImage.Caption = "Save Shapes to Image File";
            this.rbSaveShapesToImage.Id = "adxRibbonButton_76bd90479c4445a78742d31d6c7d3f62";
            this.rbSaveShapesToImage.Image = 3;
            this.rbSaveShapesToImage.ImageList = this.imlMenuIcons16;
            this.rbSaveShapesToImage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSaveShapesToImage.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSaveShapesToImage.ScreenTip = "Save shapes as image";
            this.rbSaveShapesToImage.SuperTip = "Exports a user-specified range of shapes to an image file";
            this.rbSaveShapesToImage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSaveShapesToImage_OnClick);
            // 
            // rmExportText
            // 
            this.rmExportText.Caption = "CSV / TXT";
            this.rmExportText.Controls.Add(this.rbRangeToTextFile);
            this.rmExportText.Id = "adxRibbonMenu_f8013ac9ff7e4b13a1c98eb972c52155";
            this.rmExportText.Image = 20;
            this.rmExportText.ImageList = this.imlMenuIcons16;
            this.rmExportText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmExportText.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbRangeToTextFile
            // 
            this.rbRangeToTextFile.Caption = "Save Range to Text File (csv, txt)";
            this.rbRangeToTextFile.Id = "adxRibbonButton_2082f428ea594f35ab7697c157f60ae5";
            this.rbRangeToTextFile.Image = 3;
            this.rbRangeToTextFile.ImageList = this.imlMenuIcons16;
            this.rbRangeToTextFile.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRangeToTextFile.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRangeToTextFile.ScreenTip = "Save range to text";
            this.rbRangeToTextFile.SuperTip = "Saves a user-specified range to a comma separated (csv) or tab delimited (txt) f" +
    "ile.";
            this.rbRangeToTextFile.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRangeToTextFile_OnClick);
            // 
            // rmExportHTML
            // 
            this.rmExportHTML.Caption = "HTML";
            this.rmExportHTML.Controls.Add(this.rbUnorderedList);
            this.rmExportHTML.Controls.Add(this.rbOrderedList);
            this.rmExportHTML.Controls.Add(this.rbHTMLTable);
            this.rmExportHTML.Id = "adxRibbonMenu_256ef31548b546f7b6fcff91a4967a0c";
            this.rmExportHTML.Image = 23;
            this.rmExportHTML.ImageList = this.imlMenuIcons16;
            this.rmExportHTML.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmExportHTML.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbUnorderedList
            // 
            this.rbUnorderedList.Caption = "Unordered List";
            this.rbUnorderedList.Id = "adxRibbonButton_6e4dca7763bd49a1b15e289f5e94aed8";
            this.rbUnorderedList.Image = 2;
            this.rbUnorderedList.ImageList = this.imlMenuIcons16;
            this.rbUnorderedList.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbUnorderedList.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbUnorderedList.ScreenTip = "Create unordered list";
            this.rbUnorderedList.SuperTip = "Creates an HTML unordered list <ul> from a user-specified range";
            this.rbUnorderedList.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbUnorderedList_OnClick);
            // 
            // rbOrderedList
            // 
            this.rbOrderedList.Caption = "Ordered List";
            this.rbOrderedList.Id = "adxRibbonButton_2649f7ea98a54a95867eaf3f905f1a07";
            this.rbOrderedList.Image = 2;
            this.rbOrderedList.ImageList = this.imlMenuIcons16;
            this.rbOrderedList.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbOrderedList.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbOrderedList.ScreenTip = "Create ordered list";
            this.rbOrderedList.SuperTip = "Creates an HTML ordered list <ol> from a user-specified range";
            this.rbOrderedList.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbOrderedList_OnClick);
            // 
            // rbHTMLTable
            // 
            this.rbHTMLTable.Caption = "HTML Table";
            this.rbHTMLTable.Id = "adxRibbonButton_ce621a7289d749859da7e1f1c61160c6";
            this.rbHTMLTable.Image = 2;
            this.rbHTMLTable.ImageList = this.imlMenuIcons16;
            this.rbHTMLTable.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbHTMLTable.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbHTMLTable.ScreenTip = "Create HTML table";
            this.rbHTMLTable.SuperTip = "Creates an HTML <table> from a user-specified range";
            this.rbHTMLTable.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbHTMLTable_OnClick);
            // 
            // rgAuditingTools
            // 
            this.rgAuditingTools.Caption = "Auditing Tools";
            this.rgAuditingTools.Controls.Add(this.rbDependencies);
            this.rgAuditingTools.Controls.Add(this.rbVisualAudit);
            this.rgAuditingTools.Controls.Add(this.rbWorksheetCompare);
            this.rgAuditingTools.Controls.Add(this.rmReports);
            this.rgAuditingTools.Controls.Add(this.adxRibbonMenu3);
            this.rgAuditingTools.Controls.Add(this.adxRibbonMenu4);
            this.rgAuditingTools.Controls.Add(this.adxRibbonMenu2);
            this.rgAuditingTools.Id = "adxRibbonGroup_1cb41423f9bb4e198cf38c2b412bef0d";
            this.rgAuditingTools.Image = 10;
            this.rgAuditingTools.ImageList = this.imlMenuIcons32;
            this.rgAuditingTools.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgAuditingTools.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbDependencies
            // 
            this.rbDependencies.Caption = "Dependency Navigator";
            this.rbDependencies.Id = "adxRibbonButton_5797102a97e442b8b0f882cbabda1a53";
            this.rbDependencies.Image = 10;
            this.rbDependencies.ImageList = this.imlMenuIcons32;
            this.rbDependencies.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDependencies.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDependencies.ScreenTip = "Formula Dependents / Precedents Navigator";
            this.rbDependencies.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbDependencies.SuperTip = "Opens a task pane to display and navigate the precedents and dependents in the a" +
    "ctive sheet";
            this.rbDependencies.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDependencies_OnClick);
            // 
            // rbVisualAudit
            // 
            this.rbVisualAudit.Caption = "Visual Audit";
            this.rbVisualAudit.Id = "adxRibbonButton_42178c91c7e649729d52d6d4cd535707";
            this.rbVisualAudit.Image = 12;
            this.rbVisualAudit.ImageList = this.imlMenuIcons32;
            this.rbVisualAudit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbVisualAudit.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbVisualAudit.ScreenTip = "Style worksheet cells by content type";
            this.rbVisualAudit.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbVisualAudit.SuperTip = "Style the worksheet cells by content type to create a visual audit.";
            this.rbVisualAudit.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbVisualAudit_OnClick);
            // 
            // rbWorksheetCompare
            // 
            this.rbWorksheetCompare.Caption = "Compare Worksheets";
            this.rbWorksheetCompare.Id = "adxRibbonButton_b678abe3da0d493fb5ce8a037701f86a";
            this.rbWorksheetCompare.Image = 11;
            this.rbWorksheetCompare.ImageList = this.imlMenuIcons32;
            this.rbWorksheetCompare.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbWorksheetCompare.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbWorksheetCompare.ScreenTip = "Compare Worksheets";
            this.rbWorksheetCompare.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbWorksheetCompare.SuperTip = "Compare worksheets for content, formulas, and formatting";
            this.rbWorksheetCompare.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbWorksheetCompare_OnClick);
            // 
            // rmReports
            // 
            this.rmReports.Caption = "Reports";
            this.rmReports.Controls.Add(this.adxRibbonMenuSeparator25);
            this.rmReports.Controls.Add(this.rbWorksheetComparisonReport);
            this.rmReports.Controls.Add(this.adxRibbonMenuSeparator27);
            this.rmReports.Controls.Add(this.rbMasterReport);
            this.rmReports.Controls.Add(this.adxRibbonMenuSeparator32);
            this.rmReports.Controls.Add(this.rbCellErrorCheckReport);
            this.rmReports.Controls.Add(this.rbCircularReferences);
            this.rmReports.Controls.Add(this.rbCommentsReport);
            this.rmReports.Controls.Add(this.rbExternalFormulas);
            this.rmReports.Controls.Add(this.rbFormulasReport);
            this.rmReports.Controls.Add(this.rbHyperlinksReport);
            this.rmReports.Controls.Add(this.rbNamedRangesReport);
            this.rmReports.Id = "adxRibbonMenu_d28eff7213d642c0870798678757fdbc";
            this.rmReports.Image = 13;
            this.rmReports.ImageList = this.imlMenuIcons32;
            this.rmReports.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmReports.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmReports.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // adxRibbonMenuSeparator25
            // 
            this.adxRibbonMenuSeparator25.Caption = "Compare Worksheets";
            this.adxRibbonMenuSeparator25.Id = "adxRibbonMenuSeparator_a817d99ecbaa492fbb5b936ddfcd9809";
            this.adxRibbonMenuSeparator25.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbWorksheetComparisonReport
            // 
            this.rbWorksheetComparisonReport.Caption = "Worksheet Comparison Report";
            this.rbWorksheetComparisonReport.Id = "adxRibbonButton_6277ebb20dc545eda3955beb7058d2eb";
            this.rbWorksheetComparisonReport.Image = 13;
            this.rbWorksheetComparisonReport.ImageList = this.imlMenuIcons32;
            this.rbWorksheetComparisonReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbWorksheetComparisonReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbWorksheetComparisonReport.ScreenTip = "Comparison report";
            this.rbWorksheetComparisonReport.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbWorksheetComparisonReport.SuperTip = "Create a listing of all the differences between two worksheets";
            this.rbWorksheetComparisonReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbWorksheetComparisonReport_OnClick);
            // 
            // adxRibbonMenuSeparator27
            // 
            this.adxRibbonMenuSeparator27.Caption = "Master Audit Report";
            this.adxRibbonMenuSeparator27.Id = "adxRibbonMenuSeparator_6b02cafac46a4693b258f40e960e4c4d";
            this.adxRibbonMenuSeparator27.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbMasterReport
            // 
            this.rbMasterReport.Caption = "Generate Master Report";
            this.rbMasterReport.Id = "adxRibbonButton_0baddd2143184936bd5fa128caeb3a2e";
            this.rbMasterReport.Image = 3;
            this.rbMasterReport.ImageList = this.imlMenuIcons16;
            this.rbMasterReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbMasterReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbMasterReport.ScreenTip = "Master report";
            this.rbMasterReport.SuperTip = "Create a comprehensive report of potential spreadsheet problems";
            this.rbMasterReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbMasterReport_OnClick);
            // 
            // adxRibbonMenuSeparator32
            // 
            this.adxRibbonMenuSeparator32.Caption = "Individual Reports";
            this.adxRibbonMenuSeparator32.Id = "adxRibbonMenuSeparator_eb3025b2cd824af3b2696075fa8c0ac2";
            this.adxRibbonMenuSeparator32.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbCellErrorCheckReport
            // 
            this.rbCellErrorCheckReport.Caption = "Cell Errors Report";
            this.rbCellErrorCheckReport.Id = "adxRibbonButton_3b316837f0804cdf98e546baf5185960";
            this.rbCellErrorCheckReport.Image = 0;
            this.rbCellErrorCheckReport.ImageList = this.imlMenuIcons16;
            this.rbCellErrorCheckReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCellErrorCheckReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCellErrorCheckReport.ScreenTip = "Cell Errors Reports";
            this.rbCellErrorCheckReport.SuperTip = "Create a listing of all cells with Excel error flags";
            this.rbCellErrorCheckReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCellErrorCheckReport_OnClick);
            // 
            // rbCircularReferences
            // 
            this.rbCircularReferences.Caption = "Circular References Report";
            this.rbCircularReferences.Id = "adxRibbonButton_a088bc624d1c471eaff2f785cfe04a7a";
            this.rbCircularReferences.Image = 0;
            this.rbCircularReferences.ImageList = this.imlMenuIcons16;
            this.rbCircularReferences.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCircularReferences.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCircularReferences.ScreenTip = "Circular Reference Report";
            this.rbCircularReferences.SuperTip = "Create a listing of all circular references in a workbook";
            this.rbCircularReferences.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCircularReferences_OnClick);
            // 
            // rbCommentsReport
            // 
            this.rbCommentsReport.Caption = "Comments Report";
            this.rbCommentsReport.Id = "adxRibbonButton_262782a629a840b1a5537a573cab5f76";
            this.rbCommentsReport.Image = 0;
            this.rbCommentsReport.ImageList = this.imlMenuIcons16;
            this.rbCommentsReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCommentsReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCommentsReport.ScreenTip = "Comments Report";
            this.rbCommentsReport.SuperTip = "Create a listing of all the comments in a workbook";
            this.rbCommentsReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCommentsReport_OnClick);
            // 
            // rbExternalFormulas
            // 
            this.rbExternalFormulas.Caption = "External Formula References Report";
            this.rbExternalFormulas.Id = "adxRibbonButton_2fc2096581034cf3aebf9b60d0956ee5";
            this.rbExternalFormulas.Image = 0;
            this.rbExternalFormulas.ImageList = this.imlMenuIcons16;
            this.rbExternalFormulas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbExternalFormulas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbExternalFormulas.ScreenTip = "External References";
            this.rbExternalFormulas.SuperTip = "Create a listing of all cells with formulas containing external references (off" +
    "-sheet and off-book)";
            this.rbExternalFormulas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbExternalFormulas_OnClick);
            // 
            // rbFormulasReport
            // 
            this.rbFormulasReport.Caption = "Formulas Report";
            this.rbFormulasReport.Id = "adxRibbonButton_c0aed43844f648e0a424de903a58ae25";
            this.rbFormulasReport.Image = 0;
            this.rbFormulasReport.ImageList = this.imlMenuIcons16;
            this.rbFormulasReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbFormulasReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbFormulasReport.ScreenTip = "Formulas Report";
            this.rbFormulasReport.SuperTip = "Generate a report of all the unique R1C1 formulas in the workbook";
            this.rbFormulasReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbFormulasReport_OnClick);
            // 
            // rbHyperlinksReport
            // 
            this.rbHyperlinksReport.Caption = "Hyperlinks Report";
            this.rbHyperlinksReport.Id = "adxRibbonButton_b434534b06eb4500a1223be55d02af5f";
            this.rbHyperlinksReport.Image = 0;
            this.rbHyperlinksReport.ImageList = this.imlMenuIcons16;
            this.rbHyperlinksReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbHyperlinksReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbHyperlinksReport.ScreenTip = "Hyperlinks Report";
            this.rbHyperlinksReport.SuperTip = "Create a listing of all the hyperlinks in the active workbook";
            this.rbHyperlinksReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbHyperlinksReport_OnClick);
            // 
            // rbNamedRangesReport
            // 
            this.rbNamedRangesReport.Caption = "Named Ranges Report";
            this.rbNamedRangesReport.Id = "adxRibbonButton_87cb166122a04eb4a5d1c9ec798b7571";
            this.rbNamedRangesReport.Image = 0;
            this.rbNamedRangesReport.ImageList = this.imlMenuIcons16;
            this.rbNamedRangesReport.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbNamedRangesReport.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbNamedRangesReport.ScreenTip = "Named Ranges Report";
            this.rbNamedRangesReport.SuperTip = "Create a listing of all the named ranges in a workbook";
            this.rbNamedRangesReport.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbNamedRangesReport_OnClick);
            // 
            // adxRibbonMenu3
            // 
            this.adxRibbonMenu3.Caption = "Hyperlinks";
            this.adxRibbonMenu3.Controls.Add(this.rbOpenHyperlinksPane);
            this.adxRibbonMenu3.Controls.Add(this.rbRemoveAllHyperlinks);
            this.adxRibbonMenu3.Controls.Add(this.rbRemoveRangeHyperlinks);
            this.adxRibbonMenu3.Controls.Add(this.rbConvertHyperlinks);
            this.adxRibbonMenu3.Id = "adxRibbonMenu_b83a92af0875467fa4aa0f83acbdcd76";
            this.adxRibbonMenu3.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenu3.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbOpenHyperlinksPane
            // 
            this.rbOpenHyperlinksPane.Caption = "Hyperlink Navigator";
            this.rbOpenHyperlinksPane.Id = "adxRibbonButton_5eedd9067a694fc697c039d97b77938f";
            this.rbOpenHyperlinksPane.Image = 13;
            this.rbOpenHyperlinksPane.ImageList = this.imlMenuIcons16;
            this.rbOpenHyperlinksPane.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbOpenHyperlinksPane.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbOpenHyperlinksPane.ScreenTip = "Hyperlinks navigator";
            this.rbOpenHyperlinksPane.SuperTip = "Opens the Hyperlinks task pane, allowing you to see all the hyperlinks in the cu" +
    "rrent workbook";
            this.rbOpenHyperlinksPane.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbOpenHyperlinksPane_OnClick);
            // 
            // rbRemoveAllHyperlinks
            // 
            this.rbRemoveAllHyperlinks.Caption = "Remove Hyperlinks in Worksheet";
            this.rbRemoveAllHyperlinks.Id = "adxRibbonButton_9db9bf8e18e548b4a99f764586609962";
            this.rbRemoveAllHyperlinks.Image = 1;
            this.rbRemoveAllHyperlinks.ImageList = this.imlMenuIcons16;
            this.rbRemoveAllHyperlinks.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRemoveAllHyperlinks.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRemoveAllHyperlinks.ScreenTip = "Remove Hyperlinks in Worksheet";
            this.rbRemoveAllHyperlinks.SuperTip = "Removes all the hyperlinks in the current worksheet and converts them to plain te" +
    "xt.";
            this.rbRemoveAllHyperlinks.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRemoveAllHyperlinks_OnClick);
            // 
            // rbRemoveRangeHyperlinks
            // 
            this.rbRemoveRangeHyperlinks.Caption = "Remove Hyperlinks in Selection";
            this.rbRemoveRangeHyperlinks.Id = "adxRibbonButton_0c3a6775db5848f78842b44aa30f4392";
            this.rbRemoveRangeHyperlinks.Image = 2;
            this.rbRemoveRangeHyperlinks.ImageList = this.imlMenuIcons16;
            this.rbRemoveRangeHyperlinks.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRemoveRangeHyperlinks.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRemoveRangeHyperlinks.ScreenTip = "Remove Hyperlinks in Range";
            this.rbRemoveRangeHyperlinks.SuperTip = "Removes all the hyperlinks in the selected range and converts them to plain text" +
    ".";
            this.rbRemoveRangeHyperlinks.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRemoveRangeHyperlinks_OnClick);
            // 
            // rbConvertHyperlinks
            // 
            this.rbConvertHyperlinks.Caption = "Convert Hyperlink Functions";
            this.rbConvertHyperlinks.Id = "adxRibbonButton_bc08cb8cbdf3465c840b5236eec570e9";
            this.rbConvertHyperlinks.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbConvertHyperlinks.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbConvertHyperlinks.ScreenTip = "Convert Hyperlink Formula";
            this.rbConvertHyperlinks.SuperTip = "Converts legacy HYPERLINK() formulas into standard hyperlinks";
            this.rbConvertHyperlinks.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbConvertHyperlinks_OnClick);
            // 
            // adxRibbonMenu4
            // 
            this.adxRibbonMenu4.Caption = "Comments";
            this.adxRibbonMenu4.Controls.Add(this.rbDeleteWorkbookComments);
            this.adxRibbonMenu4.Controls.Add(this.rbDeleteComments);
            this.adxRibbonMenu4.Controls.Add(this.rbRemoveCommentsUserName);
            this.adxRibbonMenu4.Id = "adxRibbonMenu_769bf20079d344afac6cd41fb4cefee6";
            this.adxRibbonMenu4.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenu4.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbDeleteWorkbookComments
            // 
            this.rbDeleteWorkbookComments.Caption = "Delete in Workbook";
            this.rbDeleteWorkbookComments.Id = "adxRibbonButton_ba72e7459e094f4b8e680ddccc1ea0d7";
            this.rbDeleteWorkbookComments.Image = 0;
            this.rbDeleteWorkbookComments.ImageList = this.imlMenuIcons16;
            this.rbDeleteWorkbookComments.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteWorkbookComments.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteWorkbookComments.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteWorkbookComments_OnClick);
            // 
            // rbDeleteComments
            // 
            this.rbDeleteComments.Caption = "Delete in Worksheet";
            this.rbDeleteComments.Id = "adxRibbonButton_23e8e402dd504cd488121729b0e711b4";
            this.rbDeleteComments.Image = 1;
            this.rbDeleteComments.ImageList = this.imlMenuIcons16;
            this.rbDeleteComments.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbDeleteComments.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbDeleteComments.ScreenTip = "Delete All Comments";
            this.rbDeleteComments.SuperTip = "Deletes all the comments on the current worksheet.";
            this.rbDeleteComments.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbDeleteComments_OnClick);
            // 
            // rbRemoveCommentsUserName
            // 
            this.rbRemoveCommentsUserName.Caption = "Remove User Name";
            this.rbRemoveCommentsUserName.Id = "adxRibbonButton_c91be16dbbac4592ac6c0e941d38bb3a";
            this.rbRemoveCommentsUserName.Image = 3;
            this.rbRemoveCommentsUserName.ImageList = this.imlMenuIcons16;
            this.rbRemoveCommentsUserName.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRemoveCommentsUserName.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRemoveCommentsUserName.ScreenTip = "Remove User Name";
            this.rbRemoveCommentsUserName.SuperTip = "Prompts to remove user name from all comments";
            this.rbRemoveCommentsUserName.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRemoveCommentsUserName_OnClick);
            // 
            // adxRibbonMenu2
            // 
            this.adxRibbonMenu2.Caption = "Formulas";
            this.adxRibbonMenu2.Controls.Add(this.rbCheckColFormulas);
            this.adxRibbonMenu2.Controls.Add(this.rbCheckRowFormulas);
            this.adxRibbonMenu2.Controls.Add(this.rbInconsistentWorksheetFormulas);
            this.adxRibbonMenu2.Id = "adxRibbonMenu_0cc732a51c4641f0a55d38efadd8332a";
            this.adxRibbonMenu2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenu2.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbCheckColFormulas
            // 
            this.rbCheckColFormulas.Caption = "Find Inconsistent Formulas in Columns";
            this.rbCheckColFormulas.Id = "adxRibbonButton_bd644fbca9534c95bf9b2c3d7ed67e7c";
            this.rbCheckColFormulas.Image = 2;
            this.rbCheckColFormulas.ImageList = this.imlMenuIcons16;
            this.rbCheckColFormulas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCheckColFormulas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCheckColFormulas.ScreenTip = "Inconsistent Column Formulas";
            this.rbCheckColFormulas.SuperTip = "Find inconsistent formulas in selected columns";
            this.rbCheckColFormulas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCheckColFormulas_OnClick);
            // 
            // rbCheckRowFormulas
            // 
            this.rbCheckRowFormulas.Caption = "Find Inconsistent Formulas in Rows";
            this.rbCheckRowFormulas.Id = "adxRibbonButton_b8f62184f4494526ba8cf78ff5e7b98a";
            this.rbCheckRowFormulas.Image = 2;
            this.rbCheckRowFormulas.ImageList = this.imlMenuIcons16;
            this.rbCheckRowFormulas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbCheckRowFormulas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbCheckRowFormulas.ScreenTip = "Inconsistent Row Formulas";
            this.rbCheckRowFormulas.SuperTip = "Find inconsistent formulas in selected rows";
            this.rbCheckRowFormulas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbCheckRowFormulas_OnClick);
            // 
            // rbInconsistentWorksheetFormulas
            // 
            this.rbInconsistentWorksheetFormulas.Caption = "Flag Inconsistent Formulas in Worksheet";
            this.rbInconsistentWorksheetFormulas.Id = "adxRibbonButton_54da969dbade433d9cdff885799806da";
            this.rbInconsistentWorksheetFormulas.Image = 1;
            this.rbInconsistentWorksheetFormulas.ImageList = this.imlMenuIcons16;
            this.rbInconsistentWorksheetFormulas.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbInconsistentWorksheetFormulas.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbInconsistentWorksheetFormulas.ScreenTip = "Flag Possible Inconsistent Formulas in Worksheet";
            this.rbInconsistentWorksheetFormulas.SuperTip = "Checks each cell in the worksheet against the formulas in its adjoining cells to " +
    "test for formula inconsistencies.";
            this.rbInconsistentWorksheetFormulas.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbInconsistentWorksheetFormulas_OnClick);
            // 
            // rgRestore
            // 
            this.rgRestore.Caption = "Restore";
            this.rgRestore.Controls.Add(this.rbRestore);
            this.rgRestore.Id = "adxRibbonGroup_6e86a363130b450993c07eca275d6db5";
            this.rgRestore.Image = 8;
            this.rgRestore.ImageList = this.imlMenuIcons32;
            this.rgRestore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgRestore.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbRestore
            // 
            this.rbRestore.Caption = "Restore Formats";
            this.rbRestore.Enabled = false;
            this.rbRestore.Id = "adxRibbonButton_d516696d3d1d4f25997dd77e29294913";
            this.rbRestore.Image = 8;
            this.rbRestore.ImageList = this.imlMenuIcons32;
            this.rbRestore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRestore.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRestore.ScreenTip = "Restore formats";
            this.rbRestore.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.rbRestore.SuperTip = "Restore original formats after audit stylings have been applied";
            this.rbRestore.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRestore_OnClick);
            // 
            // rgHelp
            // 
            this.rgHelp.Caption = "Help";
            this.rgHelp.Controls.Add(this.rmHelp);
            this.rgHelp.Id = "adxRibbonGroup_15c6e729fca64cd580cfd9f85bdf5ba7";
            this.rgHelp.Image = 9;
            this.rgHelp.ImageList = this.imlMenuIcons32;
            this.rgHelp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rgHelp.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rmHelp
            // 
            this.rmHelp.Caption = "Help";
            this.rmHelp.Controls.Add(this.rbOpenHelp);
            this.rmHelp.Controls.Add(this.rbEventLog);
            this.rmHelp.Controls.Add(this.rbSubmitFeedback);
            this.rmHelp.Controls.Add(this.adxRibbonMenuSeparator8);
            this.rmHelp.Controls.Add(this.rbRegister);
            this.rmHelp.Controls.Add(this.adxRibbonMenuSeparator9);
            this.rmHelp.Controls.Add(this.rbAbout);
            this.rmHelp.Controls.Add(this.adxRibbonButtonTest);
            this.rmHelp.Id = "adxRibbonMenu_f2599bb3d8f542ddbc3194309a6971c9";
            this.rmHelp.Image = 9;
            this.rmHelp.ImageList = this.imlMenuIcons32;
            this.rmHelp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rmHelp.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rmHelp.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            // 
            // rbOpenHelp
            // 
            this.rbOpenHelp.Caption = "Open Help File";
            this.rbOpenHelp.Id = "adxRibbonButton_8b3f9bce3a3a412483acc2d3dfab2b6d";
            this.rbOpenHelp.Image = 17;
            this.rbOpenHelp.ImageList = this.imlMenuIcons16;
            this.rbOpenHelp.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbOpenHelp.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbOpenHelp.ScreenTip = "Help";
            this.rbOpenHelp.SuperTip = "Open the local Valsavo help file";
            this.rbOpenHelp.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbOpenHelp_OnClick);
            // 
            // rbEventLog
            // 
            this.rbEventLog.Caption = "View Event Log";
            this.rbEventLog.Id = "adxRibbonButton_0e05cf368a2b4ef79b6dfbcf3ce1bd60";
            this.rbEventLog.Image = 3;
            this.rbEventLog.ImageList = this.imlMenuIcons16;
            this.rbEventLog.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbEventLog.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbEventLog.ScreenTip = "Event Log";
            this.rbEventLog.SuperTip = "View any issues logged to the Valsavo events file";
            this.rbEventLog.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbEventLog_OnClick);
            // 
            // rbSubmitFeedback
            // 
            this.rbSubmitFeedback.Caption = "Submit Feedback";
            this.rbSubmitFeedback.Id = "adxRibbonButton_9c5543a8a29140249901cd9e3e44696b";
            this.rbSubmitFeedback.Image = 18;
            this.rbSubmitFeedback.ImageList = this.imlMenuIcons16;
            this.rbSubmitFeedback.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbSubmitFeedback.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbSubmitFeedback.ScreenTip = "Feedback";
            this.rbSubmitFeedback.SuperTip = "Submit support requests, bug reports, or feature requests through the EvneRel" +
    " website";
            this.rbSubmitFeedback.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbSubmitFeedback_OnClick);
            // 
            // adxRibbonMenuSeparator8
            // 
            this.adxRibbonMenuSeparator8.Id = "adxRibbonMenuSeparator_575de77dae1449fc920921aa33f5da8c";
            this.adxRibbonMenuSeparator8.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbRegister
            // 
            this.rbRegister.Caption = "Register ...";
            this.rbRegister.Id = "adxRibbonButton_cf96c77c2bac4c7f9290ac0ba122aa0f";
            this.rbRegister.Image = 3;
            this.rbRegister.ImageList = this.imlMenuIcons16;
            this.rbRegister.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbRegister.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbRegister.ScreenTip = "Register";
            this.rbRegister.SuperTip = "Register your Valsavo license";
            this.rbRegister.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbRegister_OnClick);
            // 
            // adxRibbonMenuSeparator9
            // 
            this.adxRibbonMenuSeparator9.Id = "adxRibbonMenuSeparator_6b1b2633209b4e33b3d5e5dfa9e5360a";
            this.adxRibbonMenuSeparator9.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // rbAbout
            // 
            this.rbAbout.Caption = "About";
            this.rbAbout.Id = "adxRibbonButton_5406b2a6dd6d436a8fd5b431fb8a39b7";
            this.rbAbout.Image = 3;
            this.rbAbout.ImageList = this.imlMenuIcons16;
            this.rbAbout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rbAbout.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.rbAbout.ScreenTip = "About Valsavo";
            this.rbAbout.SuperTip = "Valsavo version information";
            this.rbAbout.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.rbAbout_OnClick);
            // 
            // adxRibbonButtonTest
            // 
            this.adxRibbonButtonTest.Caption = "Test";
            this.adxRibbonButtonTest.Id = "adxRibbonButton_c216d59129544aefb02687e2fe89092d";
            this.adxRibbonButtonTest.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonTest.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.adxRibbonButtonTest.Visible = false;
            this.adxRibbonButtonTest.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonTest_OnClick);
            // 
            // tpManager
            // 
            this.tpManager.Items.Add(this.adxTPMgrItemDependents);
            this.tpManager.Items.Add(this.adxTPMgrItemFavorites);
            this.tpManager.Items.Add(this.adxTPMgrItemHyperlinks);
            this.tpManager.ADXError += new AddinExpress.XL.ADXErrorEventHandler(this.tpManager_ADXError);
            this.tpManager.SetOwner(this);
            // 
            // adxTPMgrItemDependents
            // 
            this.adxTPMgrItemDependents.AllowedDropPositions = AddinExpress.XL.ADXExcelAllowedDropPositions.Right
                        | AddinExpress.XL.ADXExcelAllowedDropPositions.Left;
            this.adxTPMgrItemDependents.AlwaysShowHeader = true;
            this.adxTPMgrItemDependents.CloseButton = true;
            this.adxTPMgrItemDependents.IsDragDropAllowed = true;
            this.adxTPMgrItemDependents.IsHiddenStateAllowed = false;
            this.adxTPMgrItemDependents.Position = AddinExpress.XL.ADXExcelTaskPanePosition.Right;
            this.adxTPMgrItemDependents.TaskPaneClassName = "Valsavo.DependentsTaskPane";
            // 
            // adxTPMgrItemFavorites
            // 
            this.adxTPMgrItemFavorites.AllowedDropPositions = AddinExpress.XL.ADXExcelAllowedDropPositions.Right
                        | AddinExpress.XL.ADXExcelAllowedDropPositions.Left;
            this.adxTPMgrItemFavorites.AlwaysShowHeader = true;
            this.adxTPMgrItemFavorites.CloseButton = true;
            this.adxTPMgrItemFavorites.IsDragDropAllowed = true;
            this.adxTPMgrItemFavorites.IsHiddenStateAllowed = false;
            this.adxTPMgrItemFavorites.Position = AddinExpress.XL.ADXExcelTaskPanePosition.Right;
            this.adxTPMgrItemFavorites.TaskPaneClassName = "Valsavo.FavoritesTaskPane";
            // 
            // adxTPMgrItemHyperlinks
            // 
            this.adxTPMgrItemHyperlinks.AllowedDropPositions = AddinExpress.XL.ADXExcelAllowedDropPositions.Right
                        | AddinExpress.XL.ADXExcelAllowedDropPositions.Left;
            this.adxTPMgrItemHyperlinks.AlwaysShowHeader = true;
            this.adxTPMgrItemHyperlinks.CloseButton = true;
            this.adxTPMgrItemHyperlinks.IsDragDropAllowed = true;
            this.adxTPMgrItemHyperlinks.IsHiddenStateAllowed = false;
            this.adxTPMgrItemHyperlinks.Position = AddinExpress.XL.ADXExcelTaskPanePosition.Right;
            this.adxTPMgrItemHyperlinks.TaskPaneClassName = "Valsavo.HyperlinkTaskPane";
            // 
            // AddinModule
            // 
            this.AddinName = "Valsavo2";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaExcel;
            this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);
            this.AddinBeginShutdown += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinBeginShutdown);

        }
    }

}
