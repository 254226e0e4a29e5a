/*
 * Quick-navigation commands, each a static entry point that reads the active sheet or workbook,
 * acts on it and logs any exception instead of letting it escape. The two "go to new" methods find
 * the last used cell with SpecialCells, step one past it by column or row, clamp at the sheet's
 * limit and select the resulting cell. OpenExcelFiles shows a multi-select file dialog, opens each
 * chosen file, adds it to recent files and remembers the folder in shared static state for the
 * next call. The close commands either quit the application or close every workbook except the
 * active one and any whose name starts with "personal". Each COM object obtained along the way is
 * passed to Utilities.MRCO once it is no longer needed.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.IO;


namespace Valsavo
{
    public static class OpsQuickNav
    {
        /// <summary>
        /// Folder the open dialog starts in. It is empty until the first successful open, then
        /// holds the folder of the first file chosen for as long as the class stays loaded.
        /// </summary>
        private static string _startDir = "";

        public static void GoHome ()
        {
            try
            {
                // The as cast yields null for a sheet that is not a Worksheet, and the command
                // then does nothing.
                Worksheet xlSht = XL.App.ActiveSheet as Worksheet;
                if (xlSht != null)
                {
                    Range xlRng = xlSht.get_Range("A1", Type.Missing);
                    xlRng.Select();

                    Utilities.MRCO(xlRng);
                    Utilities.MRCO(xlSht);
                }
            }
            catch (Exception exc) {
                EventLogger.LogEvent(exc);
            }
        }


        public static void GoToNewColumn()
        {
            try
            {
                Worksheet xlSht = XL.App.ActiveSheet as Worksheet;
                if (xlSht != null)
                {
                    Range xlSet = xlSht.Cells;
                    Range xlCols = xlSet.Columns;

                    // Column count of the whole sheet, used below as the upper bound for clamping.
                    int shtMaxCol = xlCols.Count;

                    // Last cell of the used area. For example, if it is D10 the new column is 4 +
                    // 1 = 5, and row 1 of column 5 is selected.
                    Range xlLastRng = xlSet.SpecialCells(XlCellType.xlCellTypeLastCell, Type.Missing);

                    int newColumn = xlLastRng.Column + 1;
                    // When the used area already reaches the final column, the last column is
                    // selected rather than an address past the sheet's edge.
                    if (newColumn > shtMaxCol)
                    {
                        newColumn = shtMaxCol;
                    }

                    string addr = RangeUtilities.Cells2Address(1, newColumn);

                    Range firstCell = xlSht.get_Range(addr, Type.Missing);

                    firstCell.Select();

                    Utilities.MRCO(firstCell);
                    Utilities.MRCO(xlLastRng);
                    Utilities.MRCO(xlCols);
                    Utilities.MRCO(xlSet);
                    Utilities.MRCO(xlSht);
                }
            }
            catch (Exception exc) {
                EventLogger.LogEvent(exc);
            }
        }


        public static void GoToNewRow()
        {
            try {
                Worksheet xlSht = XL.App.ActiveSheet as Worksheet;
                if (xlSht != null)
                {
                    Range xlSet = xlSht.Cells;
                    Range xlRows = xlSet.Rows;

                    int shtMaxRow = xlRows.Count;

                    Range xlLastRng = xlSet.SpecialCells(XlCellType.xlCellTypeLastCell, Type.Missing);

                    // For a last cell at D10 this gives 11, so the address becomes "A11"; the
                    // column of the last cell plays no part.
                    int newRow = xlLastRng.Row + 1;
                    // Same clamp as for columns, checked against the sheet's row count.
                    if (newRow > shtMaxRow)
                    {
                        newRow = shtMaxRow;
                    }

                    string addr = "A" + newRow.ToString();

                    Range firstCell = xlSht.get_Range(addr, Type.Missing);

                    firstCell.Select();

                    Utilities.MRCO(firstCell);
                    Utilities.MRCO(xlLastRng);
                    Utilities.MRCO(xlRows);
                    Utilities.MRCO(xlSet);
                    Utilities.MRCO(xlSht);
                }

            }
            catch (Exception exc) {
                EventLogger.LogEvent(exc);
            }
        }


        public static void OpenExcelFiles ()
        {
            try {
                // https://stackoverflow.com/questions/2621819/multiple-files-for-openfile-dialog-using-c-sharp#2622290

                WindowWrapper handle = new WindowWrapper();

                OpenFileDialog xlDialog = new OpenFileDialog();

                // Start in the user's Personal folder until a folder has been remembered.
                if (String.IsNullOrEmpty(_startDir)) {
                    xlDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);                    
                }
                else {
                    xlDialog.InitialDirectory = _startDir;
                }

                xlDialog.Filter = "Workbooks (*.xlsx)|*.xlsx|Macro Workbooks (*.xlsm)|*.xlsm|Add-Ins (*.xlam)|*.xlam|Templates (*.xltx)|*.xltx|Excel 2003 Workbooks (*.xls)|*.xls|Excel 2003 Templates (*.xlt)|*.xlt|Excel 2003 Add-Ins (*.xla)|*.xla|All Files (*.*)|*.*";
                xlDialog.Title = "Open Excel Files  |  Valsavo";
                xlDialog.Multiselect = true;
                xlDialog.ValidateNames = true;

                // Failures in this block are logged through LogDebugEvent. An exception while
                // opening ends the loop, so any later files in the selection stay unopened.
                try {
                    DialogResult rslt; ;

                    if (handle  != null) {
                        rslt = xlDialog.ShowDialog(handle);
                    }
                    else {
                        rslt = xlDialog.ShowDialog();
                    }

                    if (rslt == DialogResult.OK)
                    {
                        bool setDir = false;

                        Workbooks xlBooks = XL.App.Workbooks;
                        foreach (string fn in xlDialog.FileNames)
                        {
                            // Only the first file name sets the remembered folder.
                            if (setDir == false)
                            {
                                _startDir = Path.GetDirectoryName(fn);
                                setDir = true;
                            }

                            Workbook wb = xlBooks.Open(fn, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                            RecentFiles xlRecents = XL.App.RecentFiles;
                            // The entry returned by Add is released at once because nothing else
                            // uses it.
                            Utilities.MRCO(xlRecents.Add(fn));
                            Utilities.MRCO(xlRecents);

                            Utilities.MRCO(wb);
                        }

                        Utilities.MRCO(xlBooks);
                    }
                }
                catch (Exception exc) {
                    EventLogger.LogDebugEvent(exc, "");
                }

                xlDialog.Dispose();
            }
            catch (Exception exc) {
                EventLogger.LogEvent(exc);
            }
        }


        public static void CloseAllFiles ()
        {
            try {
                // Quits the whole application rather than closing workbooks one by one.
                XL.App.Quit();

            }
            catch (Exception exc) {
                EventLogger.LogEvent(exc);
            }
        }


        public static void CloseAllButCurrent ()
        {
            try
            {
                Workbooks xlBooks = XL.App.Workbooks;
                Workbook current = XL.App.ActiveWorkbook;

                string currentName = "";
                if (current != null) {
                    currentName = current.Name;
                }

                // Counts down from Count to 1 because Workbooks is 1-based and closing a book
                // removes it. In an upward loop that removal would shift the indexes of the books
                // still to be visited.
                for (int ii = xlBooks.Count; ii > 0; ii--)
                {
                    Workbook wb = xlBooks[ii];

                    // Keeps the active workbook, matched by name, and any workbook whose name
                    // begins with "personal" in any letter case.
                    if ((wb.Name != currentName) && !wb.Name.ToLower().StartsWith("personal")) {
                        wb.Close(Type.Missing, Type.Missing, Type.Missing);
                    }

                    // Released whether or not it was closed.
                    Utilities.MRCO(wb);
                }

                Utilities.MRCO(current);
                Utilities.MRCO(xlBooks);

            }
            catch (Exception exc) {
                EventLogger.LogEvent(exc);
            }
        }
    }

}
