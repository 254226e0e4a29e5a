// Stand-in for Excel's object model (Excel is the host program and is not available here):
// the enums the add-in uses, with Excel's own numeric values. The work is done on an in-memory
// workbook by the other files of this folder.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility { xlSheetVisible = -1, xlSheetHidden = 0, xlSheetVeryHidden = 2 }
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }
    public enum XlPaperSize { xlPaperLetter = 1, xlPaperTabloid = 3, xlPaperLedger = 4, xlPaperLegal = 5, xlPaperA3 = 8, xlPaperA4 = 9, xlPaper11x17 = 17 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlSheetType { xlChart = -4109, xlWorksheet = -4167 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }
    public enum XlHyperlinkType { xlHyperlinkTypeRange = 0, xlHyperlinkTypeShape = 1, xlHyperlinkTypeInlineShape = 2 }
    public enum XlFileFormat { xlCSV = 6, xlTextMSDOS = 21, xlOpenXMLWorkbook = 51, xlWorkbookDefault = 51 }
    public enum XlPasteType { xlPasteAll = -4104, xlPasteFormats = -4122, xlPasteFormulas = -4123, xlPasteValues = -4163, xlPasteValuesAndNumberFormats = 12 }
    public enum XlPasteSpecialOperation { xlPasteSpecialOperationNone = -4142 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlDeleteShiftDirection { xlShiftToLeft = -4159, xlShiftUp = -4162 }
    public enum XlInsertFormatOrigin { xlFormatFromLeftOrAbove = 0, xlFormatFromRightOrBelow = 1 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105, xlColorIndexNone = -4142 }
    public enum XlCellType { xlCellTypeFormulas = -4123, xlCellTypeConstants = 2, xlCellTypeBlanks = 4, xlCellTypeLastCell = 11, xlCellTypeVisible = 12 }
    /// <summary>
    /// Constants holds only xlBottom here, and several other enums in this file carry only some of
    /// Excel's members, while Excel's own Constants enum has many more entries.
    /// </summary>
    public enum Constants { xlBottom = -4107 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }
    public enum XlBordersIndex { xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlCalculation { xlCalculationAutomatic = -4105, xlCalculationManual = -4135, xlCalculationSemiautomatic = 2 }
    public enum XlCutCopyMode { xlCopy = 1, xlCut = 2 }
    public enum XlDVType { xlValidateInputOnly = 0, xlValidateWholeNumber = 1, xlValidateDecimal = 2, xlValidateList = 3, xlValidateDate = 4, xlValidateTime = 5, xlValidateTextLength = 6, xlValidateCustom = 7 }
    public enum XlHAlign { xlHAlignGeneral = 1, xlHAlignCenterAcrossSelection = 7, xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlListObjectSourceType { xlSrcExternal = 0, xlSrcRange = 1 }
    public enum XlPattern { xlPatternAutomatic = -4105, xlPatternNone = -4142, xlPatternSolid = 1 }
    public enum XlPlacement { xlMoveAndSize = 1, xlMove = 2, xlFreeFloating = 3 }
    public enum XlRangeValueDataType { xlRangeValueDefault = 10 }
    public enum XlSaveConflictResolution { xlUserResolution = 1, xlLocalSessionChanges = 2, xlOtherSessionChanges = 3 }
    public enum XlSortDataOption { xlSortNormal = 0, xlSortTextAsNumbers = 1 }
    public enum XlSortMethod { xlPinYin = 1, xlStroke = 2 }
    public enum XlSortOrder { xlAscending = 1, xlDescending = 2 }
    public enum XlSortOrientation { xlSortColumns = 1, xlSortRows = 2 }
    public enum XlThemeFont { xlThemeFontNone = 0, xlThemeFontMajor = 1, xlThemeFontMinor = 2 }
    public enum XlUnderlineStyle { xlUnderlineStyleNone = -4142, xlUnderlineStyleSingle = 2, xlUnderlineStyleDouble = -4119 }
    public enum XlErrorChecks { xlEvaluateToError = 1, xlTextDate = 2, xlNumberAsText = 3, xlInconsistentFormula = 4, xlOmittedCells = 5, xlUnlockedFormulaCells = 6, xlEmptyCellReferences = 7, xlListDataValidation = 8, xlInconsistentListFormula = 9 }
    public enum XlPictureAppearance { xlScreen = 1, xlPrinter = 2 }
    public enum XlCopyPictureFormat { xlPicture = -4147, xlBitmap = 2 }
    public enum XlYesNoGuess { xlGuess = 0, xlYes = 1, xlNo = 2 }
}
