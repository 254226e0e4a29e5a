/*
 * Defines named integer codes used across the program for cell and range addressing, text and
 * numeric operations, splitting, merging, reports, query joins, editions and help topics. Every
 * member carries an explicit value, so reordering members never changes a code. Four enums hold
 * aliases that share a value with an earlier member, and one enum is a bit-flag set meant to be
 * combined.
 */
using System;

namespace Valsavo
{
    public enum btAddressType
    {
        Full = 0,
        FirstCellFull = 1,
        FirstCellLocal = 2,
        LastCellLocal = 3,
        Local = 4,

        Minimal = 5,
        NextCellInRowAfterParsedRange = 6,
        NextCellInColumnAfterParsedRange = 7,
    }

    /// <summary>
    /// None is 0, so a field of this type left at its default means no append operation.
    /// </summary>
    public enum btAppendOp
    {
        None = 0,
        AlphaSeries = 1,
        NumericSeries = 2,
        Text = 3,
    }

    public enum btAutofitType
    {
        AutofitAll = 0,
        AutofitFixed = 1,
        AutofitWidest = 2,
    }

    public enum btCaseType
    {
        Upper = 0,
        Lower = 1,
        Name = 2,
        Sentence = 3,
        Title = 4,
    }

    /// <summary>
    /// Unknown holds 0, so a cell not yet classified defaults to it; the other members run 1 to 11
    /// in alphabetical order.
    /// </summary>
    public enum btCellAuditType
    { 
       Unknown = 0,
       ArrayFormula = 1,
       Blank = 2,
       CellError = 3,
       Date = 4,
       ExternalRef = 5,
       Formula = 6,
       Input = 7,
       LockedInput = 8,
       Number = 9,
       Text = 10,
       UnlockedFormula = 11,
    }

    public enum btCellType
    {
        Blank = 0,
        Date = 1,
        Formula = 2,
        Number = 3,
        Text = 4,
    }

    /// <summary>
    /// Each member is a distinct power of two, so choices combine with bitwise OR, e.g. Formula |
    /// Value | CellFormat gives 1 + 2 + 16 = 19, and a test such as (x &amp; Value) != 0 picks one
    /// out. None is 0 and holds no bit, so HasFlag(None) is true for every value.
    /// </summary>
    [Flags()]
    public enum btComparisonType
    {
        None = 0,
        Formula = 1,
        Value = 2,
        NumberFormat = 4,
        DateFormat = 8,
        CellFormat = 16
    }

    /// <summary>
    /// The single member starts at 1000, so 0, the default for an unset field, matches no named
    /// member here.
    /// </summary>
    public enum btCustomShape
    {
        ProcessInterface = 1000
    }

    public enum btDataOrientation
    {
        Columns = 0,
        Rows = 1,
        /// <summary>
        /// Alias of Columns, both 0; they compare equal, and a switch cannot list both as separate
        /// cases because the labels would be duplicates.
        /// </summary>
        btDataColumns = Columns,
    }

    public enum btDistributionType
    {
        Uniform = 0,
        Normal = 1,
    }

    /// <summary>
    /// NotSet has the highest value, so an ordering test such as edition &gt;= Standard is also
    /// true for NotSet.
    /// </summary>
    public enum btEdition
    {
        Expired = 0,
        Trial = 1,
        Standard = 2,
        Pro = 3,
        NotSet = 4,
    }

    /// <summary>
    /// None is 2, not 0, so a field left at its default reads as Worksheet rather than None.
    /// </summary>
    public enum btExternalReferenceType
    {
        Worksheet = 0,
        Workbook = 1,
        None = 2,
    }

    /// <summary>
    /// btFavoriteAction and btPaneAction declare the same three members and values but are separate
    /// types, so passing one where the other is expected needs an explicit cast, which keeps the
    /// number: AddFormula stays 2.
    /// </summary>
    public enum btFavoriteAction
    {
        None = 0,
        AddFavorite = 1,
        AddFormula = 2
    }

    public enum btFormAction
    {
        Cancel = 0,
        GetRange = 1,
        OK = 2,
    }

