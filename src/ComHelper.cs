/*
 * Reads Excel's current selection through XL.App and returns it as a Range, as its overlap with
 * the active sheet's used range, or as its short or full address. Each reader first asks
 * GetTypeName for the selection's COM type name and goes on only when that name is "Range", so any
 * other kind of selection gives the method's fallback value. GetTypeName gets the name from the
 * object's IDispatch type information. Exceptions are logged through EventLogger and swallowed, so
 * callers receive null, "A1" or an empty string rather than an exception. Temporary COM references
 * are passed to Utilities.MRCO once they have been used.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class ComHelper
    {
        /// <summary>
        /// Returns null when the selection is not a Range or when reading it throws. The returned
        /// reference is not passed to MRCO here, so the caller holds it.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetSelectedRange()
        {
            Microsoft.Office.Interop.Excel.Range selectionRange = null;
            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    selectionRange = XL.App.Selection as Microsoft.Office.Interop.Excel.Range;
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }

            return selectionRange;
        }

        /// <summary>
        /// Intended to clip the selection to the sheet's used range. If the selection is B2:D4 and
        /// RangeIntersection returns null, the result is B2, the selection's top-left cell, so a
        /// caller still gets a cell while a selection exists.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Range GetSelectedAndUsedRangeIntersection()
        {
            Microsoft.Office.Interop.Excel.Range selectedAndUsed = null;
            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Microsoft.Office.Interop.Excel.Range selection = XL.App.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (selection != null)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet sheet = XL.App.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                        if (sheet != null)
                        {
                            Microsoft.Office.Interop.Excel.Range usedRange = sheet.UsedRange;
                            if (usedRange != null)
                            {
                                // The intersection is computed before usedRange is passed to MRCO,
                                // which must stay after this call.
                                selectedAndUsed = RangeUtilities.RangeIntersection(selection, usedRange);
                                if (selectedAndUsed == null)
                                {
                                    selectedAndUsed = selection[1, 1] as Microsoft.Office.Interop.Excel.Range;
                                }
                                Utilities.MRCO(usedRange);
                            }
                        }
                        // The returned range, whether from the intersection or from selection[1,
                        // 1], is a separate object, so the selection itself can be passed to MRCO
                        // here.
                        Utilities.MRCO(selection);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }

            return selectedAndUsed;
        }

        /// <summary>
        /// The fallback is "A1", unlike the full-address reader below, which falls back to an empty
        /// string.
        /// </summary>
        public static string GetSelectedRangeAddress()
        {
            string rangeAddress = "A1"; // default value
            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Microsoft.Office.Interop.Excel.Range sel = XL.App.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (sel != null)
                    {
                        rangeAddress = RangeUtilities.GetAddress(sel);
                        Utilities.MRCO(sel);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }

            return rangeAddress;
        }

        public static string GetSelectedRangeFullAddress()
        {
            string rangeAddress = string.Empty;
            try
            {
                if (GetTypeName(XL.App.Selection) == "Range")
                {
                    Microsoft.Office.Interop.Excel.Range sel = XL.App.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (sel != null)
                    {
                        rangeAddress = RangeUtilities.GetFullAddress(sel);
                        Utilities.MRCO(sel);
                    }
                }
            }
            catch (Exception err)
            {
                EventLogger.LogEvent(err);
            }

            return rangeAddress;
        }

        /// <summary>
        /// Returns an empty string for null input, for a COM object without IDispatch, and whenever
        /// reading its type information throws.
        /// </summary>
        public static string GetTypeName(object comObj)
        {
            if (comObj == null)
            {
                return string.Empty;
            }

            // Managed objects report their CLR type name, so a string argument gives "String".
            if (!System.Runtime.InteropServices.Marshal.IsComObject(comObj))
            {
                return comObj.GetType().Name;
            }

            IDispatch cDispatch = comObj as IDispatch;
            if (cDispatch == null)
            {
                return string.Empty;
            }

            System.Runtime.InteropServices.ComTypes.ITypeInfo typeInfo = null;
            try
            {
                try
                {
                    // Requests type info index 0 with locale 0; any exception here yields an empty
                    // name.
                    cDispatch.GetTypeInfo(0, 0, out typeInfo);
                }
                catch
                {
                    return string.Empty;
                }

                string strTypeName = string.Empty;
                try
                {
                    int iUnused = -1;
                    string unusedName, unusedDocString;

                    // Member id -1 asks for the documentation of the type itself rather than one
                    // of its members, so strTypeName receives the type's name, such as "Range".
                    // The other outputs are ignored.
                    typeInfo.GetDocumentation(-1, out strTypeName, out unusedName, out iUnused, out unusedDocString);
                }
                catch
                {
                    return string.Empty;
                }

                return strTypeName;
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                // The finally block runs on every return path above, including the early returns,
                // so typeInfo always reaches MRCO.
                Utilities.MRCO(typeInfo);
            }
        }
    }
}
