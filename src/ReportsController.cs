/*
 * Builds audit reports for an Excel workbook on newly added worksheets, and also a comparison
 * report for two worksheets. CreateMasterAuditReport and CreateIndividualReport read the active
 * workbook and collect data through the Ops* helpers. They then add a report sheet and pass each
 * list to the matching Create*Report writer. The master report stacks several sections on one
 * sheet: each writer gets a start row worked out from the sheet's used range after the previous
 * section. Every writer anchors at column A of its start row and writes a subtitle, headings and
 * one row per item through ReportUtility. CreateWorksheetComparisonReport gets its settings from a
 * dialog and writes the changed cells onto a sheet added to the second workbook. Exceptions are
 * caught and passed to EventLogger.
 */
using AddinExpress.XL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    /// <summary>
    /// Holds no fields, so nothing is shared between calls. Each method works only from the active
    /// or named workbook, or from the lists and sheet handed to it.
    /// </summary>
    public static class ReportsController
    {
        /// <summary>
        /// Asks through frmMasterAuditReport which sections to include and writes the chosen ones
        /// onto one new sheet requested as MasterAuditReport. The sections always come in a fixed
        /// order: formulas, circular references, external references, cell errors, comments,
        /// hyperlinks, named ranges. Nothing is written when the dialog is not confirmed.
        /// </summary>
        public static void CreateMasterAuditReport()
        {
            try
            {
                Excel.Workbook excelBook = XL.App.ActiveWorkbook;
                // The workbook is checked before any dialog appears. If it is rejected, the user
                // sees an error and the method returns before any sheet is added.
                if (BookUtilities.InvalidWorkbook(excelBook))
                {
                    String errMessage = "Valsavo cannot detect a valid active workbook.";
                    String errTitle = "No Workbook Found";
                    Messages.ShowErrMsg(errMessage, errTitle);
                    // MRCO is still called on the rejected workbook reference before returning, as
                    // it is at the end of the normal path.
                    Utilities.MRCO(excelBook);
                    return;
                }

                // Every section flag starts false and the formula format starts at R1C1. A
                // cancelled dialog therefore leaves nothing selected.
                bool cellsValue = false;
                bool circularValue = false;
                bool commentsValue = false;
                bool externalValue = false;
                bool formulasValue = false;
                bool uniqueValue = false;
                btFormulaFormat formulaFormat = btFormulaFormat.FormulaR1C1;
                bool namedRanges = false;
                bool hyperlinks = false;
                bool brokenLinks = false;
                bool checkLinks = false;
                bool propertiesSet = false;
                Valsavo.Forms.frmMasterAuditReport childForm = new Valsavo.Forms.frmMasterAuditReport();
                // Only an OK result copies the dialog's choices. propertiesSet records that an OK
                // happened, so any other dialog result skips all report work below.
                if (childForm.ShowDialog() == DialogResult.OK)
                {
                    propertiesSet = true;
                    cellsValue = childForm.CellReport;
                    circularValue = childForm.CircularRefsReport;
                    externalValue = childForm.ExternalRefsReport;
                    formulasValue = childForm.FormulasReport;
                    uniqueValue = childForm.UniqueFormulas;
                    formulaFormat = childForm.FormulaFormat;
                    namedRanges = childForm.NamedRangesReport;
                    commentsValue = childForm.CommentsReport;
                    hyperlinks = childForm.HyperlinksReport;
                    // brokenLinks and checkLinks only matter to the hyperlink section. Both go to
                    // the list builder there, and brokenLinks also chooses that section's subtitle
                    // and its empty-list message.
                    brokenLinks = childForm.BrokenLinksOnly;
                    checkLinks = childForm.CheckURLs;
                }

                if (propertiesSet)
                {
                    //
                    // Get the longest worksheet name and save to pass into worksheet generation.
                    //

                    var bookShetList = BookUtilities.GetWorksheetNameList(excelBook);
                    // Keeps the running value only when it is strictly longer, so on a tie the
                    // later name wins, and an empty sheet list yields "". For Data, Summary,
                    // Totals2 the trace is: "" gives way to Data; Data gives way to Summary;
                    // Summary (7) does not beat Totals2 (7), so Totals2 is returned.
                    string longestName = bookShetList.Aggregate("", (max, cur) => max.Length > cur.Length ? max : cur);

                    //
                    // Add a new worksheet to the active workbook to receive the pertinent results.
                    //

                    Excel.Worksheet newAuditSheet = BookUtilities.AddNewWorksheet(excelBook, "MasterAuditReport");

                    // A null sheet means the add failed. The else branch then shows an error, and
                    // no title or section is written.
                    if (newAuditSheet != null)
                    {
                        Excel.Range rangeHead = (Excel.Range)newAuditSheet.Range["A1"];
                        // basePR wraps A1 of the report sheet. Each writer turns an item's cell
                        // into an address relative to it, for the link placed on that item's row.
                        ParsedRange basePR = new ParsedRange(rangeHead, false, "");

                        // The title is written once from A1 and receives the longest sheet name of
                        // the audited workbook found above.
                        ReportUtility.OutputTitle(rangeHead, "Master Audit Report", longestName);
                        Utilities.MRCO(rangeHead);

                        // The first section starts at row 3, below the title written from A1.
                        // After each section, currentReportLine moves two rows past the row
                        // returned by GetNextRowNumberAfterUsedRange, so the next section starts
                        // below what is already there. For example, if the helper returns 20 after
                        // the formulas section, the circular references section is anchored at
                        // A22.
                        int currentReportLine = 3;

                        // The unique option from the dialog is passed to the formula list builder
                        // here, while the individual formula report always passes true. Every
                        // master section is given a headerColCount of 5, whereas individual
                        // reports leave it at the default 0.
                        if (formulasValue == true)
                        {
                            //
                            // This option includes a list of formulas for the current workbook.
                            //

                            List<WorksheetFormulaItems> bookFormulas = OpsFormulaReport.GetWorkbookFormulaList(excelBook, uniqueValue);

                            //
                            // Output the formulas and their details to new worksheet.
                            //

                            CreateFormulasReport(bookFormulas, newAuditSheet, basePR, formulaFormat, currentReportLine, 5);
                            // This recompute must follow the writer call, since it reads the used
                            // range the writer has just extended.
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        if (circularValue == true)
                        {
                            //
                            // This option includes a list of circular references for the current workbook.
                            //

                            List<WorksheetCircularReferences> bookCircRefs = OpsErrorChecks.GetWorkbookCircularReferences(excelBook);

                            //
                            // Output the circular reference details to the active worksheet.
                            //

                            CreateCircularReferencesReport(bookCircRefs, newAuditSheet, basePR, currentReportLine, 5);
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        if (externalValue == true)
                        {
                            //
                            // This option includes a list of external formula references which may exist in workbook.
                            //

                            List<WorksheetExternalFormulaReferences> bookExtRefs = OpsErrorChecks.GetWorkbookExternalReferences(excelBook);

                            //
                            // Output the external reference details to the active worksheet.
                            //

                            CreateExternalReferencesReport(bookExtRefs, newAuditSheet, basePR, currentReportLine, 5);
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        if (cellsValue == true)
                        {
                            //
                            // This option includes a list of cell errors for the current workbook.
                            //

                            List<WorksheetCellErrors> bookCellErrors = OpsErrorChecks.GetWorkbookCellErrors(excelBook);

                            //
                            // Output the cell errors and their details to the active worksheet.
                            //

                            CreateCellErrorsReport(bookCellErrors, newAuditSheet, basePR, currentReportLine, 5);
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        // The blank line between the condition and its block has no effect on
                        // which statements the if controls.
                        if (commentsValue == true)

                        {
                            //
                            // This option includes a list of comments for the current workbook.
                            //

                            List<WorksheetComments> bookComments = OpsErrorChecks.GetWorkbookCommentsList(excelBook);

                            //
                            // Output the comments and their details to the active worksheet.
                            //

                            CreateCommentsReport(bookComments, newAuditSheet, basePR, currentReportLine, 5);
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        // The hyperlink list builder gets the added sheet's actual Name here,
                        // rather than the requested name string, together with both link options.
                        if (hyperlinks == true)
                        {
                            //
                            // This option includes a list of hyperlinks for the current workbook.
                            //

                            List<SheetLinks> bookLinks = OpsErrorChecks.GetWorkbookHyperlinksList(excelBook, newAuditSheet.Name, brokenLinks, checkLinks);

                            //
                            // Output the hyperlinks and their details to the active worksheet.
                            //

                            CreateHyperlinkReport(bookLinks, newAuditSheet, basePR, brokenLinks, currentReportLine, 5);
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        // Named ranges are the last section, so the currentReportLine value set
                        // after them is not read again.
                        if (namedRanges == true)
                        {
                            //
                            // This option includes a list of named ranges for the current workbook.
                            //

                            List<NamedRange> allNames = OpsNamedRanges.GetNamedRanges(excelBook);

                            //
                            // Output the named ranges and their details to the active worksheet.
                            //

                            CreateNamedRangeReport(allNames, newAuditSheet, basePR, currentReportLine, 5);
                            currentReportLine = RangeUtilities.GetNextRowNumberAfterUsedRange(newAuditSheet) + 2;
                        }

                        // Columns are fitted once, after all sections are written, so the fitting
                        // covers the whole stacked sheet. The value 8.43 is passed as in the other
                        // reports.
                        ReportUtility.AutofitColumns(newAuditSheet, 8.43);
                        // The report sheet goes through MRCO only on the path where it was added
                        // successfully.
                        Utilities.MRCO(newAuditSheet);
                    }
                    else
                    {
                        String errMessage = "An error occurred when trying to add a report sheet to the current workbook.";
                        String errTitle = "Worksheet Error";
                        Messages.ShowErrMsg(errMessage, errTitle);
                    }
                }
                // Reached both after a written report and after a cancelled dialog. The workbook
                // reference therefore goes through MRCO on every path that does not throw.
                Utilities.MRCO(excelBook);
            }
            catch (Exception exc)
            {
                // Each Create*Report writer catches and logs its own exceptions, so a failing
                // section does not reach this handler and the later sections are still attempted.
                // This handler sees failures from the dialog, the data gathering and the sheet
                // setup.
                Messages.ShowTopLevelErrMessage("Master Audit Report");
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes one report kind, chosen by reportType, onto its own new sheet in two passes. The
        /// first pass collects the data and checks whether it holds anything, showing an
        /// information message if not. The second pass adds the sheet and calls the matching
        /// writer. No sheet is added for empty data. A reportType that matches no branch leaves
        /// reportFound false, so only the final MRCO call runs.
        /// </summary>
        public static void CreateIndividualReport(btReportType reportType)
        {
            try
            {
                Excel.Workbook excelBook = XL.App.ActiveWorkbook;
                if (BookUtilities.InvalidWorkbook(excelBook))
                {
                    String errMessage = "Valsavo cannot detect a valid active workbook.";
                    String errTitle = "No Workbook Found";
                    Messages.ShowErrMsg(errMessage, errTitle);
                    Utilities.MRCO(excelBook);
                    return;
                }

                // Only the list for the requested report is filled in; the others stay null. The
                // null checks in the second pass test these same variables.
                List<WorksheetCellErrors> bookCellErrors = null;
                List<WorksheetCircularReferences> bookCircRefs = null;
                List<WorksheetExternalFormulaReferences> bookExtRefs = null;
                List<WorksheetFormulaItems> bookFormulas = null;
                List<WorksheetComments> bookComments = null;
                List<SheetLinks> bookLinks = null;
                List<NamedRange> bookNames = null;
                string sheetName = "";
                // reportFound is set true only when the chosen data is non-empty. sheetName holds
                // the name requested for the new sheet.
                bool reportFound = false;

                if (reportType == btReportType.CellErrors)
                {
                    //
                    // This option includes a list of cell errors for the current workbook.
                    //

                    bookCellErrors = OpsErrorChecks.GetWorkbookCellErrors(excelBook);
                    // Emptiness is tested with the OpsErrorChecks count helper, the same helper
                    // CreateCellErrorsReport uses for its own empty check.
                    if (OpsErrorChecks.GetWorkbookCellErrorCount(bookCellErrors) > 0)
                    {
                        reportFound = true;
                        sheetName = "CellErrorReport";
                    }
                    else
                    {
                        String infoMessage = "No cell errors were found in the current workbook.";
                        String infoTitle = "No Errors Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }
                else if (reportType == btReportType.CircularReferences)
                {
                    //
                    // This option includes a list of circular references for the current workbook.
                    //

                    bookCircRefs = OpsErrorChecks.GetWorkbookCircularReferences(excelBook);

                    // The circular reference, external reference, comment and hyperlink branches
                    // follow the same pattern. Each tests its own count helper, sets the sheet
                    // name only when data exists, and otherwise shows a type-specific information
                    // message.
                    if (OpsErrorChecks.GetWorkbookCircRefCount(bookCircRefs) > 0)
                    {
                        reportFound = true;
                        sheetName = "CircRefReport";
                    }
                    else
                    {
                        String infoMessage = "No circular reference errors were found in the current workbook.";
                        String infoTitle = "No Errors Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }
                else if (reportType == btReportType.ExternalReferences)
                {
                    //
                    // This option includes a list of external formula references which may exist in workbook.
                    //

                    bookExtRefs = OpsErrorChecks.GetWorkbookExternalReferences(excelBook);

                    if (OpsErrorChecks.GetWorkbookExtRefCount(bookExtRefs) > 0)
                    {
                        reportFound = true;
                        sheetName = "ExtRefReport";
                    }
                    else
                    {
                        String infoMessage = "No external references were found in the current workbook.";
                        String infoTitle = "No External References Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }
                else if (reportType == btReportType.Formulas)
                {
                    //
                    // This option includes a list of formulas for the current workbook.
                    //

                    bookFormulas = OpsFormulaReport.GetWorkbookFormulaList(excelBook, true);

                    // Here the list's own Count is tested, which is the number of entries returned
                    // rather than a per-cell total. Formulas are gathered with the unique option
                    // set to true.
                    if (bookFormulas.Count > 0)
                    {
                        reportFound = true;
                        sheetName = "FormulaReport";
                    }
                    else
                    {
                        String infoMessage = "No formulas were found in the current workbook.";
                        String infoTitle = "No Formulas Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }
                else if (reportType == btReportType.Comments)
                {
                    //
                    // This option includes a list of comments for the current workbook.
                    //

                    bookComments = OpsErrorChecks.GetWorkbookCommentsList(excelBook);

                    if (OpsErrorChecks.GetWorkbookCommentCount(bookComments) > 0)
                    {
                        reportFound = true;
                        sheetName = "CommentReport";
                    }
                    else
                    {
                        String infoMessage = "No comments were found in the current workbook.";
                        String infoTitle = "No Comments Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }
                else if (reportType == btReportType.Hyperlinks)
                {
                    //
                    // This option includes a list of hyperlinks for the current workbook.
                    //

                    sheetName = "LinkReport";
                    // sheetName is assigned before the list is built because it is passed to
                    // GetWorkbookHyperlinksList, and the same string is later requested for the
                    // new sheet. Both link options are false, so the writer below receives
                    // brokenLinksOnly false and uses the plain Hyperlinks subtitle.
                    bookLinks = OpsErrorChecks.GetWorkbookHyperlinksList(excelBook, sheetName, false, false);

                    if (OpsErrorChecks.GetWorkbookHyperlinkCount(bookLinks) > 0)
                    {
                        reportFound = true;
                    }
                    else
                    {
                        String infoMessage = "No hyperlinks were found in the current workbook.";
                        String infoTitle = "No Hyperlinks Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }
                else if (reportType == btReportType.NamedRanges)
                {
                    //
                    // This option includes a list of named ranges for the current workbook.
                    //

                    sheetName = "NamesReport";
                    bookNames = OpsNamedRanges.GetNamedRanges(excelBook);

                    // Named ranges are also judged by the list's Count. Their sheet name is set
                    // before the check, which has no effect when nothing is found.
                    if (bookNames.Count > 0)
                    {
                        reportFound = true;
                    }
                    else
                    {
                        String infoMessage = "No Named Ranges were found in the current workbook.";
                        String infoTitle = "No Named Ranges Found";
                        Messages.ShowInfoMsg(infoMessage, infoTitle);
                    }
                }

                if (reportFound == true)
                {
                    // The sheet is requested under the name picked in the first pass. A null
                    // result skips all writing silently, without the error message the master
                    // report shows.
                    Excel.Worksheet newAuditSheet = BookUtilities.AddNewWorksheet(excelBook, sheetName);

                    if (newAuditSheet != null)
                    {
                        Excel.Range rangeHead = (Excel.Range)newAuditSheet.Range["A1"];
                        // Unlike the master report, no title is written and rangeHead goes through
                        // MRCO right after basePR is built. Each writer below gets the default
                        // start row 1 and headerColCount 0, so its subtitle is anchored at A1.
                        ParsedRange basePR = new ParsedRange(rangeHead, false, "");
                        Utilities.MRCO(rangeHead);

                        // The second pass dispatches on reportType again. reportFound is set only
                        // inside the branch that assigned the matching list, and each null check
                        // tests that same list before the writer is called.
                        if (reportType == btReportType.CellErrors)
                        {
                            if (bookCellErrors != null)
                            {
                                //
                                // Output the cell errors and their details to new worksheet.
                                //

                                CreateCellErrorsReport(bookCellErrors, newAuditSheet, basePR);
                            }
                        }
                        else if (reportType == btReportType.CircularReferences)
                        {
                            if (bookCircRefs != null)
                            {
                                //
                                // Output the circular reference details to the active worksheet.
                                //

                                CreateCircularReferencesReport(bookCircRefs, newAuditSheet, basePR);
                            }
                        }
                        else if (reportType == btReportType.ExternalReferences)
                        {
                            if (bookExtRefs != null)
                            {
                                //
                                // Output the external reference details to the active worksheet.
                                //

                                CreateExternalReferencesReport(bookExtRefs, newAuditSheet, basePR);
                            }
                        }
                        else if (reportType == btReportType.Formulas)
                        {
                            if (bookFormulas != null)
                            {
                                //
                                // Output the formulas and their details to new worksheet.
                                //

                                CreateFormulasReport(bookFormulas, newAuditSheet, basePR);
                            }
                        }
                        else if (reportType == btReportType.Comments)
                        {
                            if (bookComments != null)
                            {
                                //
                                // Output the comments and their details to the active worksheet.
                                //

                                CreateCommentsReport(bookComments, newAuditSheet, basePR);
                            }
                        }
                        else if (reportType == btReportType.Hyperlinks)
                        {
                            if (bookLinks != null)
                            {
                                //
                                // Output the hyperlinks and their details to the active worksheet.
                                //

                                CreateHyperlinkReport(bookLinks, newAuditSheet, basePR, false);
                            }
                        }
                        else if (reportType == btReportType.NamedRanges)
                        {
                            if (bookNames != null)
                            {
                                //
                                // Output the named ranges and their details to the active worksheet.
                                //

                                CreateNamedRangeReport(bookNames, newAuditSheet, basePR);
                            }
                        }

                        // Fitting runs after the single section is written, with the same
                        // arguments as the master report.
                        ReportUtility.AutofitColumns(newAuditSheet, 8.43);
                        Utilities.MRCO(newAuditSheet);
                    }
                }
                Utilities.MRCO(excelBook);
            }
            catch (Exception exc)
            {
                // Failures here are only logged. Unlike the master and comparison reports, no
                // message is shown to the user.
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes a cell errors section with the headings Sheet, Cell and Error Description, then
        /// one row per CellError. Rows are grouped by sheet in list order, and each row links to
        /// the erring cell. The rowNum argument only fixes the anchor cell. Any exception is logged
        /// here and the section stops at the failing step, so the caller never sees it.
        /// </summary>
        public static void CreateCellErrorsReport(List<WorksheetCellErrors> bookCellErrors,
            Excel.Worksheet reportSheet, ParsedRange baseParsedRange, int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the bookCellErrors list and outputs the data to a new worksheet.
            // Report contents are output beginning at column A of row rowNum.
            // bookCellErrors is the list of WorksheetCellErrors objects which contains all of the cell error data.

            try
            {
                // For example, a rowNum of 22 anchors the section at A22, while the default of 1
                // anchors it at A1.
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                ReportUtility.OutputSubtitle(rangeHead, "Cell Errors Report");

                List<string> valueList = new List<string>() { "Sheet", "Cell", "Error Description" };
                // From here on, rowNum is the row index handed to ReportUtility together with
                // rangeHead. Headings therefore go at index 1 and the first item at index 2,
                // whatever sheet row the section starts on.
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                // When the total is zero, a single message row is written under the headings in
                // place of items. The hyperlinks collection is not fetched in that case.
                if (OpsErrorChecks.GetWorkbookCellErrorCount(bookCellErrors) == 0)
                {
                    //
                    // Output message which shows that no cell errors were detected.
                    //

                    List<string> message = new List<string>() { "No cell errors found" };
                    ReportUtility.OutputContentRow(rangeHead, rowNum, message);
                }
                else
                {
                    //
                    // Output the cell error details to the active worksheet.
                    //
                    Excel.Hyperlinks sheetHyperlinks = reportSheet.Hyperlinks;

                    // Sheets are written in list order. A sheet with an empty CellErrorList
                    // produces no row, so its name never appears.
                    foreach (WorksheetCellErrors sheetErrors in bookCellErrors)
                    {
                        bool firstPass = true;

                        foreach (CellError ce in sheetErrors.CellErrorList)
                        {
                            string sName = "";
                            // firstPass resets for each sheet, so the sheet name fills the Sheet
                            // column only on the group's first row and later rows of that sheet
                            // leave it empty.
                            if (firstPass == true)
                            {
                                sName = sheetErrors.SheetName;
                                firstPass = false;
                            }
                            string computedCell = ce.CellParsedRange.MinimalAddress;
                            // The Cell column shows the cell's minimal address, while the link
                            // target is built relative to A1 of the report sheet through
                            // baseParsedRange.
                            string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(ce.CellParsedRange);

                            List<string> cellErrorValue = new List<string>()
                                { sName, computedCell, ce.ErrorDescription};
                            ReportUtility.OutputContentRow(rangeHead, rowNum, cellErrorValue);
                            // The link goes on column index 1 of the row just written.
                            // sheetHyperlinks is fetched once before the loop and reused for every
                            // row.
                            ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 1, cellLinkAddress);
                            rowNum += 1;
                        }
                    }
                    // MRCO on sheetHyperlinks happens only in this branch, the only one that
                    // fetched it.
                    Utilities.MRCO(sheetHyperlinks);
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Uses the same layout and row grouping as the cell errors section, with a Formula column
        /// taken from each circular reference.
        /// </summary>
        public static void CreateCircularReferencesReport(List<WorksheetCircularReferences> bookCircRefs, Excel.Worksheet reportSheet,
            ParsedRange baseParsedRange, int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the bookCircRefs list and outputs the data to a new worksheet.
            // Report contents are output beginning at column A of row rowNum.
            // bookCircRefs is the list of WorksheetCircularReferences objects which contains all of the circular reference data.

            try
            {
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                ReportUtility.OutputSubtitle(rangeHead, "Circular References Report");

                List<string> valueList = new List<string>() { "Sheet", "Cell", "Formula" };
                // As in the other writers, the anchor is already fixed, so rowNum restarts as an
                // index relative to rangeHead.
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                // The empty check uses the same count helper as CreateIndividualReport, so that
                // path never reaches this message.
                if (OpsErrorChecks.GetWorkbookCircRefCount(bookCircRefs) == 0)
                {
                    //
                    // Output message which shows that no circular referencess were detected.
                    //

                    List<string> message = new List<string>() { "No circular references found" };
                    ReportUtility.OutputContentRow(rangeHead, rowNum, message);
                }
                else
                {
                    //
                    // Output the circular reference details to the active worksheet.
                    //

                    Excel.Hyperlinks sheetHyperlinks = reportSheet.Hyperlinks;

                    foreach (WorksheetCircularReferences sheetRefs in bookCircRefs)
                    {
                        bool firstPass = true;

                        // The sheet name appears only on each sheet's first reference; every
                        // reference gets its own row and link.
                        foreach (CircularReferenceError cr in sheetRefs.SheetCircRefList)
                        {
                            string sName = "";
                            if (firstPass == true)
                            {
                                sName = sheetRefs.SheetName;
                                firstPass = false;
                            }
                            string computedCell = cr.CellParsedRange.MinimalAddress;
                            string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(cr.CellParsedRange);

                            List<string> cellErrorValue = new List<string>()
                                { sName, computedCell, cr.Formula};
                            ReportUtility.OutputContentRow(rangeHead, rowNum, cellErrorValue);
                            ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 1, cellLinkAddress);
                            rowNum += 1;
                        }
                    }
                    Utilities.MRCO(sheetHyperlinks);
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes the comments section with the columns Sheet, Cell, Value, Formula (R1C1) and
        /// Comment Text. Beyond the shared layout, each row also sets the number format of its
        /// value cell from the commented cell's own format.
        /// </summary>
        public static void CreateCommentsReport(List<WorksheetComments> bookComments, Excel.Worksheet reportSheet,
            ParsedRange baseParsedRange, int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the bookComments list and outputs the data to a new worksheet.
            // Report contents are output beginning at column A of row rowNum.
            // bookComments is the list of WorksheetComments objects which contains all of the comments data.

            try
            {
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                ReportUtility.OutputSubtitle(rangeHead, "Comments Report");

                List<string> valueList = new List<string>() { "Sheet", "Cell", "Value",
                    "Formula (R1C1)", "Comment Text"};
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                // With no comments, the message row replaces the items, and no number formats or
                // links are set.
                if (OpsErrorChecks.GetWorkbookCommentCount(bookComments) == 0)
                {
                    //
                    // Output message which shows that no comments were detected.
                    //

                    List<string> message = new List<string>() { "No comments found" };
                    ReportUtility.OutputContentRow(rangeHead, rowNum, message);
                }
                else
                {
                    //
                    // Output the comment details to the active worksheet.
                    //
                    Excel.Hyperlinks sheetHyperlinks = reportSheet.Hyperlinks;

                    foreach (WorksheetComments sheetComments in bookComments)
                    {
                        bool firstPass = true;

                        foreach (CommentItem ci in sheetComments.CommentList)
                        {
                            string sName = "";
                            if (firstPass == true)
                            {
                                sName = sheetComments.SheetName;
                                firstPass = false;
                            }
                            string computedCell = ci.CellParsedRange.MinimalAddress;
                            string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(ci.CellParsedRange);

                            string addrFormula = "";
                            // The formula column stays empty for cells without a formula. When a
                            // formula is present it is always in R1C1 form, matching the heading,
                            // whatever format the master dialog chose for the formulas section.
                            if (ci.HasFormula == true)
                            {
                                addrFormula = ci.FormulaR1C1;
                            }
                            // Here the Cell column is filled from ci.CellAddress.
                            List<string> cellErrorValue = new List<string>()
                                { sName, ci.CellAddress, ci.CellValue, addrFormula, ci.CommentText};
                            ReportUtility.OutputContentRow(rangeHead, rowNum, cellErrorValue);
                            // The link goes on column index 1 and the number format on index 2,
                            // both on the same row before rowNum advances.
                            ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 1, cellLinkAddress);

                            //
                            // Make sure the number format for the value is set so it displays properly.
                            //

                            ReportUtility.SetCellNumberFormat(rangeHead, rowNum, 2, ci.CellNumberFormat);
                            rowNum += 1;
                        }
                    }
                    Utilities.MRCO(sheetHyperlinks);
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes the external references section. References whose ReferenceType is None are
        /// skipped. Because firstPass only changes inside that filter, the sheet name lands on the
        /// first written row of a sheet, not on its first list entry. A sheet whose entries are all
        /// None produces no rows.
        /// </summary>
        public static void CreateExternalReferencesReport(List<WorksheetExternalFormulaReferences> bookExtRefs, Excel.Worksheet reportSheet,
            ParsedRange baseParsedRange, int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the bookExtRefs list and outputs the data to a new worksheet.
            // Report contents are output beginning at column A of row rowNum.
            // bookExtRefs is the list of WorksheetExternalFormulaReferences objects which contains all of the external formula reference data.

            try
            {
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                ReportUtility.OutputSubtitle(rangeHead, "External Formula References Report");

                List<string> valueList = new List<string>() { "Sheet", "Cell", "Formula" };
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                if (OpsErrorChecks.GetWorkbookExtRefCount(bookExtRefs) == 0)
                {
                    //
                    // Output message which shows that no external references were detected.
                    //

                    List<string> message = new List<string>() { "No external references found" };
                    ReportUtility.OutputContentRow(rangeHead, rowNum, message);
                }
                else
                {
                    //
                    // Output the external reference details to the active worksheet.
                    //

                    Excel.Hyperlinks sheetHyperlinks = reportSheet.Hyperlinks;

                    foreach (WorksheetExternalFormulaReferences sheetRefs in bookExtRefs)
                    {
                        bool firstPass = true;

                        foreach (ExternalFormulaReference er in sheetRefs.SheetExternalRefList)
                        {
                            // For example, with a sheet whose entries are None followed by two
                            // other types, the second entry's row carries the sheet name and the
                            // third row leaves the Sheet column empty.
                            if (er.ReferenceType != btExternalReferenceType.None)
                            {
                                string sName = "";
                                if (firstPass == true)
                                {
                                    sName = sheetRefs.SheetName;
                                    firstPass = false;
                                }
                                string computedCell = er.CellParsedRange.MinimalAddress;
                                string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(er.CellParsedRange);

                                List<string> cellErrorValue = new List<string>()
                                    { sName, computedCell, er.Formula};
                                ReportUtility.OutputContentRow(rangeHead, rowNum, cellErrorValue);
                                ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 1, cellLinkAddress);
                                rowNum += 1;
                            }
                        }
                    }
                    Utilities.MRCO(sheetHyperlinks);
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes the formulas section with the columns Sheet, Cell, Formula, Cell Locked and Is
        /// Array. formulaFormat chooses which of four formula strings fills the Formula column and
        /// defaults to R1C1. Items with a null or empty Formula are skipped. As with external
        /// references, the sheet name goes on the first written row of each sheet.
        /// </summary>
        public static void CreateFormulasReport(List<WorksheetFormulaItems> bookFormulas, Excel.Worksheet reportSheet,
            ParsedRange baseParsedRange, btFormulaFormat formulaFormat = btFormulaFormat.FormulaR1C1,
            int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the bookFormulas list and outputs the data to a new worksheet.
            // Report contents are output beginning at column A of row rowNum.
            // bookFormulas is the list of WorksheetFormulaItems objects which contains all of the formula data

            try
            {
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                ReportUtility.OutputSubtitle(rangeHead, "Formulas Report");

                List<string> valueList = new List<string>() { "Sheet", "Cell", "Formula",
                         "Cell Locked", "Is Array"};
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                // Emptiness is judged by the list's Count. A list whose entries hold only items
                // with empty formulas therefore writes headings and no rows, rather than the
                // message.
                if (bookFormulas.Count == 0)
                {
                    //
                    // Output message which shows that no formulas were detected.
                    //

                    List<string> message = new List<string>() { "No formulas found" };
                    ReportUtility.OutputContentRow(rangeHead, rowNum, message);
                }
                else
                {
                    //
                    // Output the formulas and their details to the active worksheet.
                    //
                    Excel.Hyperlinks sheetHyperlinks = reportSheet.Hyperlinks;

                    foreach (WorksheetFormulaItems wfi in bookFormulas)
                    {
                        bool firstPass = true;

                        foreach (FormulaItem fi in wfi.FormulaItemList)
                        {
                            // The skip test reads Formula, the A1 form, whatever format is
                            // displayed, so the same items are skipped for every formulaFormat.
                            if (!String.IsNullOrEmpty(fi.Formula))
                            {
                                string sName = "";
                                if (firstPass == true)
                                {
                                    sName = wfi.SheetName;
                                    firstPass = false;
                                }
                                string computedCell = fi.CellParsedRange.MinimalAddress;
                                string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(fi.CellParsedRange);

                                // Booleans are written as the strings True and False, not as Excel
                                // booleans.
                                string strArray = (fi.IsArrayFormula == true ? "True" : "False");
                                string strLock = (fi.CellLocked == true ? "True" : "False");
                                string strFormula;
                                // FormulaR1C1, FormulaR1C1Local and FormulaLocal each map to their
                                // own property. Any other formulaFormat value falls through to the
                                // A1 Formula property.
                                if (formulaFormat == btFormulaFormat.FormulaR1C1)
                                    strFormula = fi.FormulaR1C1;
                                else if (formulaFormat == btFormulaFormat.FormulaR1C1Local)
                                    strFormula = fi.FormulaR1C1Local;
                                else if (formulaFormat == btFormulaFormat.FormulaLocal)
                                    strFormula = fi.FormulaLocal;
                                else
                                    strFormula = fi.Formula;

                                List<string> formulaValue = new List<string>()
                                    { sName, computedCell, strFormula, strLock, strArray};
                                ReportUtility.OutputContentRow(rangeHead, rowNum, formulaValue);
                                ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 1, cellLinkAddress);
                                rowNum += 1;
                            }
                        }
                    }
                    Utilities.MRCO(sheetHyperlinks);
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes the hyperlinks section with the columns Sheet, Cell and Hyperlink, the last
        /// showing each link's target address. brokenLinksOnly filters nothing here; it only
        /// chooses the subtitle and the empty-list message. The list passed in must therefore
        /// already hold only the links to report.
        /// </summary>
        public static void CreateHyperlinkReport(List<SheetLinks> bookLinks, Excel.Worksheet reportSheet,
            ParsedRange baseParsedRange, bool brokenLinksOnly, int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the bookLinks list and outputs the data to a new worksheet.
            // Report contents are output beginning at column A of row rowNum.
            // bookLinks is the list of SheetLinks objects which contains all of the link data.
            // brokenLinksOnly indicates if only broken hyperlinks or all hyperlinks are being reported

            try
            {
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                if (brokenLinksOnly == true)
                {
                    ReportUtility.OutputSubtitle(rangeHead, "Broken Hyperlinks Report");
                }
                else
                {
                    ReportUtility.OutputSubtitle(rangeHead, "Hyperlinks Report");
                }

                List<string> valueList = new List<string>() { "Sheet", "Cell",
                        "Hyperlink" };
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                // The empty check uses the same count helper as CreateIndividualReport. The
                // message wording follows brokenLinksOnly.
                if (OpsErrorChecks.GetWorkbookHyperlinkCount(bookLinks) == 0)
                {
                    //
                    // Output message which shows that no hyperlinks were detected.
                    //
                    List<string> message;
                    if (brokenLinksOnly == true)
                    {
                        message = new List<string>() { "No broken hyperlinks found" };
                    }
                    else
                    {
                        message = new List<string>() { "No hyperlinks found" };
                    }
                    ReportUtility.OutputContentRow(rangeHead, rowNum, message);
                }
                else
                {
                    //
                    // Output the hyperlinks and their details to the active worksheet.
                    //
                    Excel.Hyperlinks sheetHyperlinks = reportSheet.Hyperlinks;

                    foreach (SheetLinks sheetLinks in bookLinks)
                    {
                        bool firstPass = true;

                        // As in the other writers, the name goes only on a sheet's first link, and
                        // a sheet with no links adds no row.
                        foreach (LinkItem li in sheetLinks.LinkItems)
                        {
                            string sName = "";
                            if (firstPass == true)
                            {
                                sName = sheetLinks.SheetName;
                                firstPass = false;
                            }
                            string computedCell = li.CellParsedRange.MinimalAddress;
                            string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(li.CellParsedRange);

                            List<string> cellErrorValue = new List<string>()
                                { sName, computedCell, li.TargetAddress};
                            ReportUtility.OutputContentRow(rangeHead, rowNum, cellErrorValue);
                            ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 1, cellLinkAddress);
                            rowNum += 1;
                        }
                    }
                    Utilities.MRCO(sheetHyperlinks);
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Writes the named ranges section with the columns Name, Parent, RefersTo, Has Error and
        /// Hidden. Unlike the other sections it has no empty-list message and sets no links, so an
        /// empty list leaves only the subtitle and headings. A null list throws in the foreach, and
        /// the exception is logged by the catch below.
        /// </summary>
        public static void CreateNamedRangeReport(List<NamedRange> namedRanges, Excel.Worksheet reportSheet,
            ParsedRange baseParsedRange, int rowNum = 1, int headerColCount = 0)
        {
            // This method takes the namedRanges list and outputs the data to a new worksheet.
            // Report contents are output beginning at the startCell location.
            // namedRanges is the list of NamedRange objects which contains all of the name data.

            try
            {
                string startCell = "A" + rowNum;
                Excel.Range rangeHead = reportSheet.Range[startCell];
                ReportUtility.OutputSubtitle(rangeHead, "Named Ranges Report");

                List<string> valueList = new List<string>() { "Name", "Parent",
                            "RefersTo", "Has Error", "Hidden" };
                rowNum = 1;
                ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, headerColCount);
                rowNum += 1;

                // Rows follow list order with no sheet grouping, and the Parent column is filled
                // from Scope.
                foreach (NamedRange namedReference in namedRanges)
                {
                    // Hidden is the inverse of Visible: a name whose Visible is false shows True,
                    // and one whose Visible is true shows False.
                    string strHidden = (namedReference.Visible == false ? "True" : "False");
                    string strError = (namedReference.HasError == true ? "True" : "False");

                    List<string> listNames = new List<string>()
                        { namedReference.Name, namedReference.Scope, namedReference.RefersTo, strError, strHidden};
                    ReportUtility.OutputContentRow(rangeHead, rowNum, listNames);
                    rowNum += 1;
                }
                Utilities.MRCO(rangeHead);
            }
            catch (Exception exc)
            {
                EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Lets the user pick two worksheets among the open workbooks, runs
        /// OpsCompareSheets.PerformComparison, and writes one row per changed cell onto a new sheet
        /// in the second workbook. No sheet is added when the dialog is not confirmed or when no
        /// differences are found. Exceptions that reach the outer handler show a top-level message
        /// for this report and are logged.
        /// </summary>
        public static void CreateWorksheetComparisonReport()
        {
            try
            {
                //
                // Get the list of all spreadsheets which are currently open.
                //

                List<BookAndSheetItems> bookList = BookUtilities.GetBookAndSheetItemsList();
                // The active workbook and sheet names are handed to the dialog together with the
                // list of open workbooks and their sheets.
                string currentWorkbook = BookUtilities.GetActiveWorkbookName();
                string currentWorksheet = BookUtilities.GetActiveWorksheetName();

                //
                // Get the properties for the workbook comparison.
                //

                SheetCompareProperties compSheets = new SheetCompareProperties();
                // compSheets starts as a new object and is replaced by the form's value only on
                // OK. The null check below covers a null value coming back from the form.
                bool propertiesSet = false;
                Valsavo.Forms.frmCompareWorksheetsReport childForm = new Valsavo.Forms.frmCompareWorksheetsReport(bookList,
                    currentWorkbook, currentWorksheet);
                if (childForm.ShowDialog() == DialogResult.OK)
                {
                    propertiesSet = true;
                    compSheets = childForm.SheetCompareProperties;
                }

                if (propertiesSet == true && compSheets != null)
                {
                    // true is passed as PerformComparison's second argument. A null or empty
                    // result shows an information message instead of a report.
                    List<ChangedCell> changedCells = OpsCompareSheets.PerformComparison(compSheets, true);
                    if (changedCells != null && changedCells.Count > 0)
                    {
                        // Book 2 is looked up by the name held in the settings. If it cannot be
                        // found, the user sees an error that includes that name.
                        Excel.Workbook twoBook = BookUtilities.GetBookFromName(compSheets.Book2Name);

                        if (twoBook != null)
                        {

                            //
                            // Get the longest worksheet name to pass to formatting routine.
                            //

                            var bookShetList = BookUtilities.GetWorksheetNameList(twoBook);
                            // Same tie rule as in the master report: the later of two equally long
                            // names wins. Here it runs over the sheets of book 2, which receives
                            // the report.
                            string longestName = bookShetList.Aggregate("", (max, cur) => max.Length > cur.Length ? max : cur);

                            //
                            // Add a new worksheet to book 2.
                            //

                            Excel.Worksheet newAuditSheet = BookUtilities.AddNewWorksheet(twoBook, "WorksheetCompare");
                            if (newAuditSheet != null)
                            {
                                // The report sheet is activated before anything is written to it.
                                newAuditSheet.Activate();

                                XLSpeed workSpeed = new XLSpeed();
                                try
                                {
                                    // Triggers are suspended for the whole write and resumed in
                                    // the finally block. ResumeTriggers therefore runs even when
                                    // an output call throws, and the exception then continues to
                                    // the outer handler.
                                    workSpeed.SuspendTriggers();
                                    Excel.Hyperlinks sheetHyperlinks = newAuditSheet.Hyperlinks;
                                    Excel.Range rangeHead = (Excel.Range)newAuditSheet.Range["A1"];
                                    ParsedRange baseParsedRange = new ParsedRange(rangeHead, false, "");

                                    //
                                    // Output the changed cells and their details to the active worksheet.
                                    //

                                    int rowNum = 5;

                                    //
                                    // Output the heading row.
                                    //

                                    List<string> valueList = new List<string>() { "Cell", "Change Type (s)",
                                            "Worksheet 1", "Worksheet 2" };
                                    // The headings are passed with row 5 against rangeHead at A1,
                                    // and the changes follow from 6. Rows 3 and 4 are filled
                                    // directly after the loop with the two sheet descriptions.
                                    ReportUtility.OutputHeadings(rangeHead, valueList, rowNum, 0);
                                    rowNum += 1;

                                    foreach (ChangedCell cc in changedCells)
                                    {
                                        // Each link points at the changed cell in worksheet 2
                                        // (Cell2ParsedRange), relative to A1 of the report sheet,
                                        // which is also in book 2.
                                        string cellLinkAddress = baseParsedRange.GetMinimalRelativeAddress(cc.Cell2ParsedRange);
                                        List<string> cellErrorValue = new List<string>()
                                            { cc.Address, cc.ChangeDesc, cc.Value1, cc.Value2};
                                        ReportUtility.OutputContentRow(rangeHead, rowNum, cellErrorValue);
                                        // The link goes on column index 0, whereas the audit
                                        // writers pass 1.
                                        ReportUtility.SetCellLink(rangeHead, sheetHyperlinks, rowNum, 0, cellLinkAddress);
                                        rowNum += 1;
                                    }

                                    //
                                    // Output the details of the compare process.
                                    //

                                    Excel.Range sheetRange = (Excel.Range)newAuditSheet.Range["A3"];
                                    sheetRange.Value2 = "Worksheet 1:";
                                    Utilities.MRCO(sheetRange);
                                    Excel.Range sheetName = (Excel.Range)newAuditSheet.Range["B3"];
                                    // Each side is labelled as the book name in brackets followed
                                    // by the sheet name, for example [Budget.xlsx]Q1.
                                    sheetName.Value2 = ("[" + compSheets.Book1Name + "]" + compSheets.Sheet1Name);
                                    Utilities.MRCO(sheetName);
                                    Excel.Range sheetRange2 = (Excel.Range)newAuditSheet.Range["A4"];
                                    sheetRange2.Value2 = "Worksheet 2:";
                                    Utilities.MRCO(sheetRange2);
                                    Excel.Range sheetName2 = (Excel.Range)newAuditSheet.Range["B4"];
                                    sheetName2.Value2 = ("[" + compSheets.Book2Name + "]" + compSheets.Sheet2Name);
                                    Utilities.MRCO(sheetName2);

                                    // Here columns are fitted before the title is written, the
                                    // reverse of the master report, where the title comes first.
                                    ReportUtility.AutofitColumns(newAuditSheet, 8.43);

                                    // longestName comes from book 2's sheets, the workbook that
                                    // holds this report.
                                    ReportUtility.OutputTitle(rangeHead, "Worksheet Comparison Report", longestName);

                                    Utilities.MRCO(rangeHead);
                                    Utilities.MRCO(sheetHyperlinks);

                                }
                                finally
                                {
                                    workSpeed.ResumeTriggers();
                                }
                                // The sheet goes through MRCO after triggers are resumed, and only
                                // when the add succeeded.
                                Utilities.MRCO(newAuditSheet);
                            }

                            // Book 2 goes through MRCO whether or not its report sheet could be
                            // added.
                            Utilities.MRCO(twoBook);
                        }
                        else
                        {
                            // Error in accessing workbook
                            Messages.ShowErrMsg("An error occurred when try to access" + compSheets.Book2Name, "Workbook Error");
                        }
                    }
                    else
                    {
                        //  No results - output a message
                        Messages.ShowInfoMsg("No differences were detected between the two spreadsheets", "Spreadsheet Compare");
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions from the dialog, the comparison, the sheet setup, or the write after
                // triggers are resumed all arrive here.
                Messages.ShowTopLevelErrMessage("Worksheet Comparison Report");
                EventLogger.LogEvent(exc);
            }
        }
    }
}
