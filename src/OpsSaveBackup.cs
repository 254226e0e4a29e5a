/*
 * Saves a timestamped copy of a workbook next to its file and leaves the open workbook unchanged.
 * One overload finds an open workbook by name and can suppress its message; the other works on the
 * active workbook and always reports. Both refuse workbooks that have never been saved, detected
 * by Name equalling FullName. Both build the copy's path from the original path without its
 * extension, a hyphen, a yyyy-MM-dd-HHmmss timestamp and the original extension.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class OpsSaveBackup
    {
        public static void SaveBackupCopy(string bookName, bool showMessage = true)
        {
            try
            {
                Workbooks books = XL.App.Workbooks;
                Workbook book0 = null;
                int bookCount = books.Count;
                // Workbooks is indexed from 1. On a match the loop breaks with book0 still holding
                // that workbook. Each non-matching workbook is released and book0 reset to null,
                // so book0 stays null when no name matches.
                for (int i = 1; i <= bookCount; i++)
                {
                    book0 = books[i];
                    if (book0.Name == bookName)
                    {
                        break;
                    }
                    Utilities.MRCO(book0);
                    book0 = null;
                }
                Utilities.MRCO(books);

                // These stay empty when no workbook matches, which suppresses the message below.
                string msg = "";
                string caption = "";
                if (book0 != null)
                {
                    // A workbook that has never been saved has no folder, so its FullName equals
                    // its Name.
                    if (book0.Name != book0.FullName)
                    {
                        string bookFileName0 = System.IO.Path.GetFileName(book0.FullName);
                        if (string.IsNullOrEmpty(bookFileName0))
                        {
                            msg = "An error occurred when trying to access the workbook file.";
                            caption = "Cannot Backup File";
                        }
                        else
                        {
                            DateTime timestamp = System.DateTime.Now;
                            string timestring = timestamp.ToString("yyyy-MM-dd-HHmmss");
                            int tsLength = timestring.Length;

                            string xlsExtension = System.IO.Path.GetExtension(book0.FullName);
                            string xlsPath = FileLocations.PathWithoutExtension(book0.FullName);

                            string xlsPathwTimestamp = xlsPath + "-" + timestring + xlsExtension;
                            int pathLength = xlsPathwTimestamp.Length;
                            // Trims the base path so the result is 249 characters long. For a
                            // 260-character result, 260 - 250 + 1 = 11 characters are cut from the
                            // end of xlsPath, and then the hyphen, timestamp and extension are
                            // added back.
                            if (pathLength >= 250)
                            {
                                xlsPathwTimestamp = xlsPath.Substring(0, (xlsPath.Length - (pathLength - 250) - 1)) + "-" + timestring + xlsExtension;
                            }

                            // SaveCopyAs writes the copy without changing the open workbook's own
                            // file name.
                            book0.SaveCopyAs(xlsPathwTimestamp);
                            msg = "The backup has been saved to file:" + System.Environment.NewLine + xlsPathwTimestamp;
                            caption = "Backup Saved";
                        }
                    }
                    else
                    {
                        msg = "Cannot backup a BookX file. Please save the workbook before creating a backup.";
                        caption = "Cannot Backup File";
                    }
                    Utilities.MRCO(book0);
                }

                if (showMessage && msg.Length > 0 && caption.Length > 0)
                {
                    Messages.ShowInfoMsg(msg, caption);
                }
            }
            catch (Exception e0)
            {
                EventLogger.LogEvent(e0);
            }
        }

        /// <summary>
        /// Unlike the named overload, this one does not shorten long names; it refuses when the new
        /// file name would reach 255 characters.
        /// </summary>
        public static void SaveBackupCopy()
        {
            try
            {
                Workbook book0 = XL.App.ActiveWorkbook;
                if (book0 != null)
                {
                    if (book0.Name != book0.FullName)
                    {
                        string bookFileName0 = System.IO.Path.GetFileName(book0.FullName);
                        if (string.IsNullOrEmpty(bookFileName0))
                        {
                            Messages.ShowErrMsg("An error occurred when trying to access the workbook file.", "Cannot Backup File");
                        }
                        else
                        {
                            string timestamp = DateTime.Now.ToString("yyyy-MM-dd-HHmmss");
                            int tsLength = timestamp.Length;
                            // This sum equals the new file name's length, because the hyphen and
                            // the 17-character timestamp go before the extension; the folder part
                            // is not counted. Example: a 200-character name gives 200 + 17 + 1 =
                            // 218, which is under 255, so the copy is saved.
                            if (bookFileName0.Length + tsLength + 1 < 255)
                            {
                                string xlsExtension = System.IO.Path.GetExtension(book0.FullName);
                                string xlsPath = FileLocations.PathWithoutExtension(book0.FullName);
                                string xlsPathwTimestamp = xlsPath + "-" + timestamp + xlsExtension;
                                book0.SaveCopyAs(xlsPathwTimestamp);

                                string msg = string.Format("The backup has been saved to file:\n{0}", xlsPathwTimestamp);
                                Messages.ShowInfoMsg(msg, "Backup Saved");
                            }
                            else
                            {
                                string msg = "The workbook name is too long to save with a timestamp.";
                                Messages.ShowInfoMsg(msg, "Cannot Backup File");
                            }
                        }
                    }
                    else
                    {
                        Messages.ShowInfoMsg("Please save the workbook before creating a backup.", "Cannot Backup File");
                    }

                    // Released after whichever message was shown.
                    Utilities.MRCO(book0);
                }
            }
            catch (Exception e0)
            {
                EventLogger.LogEvent(e0);
            }
        }
    }
}