    public enum btFormulaFormat
    {
        Formula = 0,
        FormulaLocal = 1,
        FormulaR1C1 = 2,
        FormulaR1C1Local = 3
    }

    public enum btHyperlinkType
    {
        Unknown = 0,
        Internal = 1,
        File = 2,
        URL = 3,
    }

    /// <summary>
    /// Numbers differ from btImageSource and fbImageSource: Chart is 0 here but Shapes is 0 there,
    /// so casting a value between these types by number turns Chart into Shapes.
    /// </summary>
    public enum btImageCaptureType
    {
        Chart = 0,
        Range = 1,
        Shapes = 2,
    }

    public enum btImageSource
    {
        Shapes = 0,
        Range = 1,
    }

    public enum btIterateBy
    {
        ColumnsThenRows = 0,
        RowsThenColumns = 1,
    }

    public enum btMergeNumberCompare
    {
        Value = 0,
        ValueAndFormat = 1
    }

    public enum btMergeType
    {
        None = 0,
        Update = 1,
        NewRow = 2,
        UnmatchedRow = 3
    }

    /// <summary>
    /// None is 0 and the operations follow in alphabetical order from 1 to 29; because each value
    /// is explicit, a new member needs an unused number rather than just a place in the list.
    /// </summary>
    public enum btNumericFxn
    { 
       None  = 0,
       AbsVal  = 1,
       Acos  = 2,
       Add  = 3,
       Asin  = 4,
       Atan  = 5,
       Ceiling  = 6,
       Cos  = 7,
       Cosh  = 8,
       Divide  = 9,
       Exp  = 10,
       Floor  = 11,
       Inverse  = 12,
       Log  = 13,
       Log10  = 14,
       Max  = 15,
       Min  = 16,
       Modulo  = 17,
       Multiply  = 18,
       NegativeVal  = 19,
       Pow  = 20,
       Round  = 21,
       Sin  = 22,
       Sinh  = 23,
       Sqrt  = 24,
       Subtract  = 25,
       Tan  = 26,
       Tanh  = 27,
       ToggleSign  = 28,
       Truncate = 29
    }

    public enum btPaneAction
    {
        None = 0,
        AddFavorite = 1,
        AddFormula = 2
    }

    /// <summary>
    /// Unknown is 0, so a result that was never set stays distinct from Valid, which is 3.
    /// </summary>
    public enum btParsedRangeValidation
    {
        Unknown = 0,
        InvalidWorkbook = 1,
        InvalidWorksheet = 2,
        Valid = 3,
    }

    public enum btQueryExtractionType
    {
        DuplicateRows = 0,
        FilteredRows = 1,
        ExtractColumns = 2,
    }

    public enum btQueryType
    {
        InnerJoin = 0,
        LeftOuterJoin = 1,
        RightOuterJoin = 2,
        LeftOuterJoinExclude = 3,
        RightOuterJoinExclude = 4,
    }

    public enum btRandomFillType
    {
        Numeric = 0,
        Date = 1,
    }

    public enum btRangeValueType
    {
        All = 0,
        Date = 1,
        Numeric = 2,
        Text = 3
    }

    public enum btRefEditRangeType
    {
        InputOnly = 0,
        OutputOnly = 1,
        Selection = 2,
        SelectAdjacentRange = 3,
        SelectAdjacentRangePlusOne = 4,
        UsedRange = 5,
        UsedRangeOrTable = 6
    }

    public enum btRefEditSelector
    {
        Input = 0,
        Input2 = 1,
        Output = 2,
        Output2 = 3
    }

    public enum btRefType
    {
        Relative = 0,
        Absolute = 1,
        AbsRowRelColumn = 2,
        RelRowAbsColumn = 3
    }

    public enum btRepeatingDataOperation
    {
        Fill = 0,
        Remove = 1,
    }

    public enum btReportType
    {
       CellErrors = 0,
       CircularReferences = 1,
       Comments = 2,
       ExternalReferences = 3,
       Formulas = 4,
       Hyperlinks = 5,
       NamedRanges = 6,
    }

    public enum btShapeSelection
    {
        All = 0,
        Connectors = 1,
        Labels = 2,
        Symbols = 3,
    }

