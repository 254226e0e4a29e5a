/*
 * Runs the user-facing favorites actions against the Excel object model: bookmarking the selected
 * range of a saved workbook, removing or reopening such bookmarks, and keeping a list of named
 * R1C1 formulas that can be written into the selection. Every change to the shared
 * FavoritesCollection is followed by DataAccessXML.SaveFavorites, so the list in memory and the
 * saved copy normally move together. The dialogs collect titles, groups and descriptions, while
 * these methods validate the Excel state first and show a message box when it does not fit.
 * Exceptions are logged through EventLogger rather than passed to the caller.
 */
using System;
using System.Collections.Generic;
using Valsavo.Forms;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class OpsFavorites
    {
        public static bool AddFavorite(FavoritesCollection favorites)
        {
            if (favorites == null)
                return false;

            // Becomes true only after the new favorite has been added and saved, so a cancelled
            // dialog, a warning message or any exception all return false.
            bool id = false;

            try
            {
                Microsoft.Office.Interop.Excel.Range range = ComHelper.GetSelectedRange();

                if (range != null)
                {
                    ParsedRange pr = new ParsedRange(range, false, "");

                    // A workbook whose full name equals its bare name is treated as never saved,
                    // because there would be no file path to reopen later.
                    if (pr.BookFullName != pr.BookName)
                    {
                        // The using statement covers only the following if statement, so the
                        // dialog is disposed once its result has been read.
                        using (frmAddFavorite f = new frmAddFavorite(pr, favorites.Groups))

                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Favorite favorite = new Favorite();
                            favorite.Title = f.Title;
                            favorite.BookName = f.BookName;
                            favorite.FilePath = pr.BookFullName;
                            favorite.RangeAddress = f.RangeAddress;
                            favorite.SheetName = f.SheetName;

                            // Groups are matched by exact, case-sensitive name, and the favorite
                            // joins the first match. A name with no match creates a new group that
                            // is appended to the end of the collection.
                            string groupName = f.GroupName;
                            bool foundGroup = false;
                            foreach (FavoritesGroup group in favorites.Groups)
                            {
                                if (group.GroupName == groupName)
                                {
                                    group.FavoritesList.Add(favorite);
                                    foundGroup = true;
                                    break;
                                }
                            }

                            if (!foundGroup)
                            {
                                FavoritesGroup newGroup = new FavoritesGroup();
                                newGroup.GroupName = groupName;
                                newGroup.FavoritesList.Add(favorite);
                                favorites.Groups.Add(newGroup);
                            }

                            DataAccessXML.SaveFavorites(favorites);
                            // If SaveFavorites throws, the favorite is already in the in-memory
                            // group but this line is skipped, so the caller gets false.
                            id = true;
                        }
                    }
                    else
                    {
                        string msg = "Please save the Excel file before trying to add it to the Favorites.";
                        string header = "Unsaved File";
                        Messages.ShowInfoMsg(msg, header);
                    }
                }
                else
                {
                    string msg = "There is no range selected. The favorites tool currently only works with ranges. If you want to favorite a chart, shape, or other object, try selecting a range next to it.";
                    string header = @"No Range Detected";
                    Messages.ShowInfoMsg(msg, header);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return id;
        }

        public static void RemoveFavorite(FavoritesCollection favorites, Favorite favorite)
        {
            if (favorites == null || favorite == null)
                return;

            try
            {
                // Only the first favorite that matches under FavoritesEqual is removed. Both loops
                // stop right after the removal, so neither enumeration continues over the changed
                // list.
                bool deleted = false;
                foreach (FavoritesGroup group in favorites.Groups)
                {
                    foreach (Favorite existing in group.FavoritesList)
                    {
                        if (FavoritesEqual(favorite, existing))
                        {
                            group.FavoritesList.Remove(existing);
                            deleted = true;
                        }

                        if (deleted)
                            break;
                    }

                    if (deleted)
                    {
                        // A group left with no favorites is dropped too, so no empty groups are
                        // kept in the collection.
                        if (group.FavoritesList.Count == 0)
                            favorites.Groups.Remove(group);

                        break;
                    }
                }

                // Saves even when nothing matched.
                DataAccessXML.SaveFavorites(favorites);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public static void OpenFavorite(Favorite favorite)
        {
            try
            {
                // The file must still exist on disk. A null favorite throws here, and the
                // exception is caught and logged below.
                if (!String.IsNullOrEmpty(favorite.FilePath) && System.IO.File.Exists(favorite.FilePath))
                {
                    Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                    Microsoft.Office.Interop.Excel.Workbook srcBook;
                    int count = books.Count;
                    bool foundSheet = false;

                    // Excel collections are 1-based. A workbook that is already open is reused
                    // only when both its name and its full path match the favorite.
                    for (int c = 1; c <= count; c++)
                    {
                        srcBook = books[c];
                        if (srcBook.Name == favorite.BookName && srcBook.FullName == favorite.FilePath)
                        {
                            foundSheet = true;
                            srcBook.Activate();
                            ActivateSheetAndSelectRange(srcBook, favorite);
                        }

                        Utilities.MRCO(srcBook);

                        // The workbook is passed to MRCO before the loop breaks, so this happens
                        // on every pass, including the matching one.
                        if (foundSheet)
                            break;
                    }

                    if (!foundSheet)
                    {
                        // Opens the file for editing, with ReadOnly false and Editable true, and
                        // adds it to the recent-files list. The remaining arguments are left at
                        // their defaults or empty.
                        Microsoft.Office.Interop.Excel.Workbook newBook = books.Open(favorite.FilePath, Type.Missing, false, Type.Missing, "", "", Type.Missing, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", true, true, 0, true, false, Type.Missing);
                        ActivateSheetAndSelectRange(newBook, favorite);
                        Utilities.MRCO(newBook);
                    }

                    Utilities.MRCO(books);
                }
                else
                {
                    Messages.ShowErrMsg("Cannot locate file.", "File Not Found");
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private static void ActivateSheetAndSelectRange(Workbook book, Favorite favorite)
        {
            try
            {
                Sheets sheets = book.Sheets;
                int count = sheets.Count;
                bool foundSheet = false;

                // Only worksheets are considered. Chart sheets and other sheet types fail the cast
                // and are skipped.
                for (int i = 1; i <= count; i++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet sheet = sheets[i] as Microsoft.Office.Interop.Excel.Worksheet;

                    if (sheet != null)
                    {
                        if (sheet.Name == favorite.SheetName)
                        {
                            foundSheet = true;
                            // The sheet is activated before Select because Excel only selects
                            // ranges on the active sheet. An address that the sheet cannot parse
                            // throws, and the exception is logged.
                            sheet.Activate();
                            Microsoft.Office.Interop.Excel.Range range = sheet.Range[favorite.RangeAddress];
                            range.Select();
                            Utilities.MRCOSafe(range);
                        }

                        Utilities.MRCOSafe(sheet);
                    }

                    if (foundSheet)
                        break;
                }

                Utilities.MRCOSafe(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Identity ignores the title and compares book name, path, sheet and address
        /// case-sensitively, so the same range saved under two titles counts as one favorite.
        /// </summary>
        public static bool FavoritesEqual(Favorite f1, Favorite f2)
        {
            return (f1.BookName == f2.BookName && f1.FilePath == f2.FilePath && f1.SheetName == f2.SheetName && f1.RangeAddress == f2.RangeAddress);
        }

        #region Functions

        public static FavoriteFormula AddFormula(FavoritesCollection favorites)
        {
            // Stays null on a duplicate, a cancelled dialog, a cell without a formula or an
            // exception. Callers get the new formula only after it has been added and saved.
            FavoriteFormula newFormula = null;

            try
            {
                bool formulaExists = false;

                Microsoft.Office.Interop.Excel.Range range = XL.App.ActiveCell;

                // HasFormula comes back as an object and is converted here. With no active
                // workbook, ActiveCell can be null, and the exception is caught below.
                if (Convert.ToBoolean(range.HasFormula))
                {
                    // Both sides of the duplicate check are upper-cased, so =sum(R[-1]C) and
                    // =SUM(R[-1]C) count as the same formula.
                    string formulaR1C1 = LocaleUtility.GetFormulaR1C1(range).ToUpperInvariant();

                    foreach (FavoriteFormula ff in favorites.Formulas)
                    {
                        if (ff.FormulaRC.ToUpperInvariant() == formulaR1C1)
                        {
                            formulaExists = true;
                            break;
                        }
                    }

                    if (formulaExists)
                    {
                        string msg = "This formula already exists in the favorite formulas list.";
                        string header = "Duplicate Formula";
                        Messages.ShowInfoMsg(msg, header);
                    }
                    else
                    {
                        // The dialog starts from the upper-cased formula, but whatever text it
                        // returns is stored unchanged.
                        using (frmAddFormula f = new frmAddFormula(formulaR1C1))

                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            newFormula = new FavoriteFormula();
                            newFormula.FormulaName = f.FormulaName;
                            newFormula.FormulaRC = f.FormulaR1C1;
                            newFormula.FormulaDesc = f.FormulaDescription;

                            favorites.Formulas.Add(newFormula);
                            DataAccessXML.SaveFavorites(favorites);
                        }
                    }
                }
                else
                {
                    string msg = "The current selection has no formula.";
                    string header = "Formula Not Found";
                    Messages.ShowErrMsg(msg, header);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return newFormula;
        }

        public static void RemoveFormula(FavoritesCollection favorites, string formulaR1C1)
        {
            try
            {
                // Matching here is exact and case-sensitive, unlike the upper-cased check in
                // AddFormula. Only the first match is removed, and the collection is saved only
                // when something was removed.
                foreach (FavoriteFormula ff in favorites.Formulas)
                {
                    if (ff.FormulaRC == formulaR1C1)
                    {
                        favorites.Formulas.Remove(ff);
                        DataAccessXML.SaveFavorites(favorites);
                        // The loop stops right after Remove, so enumeration does not continue over
                        // the changed list.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        public static void InsertFormula(string formulaR1C1)
        {
            // Empty or whitespace-only text returns before Excel is touched.
            if (string.IsNullOrEmpty(formulaR1C1.Trim()))
                return;

            XLSpeed helper = new XLSpeed();

            try
            {
                Microsoft.Office.Interop.Excel.Range range = ComHelper.GetSelectedRange();

                if (range != null)
                {
                    // A selection that is not blank asks for confirmation first. Answering no
                    // returns before SuspendTriggers runs, although the finally block still calls
                    // ResumeTriggers.
                    if (!RangeUtilities.RangeIsBlank(range))
                    {
                        string msg = "Do you want to replace the contents of the existing cells with the formula?";
                        string title = "Overwrite Cells?";
                        if (!Messages.ShowYesNoConfirmation(msg, title))
                        {
                            Utilities.MRCO(range);
                            return;
                        }
                    }

                    helper.SuspendTriggers();

                    // Count is the number of cells across all areas, so a single cell takes the
                    // direct path.
                    if (range.Count == 1)
                    {
                        LocaleUtility.SetFormulaR1C1(range, formulaR1C1);
                    }
                    else
                    {
                        // The same R1C1 text is written to every cell, so relative references
                        // shift for each cell. For example, =R[-1]C*2 in B5 reads B4, and in C7 it
                        // reads C6. For a selection of A1:B2 plus D4, there are two areas: the
                        // first gives 4 cells and the second gives 1.
                        Microsoft.Office.Interop.Excel.Areas areas = range.Areas;
                        int acount = areas.Count;
                        for (int a = 1; a <= acount; a++)
                        {
                            Microsoft.Office.Interop.Excel.Range rng = areas[a];
                            int colCount = RangeUtilities.GetRangeColumnCount(rng);
                            int rowCount = RangeUtilities.GetRangeRowCount(rng);

                            for (int r = 1; r <= rowCount; r++)
                            {
                                for (int c = 1; c <= colCount; c++)
                                {
                                    // Row and column indexes are relative to the top-left cell of
                                    // the area, starting at 1.
                                    Microsoft.Office.Interop.Excel.Range cell = rng.get__Default(r, c) as Microsoft.Office.Interop.Excel.Range;

                                    if (cell != null)
                                    {
                                        LocaleUtility.SetFormulaR1C1(cell, formulaR1C1);
                                        Utilities.MRCO(cell);
                                    }
                                }
                            }

                            Utilities.MRCO(rng);
                        }

                        Utilities.MRCO(areas);
                    }

                    Utilities.MRCO(range);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Runs after errors and early returns alike, so the state changed by
                // SuspendTriggers is reversed however the method ends.
                helper.ResumeTriggers();
            }
        }

        #endregion
    }
}
