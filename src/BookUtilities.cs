/*
 * Wraps Excel interop calls for finding, adding, naming, activating, hiding, listing and saving
 * workbooks and sheets, reaching the running Excel instance through XL.App. Most methods follow
 * one pattern: read a collection such as Workbooks, Sheets or Windows, walk it with 1-based
 * indexes, and copy names or flags into strings, lists or small item objects. Most interop objects
 * a method fetches are handed to Utilities.MRCO before it leaves. Failures are caught inside each
 * method and sent to EventLogger, so callers get a default result (null, false, 0, an empty string
 * or a partly filled list) instead of an exception. Several helpers build on each other:
 * AddNewWorksheet uses SetUniqueSheetName, which uses GetWorksheetAndChartNameList, and the
 * book-and-sheet listings combine InvalidWorkbook, IsWorkbookHidden and the per-book sheet lists.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
    /// <summary>
    /// Holds no state: every member is static and reads Excel at call time, so each result reflects
    /// whatever workbook or sheet is active at that moment.
    /// </summary>
    public static class BookUtilities
    {
        /// <summary>
        /// Adds a worksheet after the book's last tab and, when name is non-empty, renames it
        /// through SetUniqueSheetName, so a clash gives a name such as "Data (2)". Returns null if
        /// anything fails. The new sheet is not passed to Utilities.MRCO here, so the caller holds
        /// it.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Worksheet AddNewWorksheet(Microsoft.Office.Interop.Excel.Workbook book, string name= "")
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                // Sheets is 1-based, so index count is the last tab. If that tab is a chart sheet,
                // the as-cast yields null and the else branch runs.
                Microsoft.Office.Interop.Excel.Worksheet lastSheet = sheets[count] as Microsoft.Office.Interop.Excel.Worksheet;
                if (lastSheet != null)
                {
                    // Passing lastSheet as the After argument places the new worksheet at the end
                    // of the tab order.
                    sheet = sheets.Add(Type.Missing, lastSheet, Type.Missing, Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet) as Microsoft.Office.Interop.Excel.Worksheet;
                    // lastSheet was fetched by this method, so it goes to Utilities.MRCO once Add
                    // no longer needs it.
                    Utilities.MRCO(lastSheet);
                }
                else
                {
                    // With neither Before nor After supplied, Excel chooses the position. This
                    // path runs only when the last tab is not a Worksheet.
                    sheet = sheets.Add(Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet) as Microsoft.Office.Interop.Excel.Worksheet;
                }

                // An empty name, the default, keeps the name Excel assigned.
                if (!string.IsNullOrEmpty(name))
                {
                    BookUtilities.SetUniqueSheetName(book, sheet, name);
                }

                Utilities.MRCO(sheets);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return sheet;
        }

        /// <summary>
        /// Reaches the workbook that owns currentSheet through its Parent property and adds a
        /// worksheet via AddNewWorksheet. The new sheet therefore lands at the end of that
        /// workbook, not necessarily beside currentSheet. Parent is cast directly, so a Parent that
        /// is not a Workbook throws; the catch logs it and null is returned.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Worksheet AddNewSiblingWorksheet(Microsoft.Office.Interop.Excel.Worksheet currentSheet, string name= "")
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook badBook = (Microsoft.Office.Interop.Excel.Workbook)currentSheet.Parent;
                Microsoft.Office.Interop.Excel.Workbook book = badBook;
				sheet = BookUtilities.AddNewWorksheet(book, name);
                Utilities.MRCO(book);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return sheet;
        }

        /// <summary>
        /// Same as the worksheet overload, but it starts from a range: Range.Worksheet gives the
        /// sheet, whose Parent gives the workbook. That intermediate sheet is passed to
        /// Utilities.MRCO because this method fetched it. In the other overload, the currentSheet
        /// argument belongs to the caller.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Worksheet AddNewSiblingWorksheet(Microsoft.Office.Interop.Excel.Range range, string name= "")
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet currentSheet = range.Worksheet;
                Microsoft.Office.Interop.Excel.Workbook badBook = (Microsoft.Office.Interop.Excel.Workbook)currentSheet.Parent;
                Microsoft.Office.Interop.Excel.Workbook book = badBook;
				sheet = BookUtilities.AddNewWorksheet(book, name);
                Utilities.MRCO(currentSheet);
                Utilities.MRCO(book);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return sheet;
        }

        /// <summary>
        /// After a yes/no prompt, discards unsaved changes in the active workbook and reopens it
        /// from disk. Nothing happens when no workbook is active. A workbook that has never been
        /// saved is refused with a message, because there is no file to reopen.
        /// </summary>
        public static void CloseAndReloadWorkbook()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    string fullName = book.FullName;
                    string name = book.Name;
                    // A workbook never written to disk has FullName equal to Name (both "Book1",
                    // say), while a saved one has a full path ending in its Name, so any
                    // difference means a file exists.
                    bool saved = (name != fullName);

                    if (!saved)
                    {
                        Messages.ShowInfoMsg("Cannot close and re-open. The current workbook has not been saved yet."
                            , "Workbook Not saved");
                    }
                    else
                    {
                        string prompt = "Do you want to close the current workbook without saving and re-open the last saved version?";
                        string msg = "Close and Re-Open Workbook?";
                        if (Messages.ShowYesNoConfirmation(prompt, msg))
                        {
                            // Screen updating is switched off around the close and reopen. The
                            // finally block sets it back to true whatever its earlier value was.
                            XL.App.ScreenUpdating = false;
                            // Close(false) closes without saving, which is what lets the last
                            // saved version be loaded again.
                            book.Close(false);
                            Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                            // fullName was read before the close, so the path is still at hand.
                            // The workbook is opened with ReadOnly false and empty password
                            // strings, and the result is only passed to Utilities.MRCO.
                            Microsoft.Office.Interop.Excel.Workbook temp = books.Open(
                                fullName, Type.Missing, false, Type.Missing, ""
                                , "", Type.Missing, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows
                                , "", true, true, 0, true, false);
                            Utilities.MRCO(temp);
                            Utilities.MRCO(books);
                        }
                    }
                    Utilities.MRCO(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Returns the active workbook's Name, such as "Sales.xlsx". Returns an empty string when
        /// no workbook is active or the call fails.
        /// </summary>
        public static string GetActiveWorkbookName()
        {
            string name = "";
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    name = book.Name;
                    Utilities.MRCO(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return name;
        }

        /// <summary>
        /// Returns a name only when the active sheet is a worksheet. A chart sheet fails the
        /// as-cast and yields an empty string.
        /// </summary>
        public static string GetActiveWorksheetName()
        {
            string name = "";
            try
            {
                Microsoft.Office.Interop.Excel.Worksheet badSheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (badSheet != null)
                {
                    Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                    name = sheet.Name;
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return name;
        }

        /// <summary>
        /// Looks up an open workbook by Name through the Workbooks indexer. An unknown name makes
        /// the indexer throw; the exception is logged and null returned. The returned workbook is
        /// not passed to Utilities.MRCO here, so the caller owns it.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Workbook GetBookFromName(string bookName)
        {
            Microsoft.Office.Interop.Excel.Workbook book = null;
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                book = books[bookName];
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return book;
        }

        /// <summary>
        /// Finds a sheet by workbook name and sheet name. A chart sheet with that name fails the
        /// as-cast and gives null, and so does any lookup that throws. The collections and workbook
        /// fetched on the way go to Utilities.MRCO; the returned sheet is the caller's.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Worksheet GetSheetFromNames(string bookName, string sheetName)
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                Microsoft.Office.Interop.Excel.Workbook book = books[bookName];
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                sheet = sheets[sheetName] as Microsoft.Office.Interop.Excel.Worksheet;
                Utilities.MRCO(sheets);
                Utilities.MRCO(book);
                Utilities.MRCO(books);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                EventLogger.LogEvent(ex);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return sheet;
        }

        /// <summary>
        /// Scans open workbooks by 1-based index and compares each Name exactly, case included.
        /// Matching is on the short name, so "Sales.xlsx" matches whatever folder it was opened
        /// from.
        /// </summary>
        public static bool IsWorkbookOpen(string bookName)
        {
            bool isOpen = false;
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                if (books != null)
                {
                    int count = books.Count;
                    for (int index = 1; index <= count; index++)
                    {
                        Microsoft.Office.Interop.Excel.Workbook book = books[index];
                        if (book != null)
                        {
                            // isOpen is overwritten on each pass, so the break just below is what
                            // keeps a true result from being reset by the next workbook.
                            isOpen = (book.Name == bookName);
                            Utilities.MRCO(book);
                        }
                        if (isOpen)
                        {
                            break;
                        }
                    }
                    Utilities.MRCO(books);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return isOpen;
        }

        /// <summary>
        /// True only for a workbook named personal.xlsb, in any letter case. The listing methods
        /// use it to leave that workbook out. book must not be null, since Name is read without a
        /// check.
        /// </summary>
        public static bool InvalidWorkbook(Microsoft.Office.Interop.Excel.Workbook book)
        {
            return (book.Name.ToLowerInvariant() == "personal.xlsb");
        }

        /// <summary>
        /// Tests whether the active workbook's lower-cased name starts with "book". "Book1" gives
        /// true, and so does "Bookings.xlsx", while "Sales.xlsx" gives false.
        /// </summary>
        public static bool IsActiveWorkbookNamedBook()
        {
            bool value = false;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book = XL.App.ActiveWorkbook;
                value = (book.Name.ToLowerInvariant().StartsWith("book"));
                Utilities.MRCO(book);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return value;
        }

        /// <summary>
        /// Compares names, not object identity. The result is true when the range's workbook Name
        /// equals the active workbook's Name and its worksheet Name equals the active sheet's Name.
        /// If the active sheet is a chart, or the range's Parent is not a Workbook, the result
        /// stays false.
        /// </summary>
        public static bool IsRangeOnActiveSheet(Microsoft.Office.Interop.Excel.Range range)
        {
            bool value = false;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook activeBadBook = XL.App.ActiveWorkbook;
                Microsoft.Office.Interop.Excel.Workbook activeBook = activeBadBook;
                Microsoft.Office.Interop.Excel.Worksheet activeBadSheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (activeBadSheet != null)
                {
                    Microsoft.Office.Interop.Excel.Worksheet activeSheet = activeBadSheet as Microsoft.Office.Interop.Excel.Worksheet;
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = range.Worksheet;
                    Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet;
                    Microsoft.Office.Interop.Excel.Workbook badBook = sheet.Parent as Microsoft.Office.Interop.Excel.Workbook;
                    if (badBook != null)
                    {
                        Microsoft.Office.Interop.Excel.Workbook book = badBook as Microsoft.Office.Interop.Excel.Workbook;
                        value = (activeBook.Name == book.Name) && (activeSheet.Name == sheet.Name);
                        Utilities.MRCO(book);
                    }
                    Utilities.MRCO(sheet);
                    Utilities.MRCO(activeSheet);
                }
                Utilities.MRCO(activeBook);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return value;
        }

        /// <summary>
        /// Looks up the application window keyed by the workbook's Name and returns true when that
        /// window is not visible. If the lookup or read fails, the catch logs it and false is
        /// returned, so such a book counts as not hidden.
        /// </summary>
        public static bool IsWorkbookHidden(Microsoft.Office.Interop.Excel.Workbook book)
        {
            bool value = false;
            try
            {
                Microsoft.Office.Interop.Excel.Windows windows = XL.App.Windows;
                if (windows != null)
                {
                    Microsoft.Office.Interop.Excel.Window win = windows[book.Name];
                    if (win != null)
                    {
                        value = !win.Visible;
                        Utilities.MRCO(win);
                    }
                    Utilities.MRCO(windows);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return value;
        }

        /// <summary>
        /// Hides the window keyed by the workbook's Name. The workbook stays open, and
        /// IsWorkbookHidden then reports true for it.
        /// </summary>
        public static void HideWorkbook(Microsoft.Office.Interop.Excel.Workbook book)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Windows windows = XL.App.Windows;
                if (windows != null)
                {
                    Microsoft.Office.Interop.Excel.Window win = windows[book.Name];
                    if (win != null)
                    {
                        win.Visible = false;
                        Utilities.MRCO(win);
                    }
                    Utilities.MRCO(windows);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Counts visible entries in the Windows collection, not workbooks. A workbook shown in two
        /// windows adds 2, and a hidden one adds 0. If a call fails part way, the count reached so
        /// far is returned.
        /// </summary>
        public static int NonHiddenWorkbookCount()
        {
            int count = 0;
            try
            {
                Microsoft.Office.Interop.Excel.Windows windows = XL.App.Windows;
                if (windows != null)
                {
                    int max = windows.Count;
                    for (int index = 1; index <= max; index++)
                    {
                        Microsoft.Office.Interop.Excel.Window win = windows[index];
                        if (win.Visible)
                        {
                            count++;
                        }
                        Utilities.MRCO(win);
                    }
                    Utilities.MRCO(windows);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return count;
        }

        /// <summary>
        /// Returns the active workbook's MultiUserEditing flag. Returns false when no workbook is
        /// active or reading the flag fails.
        /// </summary>
        public static bool IsSharedWorkbook(ref string message)
        {
            bool shared = false;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    shared = book.MultiUserEditing;
                    Utilities.MRCO(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return shared;
        }

        /// <summary>
        /// True when the active sheet casts to Chart. Worksheets and a missing active sheet give
        /// false.
        /// </summary>
        public static bool IsActiveSheetAChart()
        {
            bool isChart = false;
            try
            {
                Microsoft.Office.Interop.Excel.Chart chart = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Chart;
                if (chart != null)
                {
                    isChart = true;
                    Utilities.MRCO(chart);
                }

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return isChart;
        }

        /// <summary>
        /// Saves the active workbook through the Workbook overload, which ignores a null book.
        /// </summary>
        public static void SaveWorkbook()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Workbook book = XL.App.ActiveWorkbook;
                BookUtilities.SaveWorkbook(book);
                Utilities.MRCO(book);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Saves the given workbook with ScreenUpdating and DisplayAlerts forced on, so Excel's
        /// alerts show during the save, then restores both recorded values in finally. One COM
        /// error code is dropped without logging; every other failure is logged.
        /// </summary>
        public static void SaveWorkbook(Microsoft.Office.Interop.Excel.Workbook book)
        {
            if (book != null)
            {
                // Both settings are captured before the try, so the finally block can restore them
                // even if Save throws.
                bool screenUpdating = XL.App.ScreenUpdating;
                bool displayAlerts = XL.App.DisplayAlerts;
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
                try
                {
                    book.Save();
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    if (ex.ErrorCode != -2146827284)
                    {
                        EventLogger.LogEvent(ex);
                    }
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                }
                finally
                {
                    XL.App.ScreenUpdating = screenUpdating;
                    XL.App.DisplayAlerts = displayAlerts;
                }
            }
        }

        /// <summary>
        /// Saves the workbook that contains the range returned by XL.App's indexer for fullAddress.
        /// The path runs Range, then Worksheet, then Parent workbook, and a null at any step skips
        /// the save without error. Each object fetched on the way goes to Utilities.MRCO in reverse
        /// order of fetching.
        /// </summary>
        public static void SaveWorkbook(string fullAddress)
        {
            bool displayAlerts = XL.App.DisplayAlerts;
            bool screenUpdating = XL.App.ScreenUpdating;
            try
            {
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
                Microsoft.Office.Interop.Excel.Range badRange = XL.App[fullAddress];
                if (badRange != null)
                {
                    Microsoft.Office.Interop.Excel.Range currentRange = badRange;
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = currentRange.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet bookSheet = badSheet;
                        Microsoft.Office.Interop.Excel.Workbook badBook = bookSheet.Parent as Microsoft.Office.Interop.Excel.Workbook;
                        if (badBook != null)
                        {
                            Microsoft.Office.Interop.Excel.Workbook book = badBook;
                            // The inner try stops a failed save from skipping the Utilities.MRCO
                            // calls below it.
                            try
                            {
                                book.Save();
                            }
                            catch (System.Runtime.InteropServices.COMException ex)
                            {
                                // The one listed error code goes to the debug log, and any other
                                // COM error to the normal log.
                                if (ex.ErrorCode != -2146827284)
                                {
                                    EventLogger.LogEvent(ex);
                                }
                                else
                                {
                                    EventLogger.LogDebugEvent(ex);
                                }
                            }
                            Utilities.MRCO(book);
                        }
                        Utilities.MRCO(bookSheet);
                    }
                    Utilities.MRCO(currentRange);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.DisplayAlerts = displayAlerts;
                XL.App.ScreenUpdating = screenUpdating;
            }
        }

        /// <summary>
        /// Saves the workbook holding the addressed range to fullPath in xlOpenXMLWorkbook format.
        /// An empty fullPath falls back to the book's current FullName. Navigation, Utilities.MRCO
        /// handling and settings restore match SaveWorkbook(string).
        /// </summary>
        public static void SaveAsWorkbook(string fullAddress, string fullPath)
        {
            bool displayAlerts = XL.App.DisplayAlerts;
            bool screenUpdating = XL.App.ScreenUpdating;

            try
            {
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
                Microsoft.Office.Interop.Excel.Range badRange = XL.App[fullAddress];
                if (badRange != null)
                {
                    Microsoft.Office.Interop.Excel.Range currentRange = badRange;
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = currentRange.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet currentSheet = badSheet;
                        Microsoft.Office.Interop.Excel.Workbook badBook = currentSheet.Parent as Microsoft.Office.Interop.Excel.Workbook;
                        if (badBook != null)
                        {
                            Microsoft.Office.Interop.Excel.Workbook book = badBook;
                            if (string.IsNullOrEmpty(fullPath))
                            {
                                fullPath = book.FullName;
                            }
                            object fileFormat = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;
                            object missing = System.Type.Missing;
                            try
                            {
                                // Positional SaveAs arguments, in order: file name, format, four
                                // omitted options, AccessMode xlNoChange, four more omitted, and
                                // true for the final Local argument.
                                book.SaveAs(fullPath, fileFormat,
                                                missing, missing, missing, missing,
                                                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                                                missing,missing,missing,missing,true);
                            }
                            catch (System.Runtime.InteropServices.COMException ex)
                            {
                                if (ex.ErrorCode != -2146827284)
                                {
                                    EventLogger.LogEvent(ex);
                                }
                                else
                                {
                                    EventLogger.LogDebugEvent(ex);
                                }
                            }
                            Utilities.MRCO(book);
                        }
                        Utilities.MRCO(currentSheet);
                    }
                    Utilities.MRCO(currentRange);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.DisplayAlerts = displayAlerts;
                XL.App.ScreenUpdating = screenUpdating;
            }
        }

        /// <summary>
        /// Saves a workbook to a new path in xlOpenXMLWorkbook format. A null book or empty path
        /// returns before any application setting is touched. Unlike the address-based overload,
        /// the final Local argument is left missing.
        /// </summary>
        public static void SaveAsWorkbook(Microsoft.Office.Interop.Excel.Workbook book, string fullPath)
        {
            if (book == null || string.IsNullOrEmpty(fullPath)) return;

            bool displayAlerts = XL.App.DisplayAlerts;
            bool screenUpdating = XL.App.ScreenUpdating;

            try
            {
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
                object missing = System.Type.Missing;
                object fileFormat = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;
                // fullPath goes through FileLocations.PathWithoutExtension before SaveAs, and the
                // file type is set by the FileFormat argument.
                fullPath = FileLocations.PathWithoutExtension(fullPath);
                book.SaveAs(fullPath, fileFormat,missing,missing,missing,missing,
                                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                                missing,missing,missing,missing,missing);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode != -2146827284)
                {
                    EventLogger.LogEvent(ex);
                }
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.DisplayAlerts = displayAlerts;
                XL.App.ScreenUpdating = screenUpdating;
            }
        }

        /// <summary>
        /// Writes a copy of the workbook to fullPath with SaveCopyAs; the open workbook keeps its
        /// own path. The guard clauses and the handling of save settings match
        /// SaveAsWorkbook(Workbook, string).
        /// </summary>
        public static void SaveWorkbookBackup(Microsoft.Office.Interop.Excel.Workbook book, string fullPath)
        {
            if (book == null || string.IsNullOrEmpty(fullPath)) return;

            bool displayAlerts = XL.App.DisplayAlerts;
            bool screenUpdating = XL.App.ScreenUpdating;

            try
            {
                XL.App.ScreenUpdating = true;
                XL.App.DisplayAlerts = true;
                book.SaveCopyAs(fullPath);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.ErrorCode != -2146827284)
                {
                    EventLogger.LogEvent(ex);
                }
            }
            catch(Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                XL.App.DisplayAlerts = displayAlerts;
                XL.App.ScreenUpdating = screenUpdating;
            }
        }

        /// <summary>
        /// Returns, in tab order, the names of worksheets whose UsedRange
        /// RangeUtilities.RangeIsBlank reports as blank. The as-cast skips chart sheets.
        /// </summary>
        public static List<string> GetEmptySheetNames(Microsoft.Office.Interop.Excel.Workbook book)
        {
            List<string> list = new List<string>();
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                for (int index = 1; index <= count; index++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[index] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        // A worksheet with no content still has a UsedRange, typically the single
                        // cell A1. That is why the sheet is judged by a blankness test and not a
                        // null check.
                        Microsoft.Office.Interop.Excel.Range usedRange = sheet.UsedRange as Microsoft.Office.Interop.Excel.Range;
                        if (RangeUtilities.RangeIsBlank(usedRange))
                        {
                            list.Add(sheet.Name);
                        }
                        Utilities.MRCO(usedRange);
                        Utilities.MRCO(sheet);
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return list;
        }

        /// <summary>
        /// Lists worksheet names in tab order, leaving out chart sheets. It also leaves out any
        /// worksheet whose lower-cased name starts with "personal.xls", which covers
        /// "personal.xlsb" too. Names keep their original case in the result.
        /// </summary>
        public static List<string> GetWorksheetNameList(Microsoft.Office.Interop.Excel.Workbook book)
        {
            List<string> list = new List<string>();
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                for (int index = 1; index <= count; index++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[index] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        string name = sheet.Name.ToLowerInvariant();
                        string start = "personal.xls";
                        if (!name.StartsWith(start))
                        {
                            list.Add(sheet.Name);
                        }

                        Utilities.MRCO(sheet);
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return list;
        }

        /// <summary>
        /// Lists every worksheet and chart sheet name in tab order, skipping sheets of any other
        /// type. SetUniqueSheetName builds its set of taken names from this list.
        /// </summary>
        public static List<string> GetWorksheetAndChartNameList(Microsoft.Office.Interop.Excel.Workbook book)
        {
            List<string> list = new List<string>();
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                for (int index = 1; index <= count; index++)
                {
                    // The Worksheet cast is tried first, and Chart only when it fails, so in the
                    // chart branch the entry is fetched from sheets a second time.
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[index] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        list.Add(sheet.Name);
                        Utilities.MRCO(sheet);
                    }
                    else
                    {
                        Microsoft.Office.Interop.Excel.Chart badChart = sheets[index] as Microsoft.Office.Interop.Excel.Chart;
                        if (badChart != null)
                        {
                            Microsoft.Office.Interop.Excel.Chart chart = badChart as Microsoft.Office.Interop.Excel.Chart;
                            list.Add(chart.Name);
                            Utilities.MRCO(chart);
                        }
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return list;
        }

        /// <summary>
        /// Builds one BookAndSheetItems per open workbook, skipping personal.xlsb and any workbook
        /// IsWorkbookHidden reports as hidden. Each entry carries the book's Name, FullName and its
        /// GetSheetItemList result. A failure part way returns the entries already added.
        /// </summary>
        public static List<BookAndSheetItems> GetBookAndSheetItemsList()
        {
            List<BookAndSheetItems> vals = new List<BookAndSheetItems>();
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                int max = books.Count;
                for (int count = 1; count <= max; count++)
                {
                    Microsoft.Office.Interop.Excel.Workbook badBook = books[count];
                    if (badBook != null)
                    {
                        Microsoft.Office.Interop.Excel.Workbook book = badBook as Microsoft.Office.Interop.Excel.Workbook;
                        // InvalidWorkbook is tested first, so && short-circuits and personal.xlsb
                        // never reaches the window lookup.
                        if (!BookUtilities.InvalidWorkbook(book) && !BookUtilities.IsWorkbookHidden(book))
                        {
                            BookAndSheetItems bs = new BookAndSheetItems();
                            bs.BookName = book.Name;
                            bs.BookFullName = book.FullName;
                            bs.SheetItems = BookUtilities.GetSheetItemList(book);
                            vals.Add(bs);
                        }
                        Utilities.MRCO(book);
                    }
                }
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return vals;
        }

        /// <summary>
        /// Lists worksheets and chart sheets in tab order as SheetItem values, leaving out very
        /// hidden ones. IsHidden is true for any state other than visible, which after that filter
        /// means xlSheetHidden.
        /// </summary>
        public static List<SheetItem> GetSheetItemList(Microsoft.Office.Interop.Excel.Workbook book)
        {
            List<SheetItem> list = new List<SheetItem>();
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                for (int index = 1; index <= count; index++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[index] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        if (sheet.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                        {
                            SheetItem val = new SheetItem();
                            val.Name = sheet.Name;
                            val.IsHidden = (sheet.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible);
                            val.IsChart = false;
                            list.Add(val);
                        }
                        Utilities.MRCO(sheet);
                    }
                    else
                    {
                        Microsoft.Office.Interop.Excel.Chart badChart = sheets[index] as Microsoft.Office.Interop.Excel.Chart;
                        if (badChart != null)
                        {
                            Microsoft.Office.Interop.Excel.Chart chart = badChart as Microsoft.Office.Interop.Excel.Chart;
                            if (chart.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                            {
                                SheetItem val = new SheetItem();
                                val.Name = chart.Name;
                                val.IsHidden = (chart.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible);
                                val.IsChart = true;
                                list.Add(val);
                            }
                            Utilities.MRCO(chart);
                        }
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return list;
        }

        /// <summary>
        /// Follows the same walk as GetBookAndSheetItemsList. Each entry's WorksheetItems come from
        /// GetWorksheetItemList, so chart sheets are absent and used-range addresses are included.
        /// </summary>
        public static List<BookAndWorksheetItems> GetBookAndWorksheetsList()
        {
            List<BookAndWorksheetItems> vals = new List<BookAndWorksheetItems>();
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                int max = books.Count;
                for (int count = 1; count <= max; count++)
                {
                    Microsoft.Office.Interop.Excel.Workbook badBook = books[count];
                    if (badBook != null)
                    {
                        Microsoft.Office.Interop.Excel.Workbook book = badBook as Microsoft.Office.Interop.Excel.Workbook;
                        if (!BookUtilities.InvalidWorkbook(book) && !BookUtilities.IsWorkbookHidden(book))
                        {
                            BookAndWorksheetItems bws = new BookAndWorksheetItems();
                            bws.BookName = book.Name;
                            bws.BookFullName = book.FullName;
                            bws.WorksheetItems = BookUtilities.GetWorksheetItemList(book);
                            vals.Add(bws);
                        }
                        Utilities.MRCO(book);
                    }
                }
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return vals;
        }

        /// <summary>
        /// Lists worksheets, not charts, with their visibility flags and UsedRange address. Very
        /// hidden sheets are filtered out first, so IsVeryHidden is false on every item added here.
        /// </summary>
        public static List<WorksheetItem> GetWorksheetItemList(Microsoft.Office.Interop.Excel.Workbook book)
        {
            List<WorksheetItem> list = new List<WorksheetItem>();
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                for (int index = 1; index <= count; index++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[index] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        if (sheet.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                        {
                            WorksheetItem val = new WorksheetItem();
                            val.Name = sheet.Name;
                            val.IsHidden = (sheet.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetHidden);
                            val.IsVeryHidden = (sheet.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden);
                            Microsoft.Office.Interop.Excel.Range badRange = sheet.UsedRange;
                            Microsoft.Office.Interop.Excel.Range range = badRange;
                            // AddressLocal gives the address in the user's locale. The two false
                            // arguments drop the $ signs, so "$A$1:$D$20" comes back as "A1:D20".
                            val.UsedRangeAddress = range.get_AddressLocal(false, false, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1);
                            list.Add(val);
                            Utilities.MRCO(range);
                        }
                        Utilities.MRCO(sheet);
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return list;
        }

        /// <summary>
        /// Works like GetSheetItemList but returns SheetItem2 with separate flags. IsHidden is true
        /// only for xlSheetHidden. Because very hidden sheets are filtered out, IsVeryHidden is
        /// false on every item.
        /// </summary>
        public static List<SheetItem2> GetFullSheetItemList(Microsoft.Office.Interop.Excel.Workbook book)
        {
            List<SheetItem2> list = new List<SheetItem2>();
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                int count = sheets.Count;
                for (int index = 1; index <= count; index++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[index] as Microsoft.Office.Interop.Excel.Worksheet;
                    if (badSheet != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        if (sheet.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                        {
                            SheetItem2 val = new SheetItem2();
                            val.Name = sheet.Name;
                            val.IsHidden = (sheet.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetHidden);
                            val.IsVeryHidden = (sheet.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden);
                            val.IsChart = false;
                            list.Add(val);
                        }
                        Utilities.MRCO(sheet);
                    }
                    else
                    {
                        Microsoft.Office.Interop.Excel.Chart badChart = sheets[index] as Microsoft.Office.Interop.Excel.Chart;
                        if (badChart != null)
                        {
                            Microsoft.Office.Interop.Excel.Chart chart = badChart as Microsoft.Office.Interop.Excel.Chart;
                            if (chart.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                            {
                                SheetItem2 val = new SheetItem2();
                                val.Name = chart.Name;
                                val.IsHidden = (chart.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetHidden);
                                val.IsVeryHidden = (chart.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden);
                                val.IsChart = true;
                                list.Add(val);
                            }
                            Utilities.MRCO(chart);
                        }
                    }
                }
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return list;
        }

        /// <summary>
        /// Returns the size of the Sheets collection, which counts worksheets and chart sheets
        /// alike. Returns 0 if the call fails.
        /// </summary>
        public static int GetSheetCount(Microsoft.Office.Interop.Excel.Workbook book)
        {
            int count = 0;
            try
            {
                Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                count = sheets.Count;
                Utilities.MRCO(sheets);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return count;
        }

        /// <summary>
        /// Activates the first open workbook whose FullName or Name equals bookName, then looks for
        /// a worksheet named sheetName in it. The search stops at that workbook even if the sheet
        /// is absent. Returns true once the sheet name matches, even when the sheet is hidden and
        /// so not activated. A non-empty address is activated and selected, but only on a visible
        /// sheet.
        /// </summary>
        public static bool ActivateWorksheet(string bookName, string sheetName, string address = "")
        {
            bool ok = false;
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                if (books == null) return false;

                int totalBooks = books.Count;
                bool foundBook=false;
                for (int booksIndex = 1; booksIndex <=totalBooks; booksIndex++)
                {
                    Microsoft.Office.Interop.Excel.Workbook book = books[booksIndex];
                    // Checking both properties lets callers pass either a full path or a short
                    // name such as "Sales.xlsx".
                    if (book.FullName == bookName || book.Name == bookName)
                    {
                        book.Activate();
                        foundBook = true;
                        Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                        int totalSheets = sheets.Count;
                        for (int sheetsIndex = 1; sheetsIndex <= totalSheets; sheetsIndex++)
                        {
                            Microsoft.Office.Interop.Excel.Worksheet badSheet = sheets[sheetsIndex] as Microsoft.Office.Interop.Excel.Worksheet;
                            if (badSheet!=null)
                            {
                                Microsoft.Office.Interop.Excel.Worksheet sheet = badSheet as Microsoft.Office.Interop.Excel.Worksheet;
                                if (sheet.Name==sheetName)
                                {
                                    ok = true;
                                    // Only a fully visible sheet is activated. A hidden sheet
                                    // counts as found but is left as it is.
                                    if (sheet.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible)
                                    {
                                        sheet.Activate();
                                        if (!string.IsNullOrEmpty(address))
                                        {
                                            // If get_Range throws on an address, the catch logs
                                            // it. The method still returns true, because ok was
                                            // set before this point.
                                            Microsoft.Office.Interop.Excel.Range badRange = sheet.get_Range(address);
                                            Microsoft.Office.Interop.Excel.Range range = badRange;
                                            range.Activate();
                                            range.Select();
                                            Utilities.MRCO(range);
                                        }
                                    }
                                    Utilities.MRCO(sheet);
                                }
                                // Once ok is true it stays true, so the sheet loop stops at the
                                // first name match.
                                if (ok) break;
                            }
                        }//end for each sheet
                        Utilities.MRCO(sheets);
                    }
                    Utilities.MRCO(book);
                    // foundBook ends the workbook loop after the first matching book, whether or
                    // not the sheet was found there.
                    if (foundBook) break;
                }//end for each book
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return ok;
        }

        /// <summary>
        /// Activates the chart sheet named sheetName in the workbook whose FullName equals
        /// bookFullName. Unlike ActivateWorksheet, short names are not matched. The Chart cast
        /// skips worksheets, and the caller gets no report of whether a chart was found.
        /// </summary>
        public static void ActivateChartSheet(string bookFullName, string sheetName)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                if (books == null)
                {
                    return;
                }
                int totalBooks = books.Count;
                bool foundBook = false;
                for (int booksIndex = 1; booksIndex <= totalBooks; booksIndex++)
                {
                    Microsoft.Office.Interop.Excel.Workbook book = books[booksIndex];
                    if (book.FullName == bookFullName)
                    {
                        foundBook = true;
                        bool foundSheet = false;
                        Microsoft.Office.Interop.Excel.Sheets sheets = book.Sheets;
                        int totalSheets = sheets.Count;
                        for (int sheetsIndex = 1; sheetsIndex <= totalSheets; sheetsIndex++)
                        {
                            Microsoft.Office.Interop.Excel.Chart badChart = sheets[sheetsIndex] as Microsoft.Office.Interop.Excel.Chart;
                            if (badChart != null)
                            {
                                Microsoft.Office.Interop.Excel.Chart chart = badChart as Microsoft.Office.Interop.Excel.Chart;
                                if (chart.Name == sheetName)
                                {
                                    foundSheet = true;
                                    chart.Activate();
                                    Utilities.MRCO(chart);
                                }
                            }
                            if (foundSheet) break;
                        }//end for each sheet
                        Utilities.MRCO(sheets);
                    }
                    Utilities.MRCO(book);
                    if (foundBook) break;
                }//end for each book
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Renames sheet to name, or to name plus the first free numeric suffix. With "Data" and
        /// "Data (2)" taken, the loop tests "Data (2)" and then settles on "Data (3)". The set uses
        /// OrdinalIgnoreCase, so "data" and "Data" count as the same name.
        /// </summary>
        public static void SetUniqueSheetName(Microsoft.Office.Interop.Excel.Workbook book, Microsoft.Office.Interop.Excel.Worksheet sheet, string name)
        {
            try
            {
                // If the sheet already has the name, ignoring case, nothing changes. Without this
                // check, its own name would be in the set and the sheet would be renamed to "name
                // (2)".
                if (sheet.Name.ToLowerInvariant() == name.ToLowerInvariant()) return;

                HashSet<string> items = new HashSet<string>(BookUtilities.GetWorksheetAndChartNameList(book), StringComparer.OrdinalIgnoreCase);
                if (!items.Contains(name))
                {
                    sheet.Name = name;
                }
                else
                {
                    // Suffixes start at 2, with the plain name counting as the first.
                    int index = 2;
                    string newName = name + " (" + index + ")";
                    while (items.Contains(newName))
                    {
                        index++;
                        newName = name + " (" + index + ")";
                    }
                    sheet.Name = newName;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Activates each open workbook whose Name equals bookName and sets DisplayFullScreen to
        /// fullScreen. The loop does not stop at a match.
        /// </summary>
        public static void SetBookFullScreen(string bookName, bool fullScreen)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks books = XL.App.Workbooks;
                int max = books.Count;
                for (int count = 1; count <=max; count++)
                {
                    Microsoft.Office.Interop.Excel.Workbook book = books[count];
                    if (book.Name == bookName)
                    {
                        book.Activate();
                        // DisplayFullScreen is an application setting, so it applies to whichever
                        // window Activate has just brought forward.
                        XL.App.DisplayFullScreen = fullScreen;
                    }
                    Utilities.MRCO(book);
                }
                Utilities.MRCO(books);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
