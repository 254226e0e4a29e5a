/*
 * Reads and writes Excel range formulas so that they are handled as US English whatever the thread
 * culture is. Under en-US the Range properties are used directly. Otherwise the helpers reach the
 * property by late-bound InvokeMember with culture 1033. Every public formula method logs and
 * swallows exceptions, so callers get an empty string or no change. The three reflection helpers
 * catch only COMException and then return null.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;

using M = Microsoft.Office.Interop.Excel;
using MISC = System.Reflection.Missing;
using System.Reflection;

namespace Valsavo
{
    public static class LocaleUtility
    {
        /// <summary>
        /// True only when the thread culture's LCID equals that of en-US (1033); en-GB, with LCID
        /// 2057, gives false even though it is English.
        /// </summary>
        public static bool IsEnglishUS()
        {
            return (Thread.CurrentThread.CurrentCulture.LCID ==
                 new CultureInfo("en-US").LCID);
        }

        public static void SetFormula(M.Range range, String formula)
        {
            try
            {
                if (IsEnglishUS() == true)
                {
                    range.Formula = formula;
                }
                else
                {
                    // On a non-US culture the assignment goes through SetPropertyInternational so
                    // the text is parsed under culture 1033 rather than the thread culture; its
                    // result is passed to Utilities.MRCOSafe.
                    Utilities.MRCOSafe(SetPropertyInternational(range, "Formula", formula));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged here and not rethrown, so the range is left as it was with
                // no signal to the caller.
                EventLogger.LogEvent(ex);
            }
        }

        public static void SetFormulaR1C1(M.Range range, String formula)
        {
            try
            {
                if (IsEnglishUS() == true)
                {
                    range.FormulaR1C1 = formula;
                }
                else
                {
                    Utilities.MRCOSafe(SetPropertyInternational(range, "FormulaR1C1", formula));
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sets a public instance property by name through InvokeMember, with culture 1033 as the
        /// binding culture and args holding the new value. A COMException is logged and gives null,
        /// but any other exception reaches the caller.
        /// </summary>
        public static object SetPropertyInternational(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().InvokeMember(
                   name,
                   BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public,
                   null,
                    target,
                   args, new CultureInfo(/*US english*/1033));
            }
            catch (COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            return null;
        }

        public static string GetFormula(M.Range range)
        {
            string retVal = "";
            try
            {
                // Convert.ToBoolean turns a null HasFormula into false, so a range without a
                // formula yields the empty string; the two formula reads must also be non-null.
                if ((Convert.ToBoolean(range.HasFormula) == true) && (range.Formula != null) && (range.FormulaLocal != null))
                {
                    if (IsEnglishUS() == true)
                    {
                        retVal = (range.Formula).ToString();
                    }
                    else
                    {
                        // If GetPropertyInternational returns null after a COMException, ToString
                        // throws here and the catch leaves retVal as the empty string.
                        retVal = GetPropertyInternational(range, "FormulaLocal").ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return retVal;
        }

        public static string GetFormulaR1C1(M.Range range)
        {
            string retVal = "";
            try
            {
                if ((Convert.ToBoolean(range.HasFormula) == true) && (range.FormulaR1C1 != null) && (range.FormulaR1C1Local != null))
                {
                    if (IsEnglishUS() == true)
                    {
                        retVal = (range.FormulaR1C1).ToString();
                    }
                    else
                    {
                        retVal = GetPropertyInternational(range, "FormulaR1C1Local").ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Getter counterpart of SetPropertyInternational; args carries any property parameters and
        /// may be empty.
        /// </summary>
        public static object GetPropertyInternational(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().InvokeMember(
                   name,
                   BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public,
                   null,
                    target,
                   args, new CultureInfo(/*US english*/1033));
            }
            catch (COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            return null;
        }

        /// <summary>
        /// Calls a public instance method by name, with the same culture 1033 and the same
        /// COMException-to-null handling.
        /// </summary>
        public static object InvokeMethodInternational(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().InvokeMember(
                   name,
                   BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod,
                   null,
                    target,
                   args, new CultureInfo(/*US english*/1033));
            }
            catch (COMException cex)
            {
                EventLogger.LogEvent(cex);
            }
            return null;
        }
    }
}
