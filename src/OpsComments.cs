/*
 * Reads, counts and deletes cell comments in Excel workbooks through the Interop object model, and
 * strips a user name prefix from comment text. The two public delete commands ask for confirmation
 * and save the workbook first. Both then pass each worksheet to DeleteWorksheetComments, whose
 * returned count chooses the closing message. COM objects taken from collections are handed to
 * Utilities.MRCO once used. Every method catches exceptions, logs them through EventLogger and
 * returns what it has so far, or its default.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valsavo
{
    public static class OpsComments
    {
        /// <summary>
        /// Builds a CommentItem for each comment whose Parent is a Range, tagged with the sheet
        /// name; any other comment is skipped. On failure the list collected up to that point is
        /// returned.
        /// </summary>
        public static List<CommentItem> GetWorksheetComments(Worksheet sheet)
        {
            List<CommentItem> comments = new List<CommentItem>();
            try
            {
                Comments wcs = sheet.Comments;
                if (wcs != null)
                {
                    // Excel collections are 1-based, so the index runs from 1 to Count inclusive.
                    for (int i = 1, count = wcs.Count; i <= count; ++i)
                    {
                        Comment com = wcs[i];
                        if (com.Parent is Range r)
                        {
                            CommentItem ci = new CommentItem(r, sheet.Name, com);
                            if (ci != null)
                            {
                                comments.Add(ci);
                            }
                            Utilities.MRCO(r);
                        }
                        Utilities.MRCO(com);
                    }
                    Utilities.MRCO(wcs);
                }
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
            return comments;
        }

        /// <summary>
        /// Only worksheets set to xlSheetVisible are cleared, so hidden and very hidden sheets keep
        /// their comments, and chart sheets fail the Worksheet cast and are skipped.
        /// </summary>
        public static void DeleteAllWorkbookComments()
        {
            try
            {
                int com_count = 0;
                string pmt = "Do you want to delete all the comments on this workbook?" + Environment.NewLine +
                    "If Yes, the workbook will be saved before deleting the comments.";

                string caption = "Delete All Comments?";
                bool bon = Messages.ShowYesNoConfirmation(pmt, caption);
                if (bon == false)
                {
                    return;
                }

                // Saving happens before any deletion, after the user has answered Yes.
                BookUtilities.SaveWorkbook();
                Workbook wb = XL.App.ActiveWorkbook;
                if (wb != null)
                {
                    Sheets shs = wb.Sheets;
                    for (int i = 1, count = shs.Count; i <= count; ++i)
                    {
                        Worksheet ws = shs[i] as Worksheet;
                        if (ws != null)
                        {
                            if(ws.Visible == XlSheetVisibility.xlSheetVisible)
                            {
                                com_count += DeleteWorksheetComments(ws);
                            }
                            Utilities.MRCO(ws);
                        }
                    }
                    Utilities.MRCO(shs);
                    Utilities.MRCO(wb);
                }
                // The message depends on the summed counts, e.g. two sheets with 3 and 0 comments
                // give 3 and the removal message.
                if (com_count == 0)
                {
                    Messages.ShowInfoMsg("No comments found in current workbook.", "Comments");
                }
                else
                {
                    Messages.ShowInfoMsg("The comments have been removed from the current workbook.", "Comments");
                }
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Applies the same confirm, save and delete flow to the active sheet only.
        /// </summary>
        public static void DeleteAllWorksheetComments()
        {
            try
            {
                string pmt = "Do you want to delete all the comments on this worksheet?" + Environment.NewLine +
                    "If Yes, the workbook will be saved before deleting the comments.";

                string caption = "Delete All Comments?";
                bool bon = Messages.ShowYesNoConfirmation(pmt, caption);
                if (bon == false)
                {
                    return;
                }
                BookUtilities.SaveWorkbook();
                // When the active sheet is a chart, the cast gives null, DeleteWorksheetComments
                // returns 0 and the "No comments found" message is shown.
                Worksheet ws = XL.App.ActiveSheet as Worksheet;
                if(DeleteWorksheetComments(ws) == 0)
                {
                    Messages.ShowInfoMsg("No comments found on current sheet.", "Comments");
                }
                else
                {
                    Messages.ShowInfoMsg("The comments have been removed from the current sheet.", "Comments");
                }
                Utilities.MRCO(ws);
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Returns how many comments the sheet held before deleting, or 0 for a null sheet or
        /// missing collection.
        /// </summary>
        static int DeleteWorksheetComments(Worksheet sheet)
        {
            int com_count = 0;
            try
            {
                if(sheet != null)
                {
                    Comments comments = sheet.Comments;
                    if(comments != null)
                    {
                        int count;
                        // Deleting from the end backwards keeps each remaining index valid, since
                        // removing an item shifts later items down; with 3 comments the order is
                        // 3, 2, 1. com_count takes the original Count here, so it stays that value
                        // even if a deletion fails part way.
                        for(count = com_count = comments.Count; count > 0; -- count)
                        {
                            Comment c = comments[count];
                            c.Delete();
                            Utilities.MRCO(c);
                        }
                        Utilities.MRCO(comments);
                    }
                    Utilities.MRCO(sheet);
                }
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
            return com_count;
        }

        /// <summary>
        /// Trims the text, removes a leading XL.App.UserName, then removes one leading colon and
        /// trims again. With user name "Ann", "  Ann: note " becomes "note". Null input throws
        /// inside the try, is logged and null is returned.
        /// </summary>
        public static string CleanUserNameFromCommentText(string commentText)
        {
            string ret = commentText;
            try
            {
                string userName = XL.App.UserName;
                string cleanText = commentText.Trim();
                // clean the user name if it is part of the string.
                if(cleanText.StartsWith(userName))
                {
                    cleanText = cleanText.Substring(userName.Length).Trim();
                }
                // The length check keeps a text that is just ":" unchanged.
                if(cleanText.StartsWith(":") && cleanText.Length > 1)
                {
                    cleanText = cleanText.Substring(1).Trim();
                }
                ret = cleanText;
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
            return ret;
        }

        /// <summary>
        /// Sums comment counts over all worksheets, hidden ones included, unlike
        /// DeleteAllWorkbookComments; a null book gives 0.
        /// </summary>
        public static int GetWorkbookCommentCount(Workbook book)
        {
            int count = 0;
            try
            {
                if (book != null)
                {
                    Sheets shs = book.Sheets;
                    for (int s = 1, sc = shs.Count; s <= sc; ++s)
                    {
                        Worksheet ws = shs[s] as Worksheet;
                        if (ws != null)
                        {
                            Comments wcs = ws.Comments;
                            if (wcs != null)
                            {
                                count += wcs.Count;
                                Utilities.MRCO(wcs);
                            }
                            Utilities.MRCO(ws);
                        }
                    }
                    Utilities.MRCO(shs);
                }
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
            return count;
        }


    }
}
