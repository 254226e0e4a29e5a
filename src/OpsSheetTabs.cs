/*
 * Reorders and renames the tabs of a Sheets collection from a list of SheetTab entries, each
 * giving a current name, a target 1-based position and a new name. Entries are sorted by target
 * position, then each named sheet, worksheet or chart, is moved next to whichever sheet currently
 * sits at that position and renamed if its name changes. Any exception stops the loop and is
 * logged, and moves already made stay in place.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace Valsavo
{
    public static class OpsSheetTabs
    {
        public static void SortTabs(Sheets sheets, List<SheetTab> tabs)
        {
            try
            {
                // The count is read once; moving sheets does not change it, and it marks the last
                // position.
                int sheetCount = sheets.Count;

                // sort ascending by tab new index
                tabs.Sort(
                    (s1, s2) =>
                    s1.NewIndex.CompareTo(s2.NewIndex)
                );

                // The caller's list is sorted in place. Working from the lowest target upward
                // settles earlier positions before later moves look up the sheet at a higher
                // index.
                for(int i = 0; i < tabs.Count; ++ i)
                {

                    SheetTab tab = tabs[i];
                    // The sheet is looked up by its current name; if it is neither a Worksheet nor
                    // a Chart, the entry is skipped.
                    if (sheets[tab.SheetName] is Worksheet ws)
                    {
                        if(sheets[tab.NewIndex] is Worksheet ws2)
                        {
                            // For the last position the sheet goes after the occupant, otherwise
                            // before it. With sheets A, B, C, an entry moving A to 3 finds C there
                            // and puts A after it, giving B, C, A.
                            if (tab.NewIndex == sheetCount)
                            {
                                ws.Move(Type.Missing, ws2);
                            }
                            else
                            {
                                ws.Move(ws2, Type.Missing);
                            }
                            Utilities.MRCO(ws2);
                        }
                        else if (sheets[tab.NewIndex] is Chart ch)
                        {
                            if (tab.NewIndex == sheetCount)
                            {
                                ws.Move(Type.Missing, ch);
                            }
                            else
                            {
                                ws.Move(ch, Type.Missing);
                            }
                            Utilities.MRCO(ch);
                        }

                        // Renaming comes after the move, so the move lookup above still uses the
                        // old name.
                        if(tab.NewSheetName != tab.SheetName)
                        {
                            // rename ws
                            ws.Name = tab.NewSheetName;
                        }

                        Utilities.MRCO(ws);
                    }
                    else if (sheets[tab.SheetName] is Chart ch)
                    {
                        if (sheets[tab.NewIndex] is Worksheet ws2)
                        {
                            if (tab.NewIndex == sheetCount)
                            {
                                ch.Move(Type.Missing, ws2);
                            }
                            else
                            {
                                ch.Move(ws2, Type.Missing);
                            }
                            Utilities.MRCO(ws2);
                        }
                        else if (sheets[tab.NewIndex] is Chart ch2)
                        {
                            if (tab.NewIndex == sheetCount)
                            {
                                ch.Move(Type.Missing, ch2);
                            }
                            else
                            {
                                ch.Move(ch2, Type.Missing);
                            }
                            Utilities.MRCO(ch2);
                        }

                        if (tab.NewSheetName != tab.SheetName)
                        {
                            // rename chart
                            ch.Name = tab.NewSheetName;
                        }

                        Utilities.MRCO(ch);
                    }
                }
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
        }
    }
}