    public enum btSheetType
    {
        None = 0,
        Chart = 1,
        Sheet = 2,
    }

    /// <summary>
    /// Members are listed by name while their values are set one by one and do not run in sequence,
    /// e.g. HelpIntroduction 1000, Support 1590, Xplorer 1750; casting to int gives that explicit
    /// number, so moving a member changes nothing but editing a number does.
    /// </summary>
    public enum btsHelpTopic
    {
        AdvancedTrimTool = 2060,
        AppendPrependText = 2100,
        AutofitRowsandColumns = 1900,
        CellErrorsReport = 2710,
        ChangeCaseonSelection = 2120,
        ChangeCaseTool = 2110,
        ChangeDateFormats = 2150,
        ChangeNameCase = 2820,
        CircularReferencesReport = 2740,
        CleanText = 2080,
        ClearEmptyStrings = 2090,
        CloseandReOpenLastSave = 1850,
        CommentsReport = 2600,
        CompareWorksheets = 2640,
        ConvertFormulastoValues = 2580,
        ConvertHyperlinkFormulas = 2620,
        ConvertTexttoDate = 2140,
        CreateHTMLOrderedList = 2330,
        CreateHTMLTable = 2340,
        CreateHTMLUnorderedList = 2320,
        CreateTableofContents = 1790,
        CreateValidationDropdownLis = 2430,
        DateFormats = 2470,
        DeleteAllComments = 2400,
        DeleteBlanksColumnsinWorks = 1890,
        DeleteBlanksRowsinWorkshee = 1880,
        DeleteUnusedCustomCellStyl = 2550,
        DependencyNavigator = 2630,
        DescriptiveStatistics = 2240,
        ExternalReferencesReport = 2720,
        ExtractColumns = 2880,
        ExtractDuplicateData = 2900,
        ExtractFilteredData = 2890,
        ExtractText = 2040,
        Favorites = 1760,
        FillRangewithRandomDates = 2520,
        FillRangewithRandomNumbers = 2510,
        FillRepeatingData = 2260,
        FindInconsistentFormulas = 2570,
        FindUnmatchedRows = 2870,
        GroupAll = 2020,
        HelpIntroduction = 1000,
        HideUnhideNamedRanges = 2800,
        HowtoBuy = 1610,
        HyperlinksReport = 2730,
        InsertMultipleWorksheets = 1810,
        JoinTables = 2850,
        LogFiles = 1740,
        MasterAuditReport = 2700,
        MergeColumns = 1950,
        MergeRows = 1960,
        MergedtoCenterAcross = 1980,
        MergeTables = 2860,
        NegateSelectedValues = 2190,
        OpenHyperlinksNavigator = 2590,
        PerformMathOperationsinPla = 2170,
        PerformRandomSort = 2530,
        QuickHideUnhideSheets = 1830,
        QuickProtect = 1860,
        QuickUnprotect = 1870,
        RangeSelector = 2750,
        RemoveEmptyWorksheets = 1820,
        RemoveHiddenRows = 2900,
        RemoveHyperlinksinCurrentW = 2610,
        RemoveNonNumericCharacters = 2830,
        RemoveRepeatedData = 2250,
        RemoveUserName = 2410,
        ResetAllCellStyles = 2540,
        ResetUsedRange = 1910,
        RestoreFormat = 2450,
        RoundtoXDecimals = 2180,
        SaveaBackupCopyofWorkbook = 2460,
        SaveCharttoImageFile = 2280,
        SaveRangetoImageFile = 2290,
        SaveRangetoTextFile = 2310,
        SaveShapestoImageFile = 2300,
        SaveWorksheetstoSeparateFi = 1840,
        SelectivelyClearFormats = 1970,
        ShapeSelectionTool = 2010,
        SortSheetTabs = 1800,
        SplitColumn = 1930,
        SplitRow = 1940,
        Subtotals = 2220,
        SumandPercentages = 2230,
        Support = 1590,
        SwapRanges = 2500,
        TransposeinPlace = 2490,
        TrimSelection = 2070,
        Troubleshooting = 1600,
        UngroupAll = 2030,
        UninstallingValsavo = 1700,
        VisualAudit = 2440,
        WorksheetComparisonReport = 2690,
        Xplorer = 1750,
    }

