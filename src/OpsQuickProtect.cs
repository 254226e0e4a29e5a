/*
 * Quick Protect and Quick Unprotect for the active worksheet or for every worksheet of the active
 * workbook. Protecting first unlocks the cell styles the user checked (the styles themselves, so
 * cells given such a style later stay unlocked too, and the used cells that carry one of them),
 * then protects the sheet with the password (blank: no password). Unprotecting takes the same
 * password; a sheet Excel refuses to unprotect is reported by name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class OpsQuickProtect
    {
        public static void QuickProtectWorksheet(string password, List<string> unlockedStyles)
        {
            // ActiveSheet can be a chart sheet; the as-cast then gives null, and the user gets the
            // access message instead of an exception.
            Worksheet sheet = XL.App.ActiveSheet as Worksheet;
            if (sheet == null)
            {
                Messages.ShowSheetAccessErrMessage();
                return;
            }

            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                // Triggers are resumed in the finally block, so they come back even when unlocking
                // or protecting throws part-way.
                xlSpeed.SuspendTriggers();
                Workbook book = sheet.Parent as Workbook;
                // Styles are changed at workbook level before the sheet is protected, the same
                // order QuickProtectWorkbook uses for all its sheets.
                UnlockStyles(book, unlockedStyles);
                ProtectSheet(sheet, password, unlockedStyles);
                Utilities.MRCO(book);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Quick Protect");
            }
            finally
            {
                xlSpeed.ResumeTriggers();
                Utilities.MRCO(sheet);
            }
        }

        public static void QuickProtectWorkbook(string password, List<string> unlockedStyles)
        {
            Workbook book = XL.App.ActiveWorkbook;
            if (book == null)
            {
                Messages.ShowSheetAccessErrMessage();
                return;
            }

            XLSpeed xlSpeed = new XLSpeed();
            try
            {
                xlSpeed.SuspendTriggers();
                // Styles belong to the workbook, so they are unlocked once here rather than once
                // per sheet in the loop.
                UnlockStyles(book, unlockedStyles);

                Sheets sheets = book.Worksheets;
                int count = sheets.Count;
                // Excel collections are 1-based, so the loop runs from 1 to Count inclusive; any
                // item that is not a Worksheet is skipped by the null check.
                for (int i = 1; i <= count; i++)
                {
                    Worksheet sheet = sheets[i] as Worksheet;
                    if (sheet != null)
                    {
                        ProtectSheet(sheet, password, unlockedStyles);
                        Utilities.MRCO(sheet);
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Quick Protect");
            }
            finally
            {
                xlSpeed.ResumeTriggers();
                Utilities.MRCO(book);
            }
        }

        public static void QuickUnProtectWorksheet(string password)
        {
            Worksheet sheet = XL.App.ActiveSheet as Worksheet;
            if (sheet == null)
            {
                Messages.ShowSheetAccessErrMessage();
                return;
            }

            try
            {
                // UnprotectSheet also returns true for a sheet that was never protected, so only a
                // sheet still protected afterwards triggers the message.
                if (!UnprotectSheet(sheet, password))
                    ShowPasswordError(new List<string> { sheet.Name });
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Quick Unprotect");
            }
            finally
            {
                Utilities.MRCO(sheet);
            }
        }

        public static void QuickUnProtectWorkbook(string password)
        {
            Workbook book = XL.App.ActiveWorkbook;
            if (book == null)
            {
                Messages.ShowSheetAccessErrMessage();
                return;
            }

            try
            {
                // Refused sheets are collected so that a single message names them all, for
                // example "Sheet2, Sheet5", instead of one message per sheet.
                List<string> refused = new List<string>();
                Sheets sheets = book.Worksheets;
                int count = sheets.Count;
                for (int i = 1; i <= count; i++)
                {
                    Worksheet sheet = sheets[i] as Worksheet;
                    if (sheet != null)
                    {
                        // A refused sheet does not stop the loop; the remaining sheets are still
                        // tried with the same password.
                        if (!UnprotectSheet(sheet, password))
                            refused.Add(sheet.Name);
                        Utilities.MRCO(sheet);
                    }
                }
                Utilities.MRCO(sheets);

                if (refused.Count > 0)
                    ShowPasswordError(refused);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Quick Unprotect");
            }
            finally
            {
                Utilities.MRCO(book);
            }
        }

        #region Private helpers

        private static void UnlockStyles(Workbook book, List<string> unlockedStyles)
        {
            // A null or empty style list leaves every style untouched, and ProtectSheet then only
            // protects.
            if (book == null || unlockedStyles == null || unlockedStyles.Count == 0)
                return;

            Styles styles = book.Styles;
            foreach (string name in unlockedStyles)
            {
                try
                {
                    // Indexing Styles by a name the workbook lacks throws; the catch below logs it
                    // and moves on to the next name.
                    Style style = styles[name];
                    // IncludeProtection makes the style carry its protection settings, so the
                    // Locked value set next applies to cells formatted with that style.
                    style.IncludeProtection = true;
                    style.Locked = false;
                    Utilities.MRCO(style);
                }
                catch (Exception ex)
                {
                    // A style removed since the dialog listed it is skipped.
                    EventLogger.LogDebugEvent(ex);
                }
            }
            Utilities.MRCO(styles);
        }

        /// <summary>
        /// Unlocks the used cells formatted with one of the styles (a cell's own Locked setting
        /// would otherwise win over its style's), then protects the sheet. A sheet that is already
        /// protected is left as it is.
        /// </summary>
        private static void ProtectSheet(Worksheet sheet, string password, List<string> unlockedStyles)
        {
            // A sheet that is already protected keeps its current password and cell lock settings;
            // no cell is unlocked and Protect is not called again.
            if (sheet.ProtectContents)
                return;

            if (unlockedStyles != null && unlockedStyles.Count > 0)
            {
                // The case-insensitive set lets a style listed as "input" match a cell style named
                // "Input".
                HashSet<string> names = new HashSet<string>(unlockedStyles, StringComparer.OrdinalIgnoreCase);
                Range usedRange = sheet.UsedRange;
                // Each used cell is visited and read one at a time through COM, so the time taken
                // grows with the size of the used range.
                foreach (Range cell in usedRange)
                {
                    // A cell's Style is read as a single Style object; when the cast fails, the
                    // cell is left locked.
                    Style style = cell.Style as Style;
                    if (style != null && names.Contains(style.Name))
                        cell.Locked = false;
                    Utilities.MRCO(style);
                    Utilities.MRCO(cell);
                }
                Utilities.MRCO(usedRange);
            }

            // A null password becomes an empty string, which protects the sheet with no password.
            sheet.Protect(password ?? "");
        }

        /// <summary>
        /// False when Excel refuses the password.
        /// </summary>
        private static bool UnprotectSheet(Worksheet sheet, string password)
        {
            // A sheet that is not protected counts as success, and Unprotect is not called.
            if (!sheet.ProtectContents)
                return true;

            try
            {
                // A wrong password raises a COMException. It is only logged, and the outcome is
                // decided by the check below.
                sheet.Unprotect(password ?? "");
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogDebugEvent(ex);
            }

            // The result comes from the sheet's state after the attempt, so true means the sheet
            // is now unprotected.
            return !sheet.ProtectContents;
        }

        private static void ShowPasswordError(List<string> sheetNames)
        {
            // With refused sheets Sheet1 and Sheet3, the message reads "The password you supplied
            // is not correct for: Sheet1, Sheet3."
            Messages.ShowErrMsg("The password you supplied is not correct for: " + string.Join(", ", sheetNames) + ".",
                "Quick Unprotect");
        }

        #endregion Private helpers
    }
}
