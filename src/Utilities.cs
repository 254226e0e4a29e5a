/*
 * Small shared helpers used all over the add-in. MRCO and MRCOSafe hand an interop object back to
 * COM once the caller is done with it; anything that is not a COM object (null, a boxed value, a
 * plain .NET object) passes through untouched. The rest are text and lookup helpers: Dequote for
 * quoted formula arguments, GetFriendlyShapeTypeName for shape lists, GetXLBorderIndexes for the
 * border edges a range can carry, and UrlIsValid for the broken-link report.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class Utilities
    {
        /// <summary>
        /// Releases a COM object's runtime callable wrapper. Null and non-COM objects are ignored.
        /// </summary>
        public static void MRCO(object obj)
        {
            if (obj != null && Marshal.IsComObject(obj))
                Marshal.ReleaseComObject(obj);
        }

        /// <summary>
        /// Like MRCO, but never throws: a failed release is only logged.
        /// </summary>
        public static void MRCOSafe(object obj)
        {
            try
            {
                MRCO(obj);
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
        }

        /// <summary>
        /// Removes the surrounding double quotes of a formula string argument and turns its doubled
        /// quotes back into single ones. A quote on one side only is removed as well.
        /// </summary>
        public static string Dequote(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text ?? "";

            string result = text.Trim();

            if (result.StartsWith("\""))
                result = result.Substring(1);
            if (result.EndsWith("\""))
                result = result.Substring(0, result.Length - 1);

            return result.Replace("\"\"", "\"");
        }

        /// <summary>
        /// A readable name for a shape type, e.g. "Picture", "Text Box", "Embedded OLE Object".
        /// </summary>
        public static string GetFriendlyShapeTypeName(MsoShapeType shapeType)
        {
            switch (shapeType)
            {
                case MsoShapeType.msoShapeTypeMixed:
                    return "Mixed";
                case MsoShapeType.msoTextEffect:
                    return "WordArt";
            }

            string name = shapeType.ToString();

            // A value the enum does not name comes back as a number.
            if (!name.StartsWith("mso"))
                return "Other";

            name = name.Substring(3);
            return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }

        /// <summary>
        /// Every border a range can carry: the four edges, the inside lines and the diagonals.
        /// </summary>
        public static List<XlBordersIndex> GetXLBorderIndexes()
        {
            return new List<XlBordersIndex>
            {
                XlBordersIndex.xlEdgeLeft,
                XlBordersIndex.xlEdgeTop,
                XlBordersIndex.xlEdgeBottom,
                XlBordersIndex.xlEdgeRight,
                XlBordersIndex.xlInsideVertical,
                XlBordersIndex.xlInsideHorizontal,
                XlBordersIndex.xlDiagonalDown,
                XlBordersIndex.xlDiagonalUp
            };
        }

        /// <summary>
        /// True when the address is an absolute http(s) or ftp URL whose server answers without an
        /// error status. Any failure (bad address, no answer, 4xx/5xx) counts as not valid.
        /// </summary>
        public static bool UrlIsValid(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return false;

            Uri uri;
            if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
                return false;

            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeFtp)
                return false;

            try
            {
                WebRequest request = WebRequest.Create(uri);
                request.Timeout = 10000;
                if (request is HttpWebRequest)
                    request.Method = "HEAD";

                using (WebResponse response = request.GetResponse())
                {
                    HttpWebResponse httpResponse = response as HttpWebResponse;
                    return httpResponse == null || (int)httpResponse.StatusCode < 400;
                }
            }
            catch (WebException ex)
            {
                // A server that refuses HEAD still exists.
                HttpWebResponse httpResponse = ex.Response as HttpWebResponse;
                return httpResponse != null && httpResponse.StatusCode == HttpStatusCode.MethodNotAllowed;
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
                return false;
            }
        }
    }
}