    public enum btSplitCriteriaType
    {
        CellCount = 0,
        DataType = 1,
        NumberValue = 2,
        TextMatch = 3,
        /// <summary>
        /// Alias of CellCount with value 0; Enum.ToString on 0 may return either name, so text
        /// built from this value cannot rely on which one appears.
        /// </summary>
        EveryNthRow = CellCount
    }

    public enum btSplitDataType
    {
        Blank = 0,
        Date = 1,
        Number = 2,
        Text = 3,
    }

    /// <summary>
    /// None is 5, not 0, so a field left at its default reads as Contains.
    /// </summary>
    public enum btSplitTextMatchPattern
    {
        Contains = 0,
        ContainsAny = 1,
        Exact = 2,
        Wildcard = 3,
        Regex = 4,
        None = 5,
    }

    public enum btSplitType
    {
        Column = 0,
        Row = 1,
        /// <summary>
        /// Alias of Column, both 0, so a value built from SplitColumns matches wherever Column is
        /// tested.
        /// </summary>
        SplitColumns = Column,
    }

    public enum btSplitValueComparer
    {
        LessThan = 0,
        LessThanOrEqualTo = 1,
        Equal = 2,
        GreaterThanOrEqualTo = 3,
        GreaterThan = 4
    }

    public enum btStatsConfidenceDistribution
    {
        Normal = 0,
        StudentsT = 1,
    }

    public enum btStatsFunctionType
    {
        Compatible = 0,
        Population = 1,
        Sample = 2,
    }

    public enum btTextOp
    {
        Formulas2Values = 0,
        PrependText = 1,
        AppendText = 2
    }

    /// <summary>
    /// None is 0, so an item whose kind was never set reads as None.
    /// </summary>
    public enum btTOCItemType
    {
        None = 0,
        Bookmark = 1,
        Chart = 2,
        ChartSheet = 3,
        NamedRange = 4,
        Table = 5,
        Worksheet = 6,
    }

    public enum btTOCLinkOption
    {
        LinkInItemListing = 0,
        LinkNextToItemListing = 1,
        NoLink = 2,
        /// <summary>
        /// Alias of LinkInItemListing, both 0; Enum.Parse on either name yields the same value.
        /// </summary>
        LinkItemNames = LinkInItemListing
    }

    public enum btTrimOp
    {
        TrimInPlace = 0,
        TrimAllInPlace = 1,
        TrimLeft = 2,
        TrimRight = 3,
        TrimAdvanced = 4
    }

    /// <summary>
    /// None is 3, not 0, so a field left at its default reads as Alpha.
    /// </summary>
    public enum btTrimSpecial
    {
        Alpha = 0,
        Numeric = 1,
        Symbols = 2,
        None = 3,
    }

    /// <summary>
    /// None is 0 and Other is the highest value, 12, with members 1 to 11 listed alphabetically
    /// between them.
    /// </summary>
    public enum btXLSelection
    {
        None = 0,
        Autoshape = 1,
        Connector = 2,
        FormControl = 3,
        Freeform = 4,
        GroupedShapes = 5,
        Line = 6,
        Picture = 7,
        Range = 8,
        ShapeRange = 9,
        TextBox = 10,
        WordArt = 11,
        Other = 12,
    }

    /// <summary>
    /// Hidden is 0, so an unset field reads as Hidden rather than Visible.
    /// </summary>
    public enum btXplorerVisibility
    {
        Hidden = 0,
        VeryHidden = 1,
        Visible = 2,
    }

    /// <summary>
    /// Shares Shapes 0 and Range 1 with btImageSource and adds Chart 2, so a btImageSource cast to
    /// this type keeps its meaning, while casting Chart the other way gives 2, which btImageSource
    /// does not name and Enum.IsDefined rejects.
    /// </summary>
    public enum fbImageSource
    {
        Shapes = 0,
        Range = 1,
        Chart = 2
    }
}
