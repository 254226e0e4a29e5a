/*
 * Finds and strips the author-name prefix from cell comments in the active workbook.
 * GetCommentUserNamesInWorkbook gathers the distinct prefixes across worksheets so one can be
 * chosen. The two Remove entry points pass the chosen names to RemoveUserNameInSheet for each
 * sheet in scope, with Excel triggers suspended, and then show a summary message. Both paths
 * recognize the prefix through GetUserNameFromCommentText, which takes Excel's user name or the
 * text before the first colon. COM objects are released as soon as each loop step is done with
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace Valsavo
{
    public static class OpsCommentUserNames
    {

        #region Public Methods

        /// <summary>
        /// Returns names in first-seen order, walking sheets and their Comments collections by
        /// 1-based index; chart sheets cast to null and are skipped. Duplicates are dropped by
        /// exact, case-sensitive comparison. An exception ends the walk and returns the names
        /// gathered so far, and an empty list comes back when no workbook is active.
        /// </summary>
        public static List<string> GetCommentUserNamesInWorkbook()
        {
            List<string> userNames = new List<string>();

            try
            {
                Excel.Workbook workbook = XL.App.ActiveWorkbook;

                if (workbook != null)
                {
                    Excel.Sheets sheets = workbook.Sheets;
                    int sheetCount = sheets.Count;

                    for (int i = 1; i <= sheetCount; i++)
                    {
                        Excel.Worksheet sheet = sheets[i] as Excel.Worksheet;
                        if (sheet != null)
                        {
                            Excel.Comments comments = sheet.Comments;
                            if (comments != null)
                            {
                                int commentCount = comments.Count;

                                for (int j = 1; j <= commentCount; j++)
                                {
                                    Excel.Comment comment = comments[j];
                                    Excel.Shape commentShape = comment.Shape;
                                    Excel.TextFrame textFrame = commentShape.TextFrame;
                                    Excel.Characters commentChars = textFrame.Characters();

                                    string commentText = commentChars.Text;

                                    string userName = GetUserNameFromCommentText(commentText);

                                    // The blank test trims, but the name is stored untrimmed, so
                                    // "Reviewer A" and "Reviewer A " would both be kept.
                                    if ( (!string.IsNullOrEmpty(userName.Trim())) && (!userNames.Contains(userName)) )
                                        userNames.Add(userName);

                                    // release COM objects
                                    Utilities.MRCO(commentChars);
                                    Utilities.MRCO(textFrame);
                                    Utilities.MRCO(commentShape);
                                    Utilities.MRCO(comment);
                                }

                                // release COM objects
                                Utilities.MRCO(comments);
                            }

                            // release COM objects
                            Utilities.MRCO(sheet);
                        }
                    }

                    // release COM objects
                    Utilities.MRCO(sheets);
                    Utilities.MRCO(workbook);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return userNames;
        }

        /// <summary>
        /// Totals RemoveUserNameInSheet over every worksheet. That method returns the number of
        /// comment shapes it saw on a sheet, matched or not, so zero here means no worksheet held a
        /// comment.
        /// </summary>
        public static void RemoveUserNameInActiveWorkbook(List<string> userNames)
        {
            XLSpeed xlSpeed = new XLSpeed();
            int removeCount = 0;

            try
            {
                xlSpeed.SuspendTriggers();

                Excel.Workbook workbook = XL.App.ActiveWorkbook;
                if (workbook != null)
                {
                    Excel.Sheets sheets = workbook.Sheets;
                    int sheetCount = sheets.Count;

                    for (int i = 1; i <= sheetCount; i++)
                    {
                        Excel.Worksheet sheet = sheets[i] as Excel.Worksheet;
                        if (sheet != null)
                        {
                            removeCount += RemoveUserNameInSheet(sheet, userNames);

                            // release COM objects
                            Utilities.MRCO(sheet);
                        }
                    }

                    // release COM objects
                    Utilities.MRCO(sheets);
                    Utilities.MRCO(workbook);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }

            // The message is shown after the finally block, so triggers have already been resumed
            // when it appears.
            if (removeCount == 0)
                Messages.ShowInfoMsg("No matching user names found in the active workbook.", "Comments");
            else
                Messages.ShowInfoMsg("The user name has been removed from all the comments  in the active workbook.", "Comments");
        }

        /// <summary>
        /// Follows the same flow as the workbook version, limited to the active sheet. A chart
        /// sheet casts to null, leaving the count at zero.
        /// </summary>
        public static void RemoveUserNameInActiveWorksheet(List<string> userNames)
        {
            XLSpeed xlSpeed = new XLSpeed();
            int removeCount = 0;

            try
            {
                xlSpeed.SuspendTriggers();

                Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
                if (sheet != null)
                {
                    removeCount = RemoveUserNameInSheet(sheet, userNames);

                    // release COM objects
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                xlSpeed.ResumeTriggers();
            }

            if (removeCount == 0)
                Messages.ShowInfoMsg("No matching user names found in the current sheet.", "Comments");
            else
                Messages.ShowInfoMsg("The user name has been removed from all the comments on the current sheet.", "Comments");
        }

        /// <summary>
        /// Finds comments through sheet.Shapes by shape type rather than through the Comments
        /// collection. When a comment's extracted name equals an entry in userNames exactly, its
        /// text is replaced with the stripped text and set to non-bold. The bold change covers the
        /// whole text because commentChars spans every character.
        /// </summary>
        public static int RemoveUserNameInSheet(Excel.Worksheet sheet, List<string> userNames)
        {
            int commentCount = 0;

            try
            {
                if (sheet != null)
                {
                    Excel.Shapes shapes = sheet.Shapes;
                    if (shapes != null)
                    {
                        int shapesCount = shapes.Count;
                        for (int j = 1; j <= shapesCount; j++)
                        {
                            Excel.Shape shape = shapes.Item(j);
                            if (shape != null)
                            {
                                if (shape.Type == Office.MsoShapeType.msoComment)
                                {
                                    commentCount++;

                                    Excel.TextFrame textFrame = shape.TextFrame;
                                    if (textFrame != null)
                                    {
                                        Excel.Characters commentChars = textFrame.Characters();
                                        if (commentChars != null)
                                        {
                                            string commentText = commentChars.Text;
                                            string userName = GetUserNameFromCommentText(commentText);

                                            if ( !string.IsNullOrEmpty(userName))
                                            {
                                                foreach (string userNameIn in userNames)
                                                {
                                                    if (userName == userNameIn)
                                                    {
                                                        commentChars.Text = RemoveUserNameFromCommentText(commentChars.Text, userName);

                                                        Excel.Font commentFont = commentChars.Font;
                                                        if (commentFont != null)
                                                        {
                                                            commentFont.Bold = false;

                                                            // release COM objects
                                                            Utilities.MRCO(commentFont);
                                                        }
                                                    }
                                                }
                                            }

                                            // release COM objects
                                            Utilities.MRCO(commentChars);
                                        }

                                        // Runs for every comment shape, matched or not, so each
                                        // comment box is resized to fit its current text.
                                        textFrame.AutoSize = true;

                                        // release COM objects
                                        Utilities.MRCO(textFrame);
                                    }
                                }
                                // release COM objects
                                Utilities.MRCO(shape);
                            }
                        }

                        // release COM objects
                        Utilities.MRCO(shapes);
                    }

                    // release COM objects
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return commentCount;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Prefers Excel's own UserName: if the trimmed text starts with it, that name is returned
        /// even without a colon. Otherwise the text before the first colon is the name, so
        /// "Reviewer A: check total" gives "Reviewer A". A colon at index 0, no colon, or any
        /// exception such as null text gives an empty string, never null.
        /// </summary>
        private static string GetUserNameFromCommentText(string commentText)
        {
            string userName = "";

            try
            {
                string xlUserName = XL.App.UserName;
                string cleanText = commentText.Trim();

                if (cleanText.StartsWith(xlUserName))
                {
                    userName = xlUserName;
                }
                else
                {
                    int colonIndex = cleanText.IndexOf(':');
                    if (colonIndex > 0)
                        userName = cleanText.Substring(0, colonIndex);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return userName;
        }

        /// <summary>
        /// Trims the text, drops a leading userName and the whitespace after it, then drops one
        /// leading colon when more text follows, so "Reviewer A:\nCheck total" becomes "Check
        /// total". The colon step runs even when the name was not found. Text that is only
        /// "Reviewer A:" becomes ":" because a lone colon is kept. Outer whitespace of the original
        /// is lost, and on an exception the original text is returned unchanged.
        /// </summary>
        private static string RemoveUserNameFromCommentText(string commentText, string userName)
        {
            string newComment = commentText;

            try
            {
                string cleanText = commentText.Trim();

                if (cleanText.StartsWith(userName))
                {
                    cleanText = cleanText.Substring(userName.Length).Trim();
                }
                if (cleanText.StartsWith(":") && cleanText.Length > 1)
                {
                    cleanText = cleanText.Substring(1).Trim();
                }

                newComment = cleanText;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return newComment;
        }

        #endregion
    }
}
