// Stand-in for Excel's object model (Excel is the host program and is not available here):
// addresses. Reads and writes A1 and R1C1 references, splits full addresses ('[Book]Sheet'!A1:B2,C3)
// and finds the references inside formulas, for the in-memory workbook of this folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A rectangle of cells, 1-based and inclusive.</summary>
    internal struct Rect
    {
        public int R1, C1, R2, C2;
        public Rect(int r1, int c1, int r2, int c2)
        {
            R1 = Math.Min(r1, r2); R2 = Math.Max(r1, r2);
            C1 = Math.Min(c1, c2); C2 = Math.Max(c1, c2);
        }
        public int Rows { get { return R2 - R1 + 1; } }
        public int Cols { get { return C2 - C1 + 1; } }
        public long Count { get { return (long)Rows * Cols; } }
        public bool Contains(int r, int c) { return r >= R1 && r <= R2 && c >= C1 && c <= C2; }
        public bool Intersects(Rect o) { return R1 <= o.R2 && o.R1 <= R2 && C1 <= o.C2 && o.C1 <= C2; }
        public Rect? Intersect(Rect o)
        {
            if (!Intersects(o)) return null;
            return new Rect(Math.Max(R1, o.R1), Math.Max(C1, o.C1), Math.Min(R2, o.R2), Math.Min(C2, o.C2));
        }
        public bool IsWholeColumns { get { return R1 == 1 && R2 == XlRef.MaxRows; } }
        public bool IsWholeRows { get { return C1 == 1 && C2 == XlRef.MaxCols; } }
        public override bool Equals(object obj) { return obj is Rect o && o.R1 == R1 && o.R2 == R2 && o.C1 == C1 && o.C2 == C2; }
        public override int GetHashCode() { return R1 ^ (C1 << 8) ^ (R2 << 16) ^ (C2 << 24); }
    }

    /// <summary>A reference found in a formula: where it is in the text and what it points at.</summary>
    internal class FormulaRef
    {
        public int Start, Length;
        public string Book, Sheet;
        public Rect Area;
        public bool AbsR1, AbsC1, AbsR2, AbsC2;
        public bool IsColumns, IsRows;
    }

    internal static class XlRef
    {
        public const int MaxRows = 1048576;
        public const int MaxCols = 16384;

        /// <summary>The error Excel's object model raises (HRESULT 0x800A03EC) with a message saying what went wrong.</summary>
        public static Exception Error(string message, Exception inner = null)
        {
            // The inner argument is ignored, so the exception has no InnerException; COMException
            // has a constructor that would keep one.
            return new System.Runtime.InteropServices.COMException(message, unchecked((int)0x800A03EC));
        }

        /// <summary>The error of an index past the end of a collection (DISP_E_BADINDEX).</summary>
        public static Exception BadIndex()
        {
            return new System.Runtime.InteropServices.COMException("Invalid index.", unchecked((int)0x8002000B));
        }

        public static bool IsMissing(object o) { return o == null || o is Missing || o is DBNull; }

        public static bool Bool(object o, bool dflt)
        {
            if (IsMissing(o)) return dflt;
            return Convert.ToBoolean(o, CultureInfo.InvariantCulture);
        }

        public static string ColLetters(int col)
        {
            var sb = new StringBuilder();
            while (col > 0)
            {
                int m = (col - 1) % 26;
                sb.Insert(0, (char)('A' + m));
                col = (col - 1) / 26;
            }
            return sb.ToString();
        }

        public static int ColNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }

        public static string CellA1(int r, int c, bool absR, bool absC)
        {
            return (absC ? "$" : "") + ColLetters(c) + (absR ? "$" : "") + r.ToString(CultureInfo.InvariantCulture);
        }

        public static string AreaA1(Rect a, bool absR, bool absC)
        {
            // A rectangle covering the whole sheet is both whole rows and whole columns, so it
            // falls through to the cell form: $A$1:$XFD$1048576 when absolute. Excel writes the
            // whole-sheet address as rows, $1:$1048576.
            if (a.IsWholeColumns && !a.IsWholeRows)
                return (absC ? "$" : "") + ColLetters(a.C1) + ":" + (absC ? "$" : "") + ColLetters(a.C2);
            if (a.IsWholeRows && !a.IsWholeColumns)
                return (absR ? "$" : "") + a.R1 + ":" + (absR ? "$" : "") + a.R2;
            string s = CellA1(a.R1, a.C1, absR, absC);
            if (a.R1 != a.R2 || a.C1 != a.C2) s += ":" + CellA1(a.R2, a.C2, absR, absC);
            return s;
        }

        static string R1C1Part(char letter, int n, int baseN, bool abs)
        {
            if (abs) return letter + n.ToString(CultureInfo.InvariantCulture);
            int d = n - baseN;
            return d == 0 ? letter.ToString() : letter + "[" + d.ToString(CultureInfo.InvariantCulture) + "]";
        }

        public static string AreaR1C1(Rect a, bool absR, bool absC, int baseR, int baseC)
        {
            // As in AreaA1, the whole sheet comes out in cell form, R1C1:R1048576C16384 when
            // absolute. Excel gives it as rows, R1:R1048576.
            if (a.IsWholeColumns && !a.IsWholeRows)
            {
                string s1 = R1C1Part('C', a.C1, baseC, absC);
                return a.C1 == a.C2 ? s1 : s1 + ":" + R1C1Part('C', a.C2, baseC, absC);
            }
            if (a.IsWholeRows && !a.IsWholeColumns)
            {
                string s1 = R1C1Part('R', a.R1, baseR, absR);
                return a.R1 == a.R2 ? s1 : s1 + ":" + R1C1Part('R', a.R2, baseR, absR);
            }
            string s = R1C1Part('R', a.R1, baseR, absR) + R1C1Part('C', a.C1, baseC, absC);
            if (a.R1 != a.R2 || a.C1 != a.C2) s += ":" + R1C1Part('R', a.R2, baseR, absR) + R1C1Part('C', a.C2, baseC, absC);
            return s;
        }

        static readonly Regex CellRx = new Regex(@"^\$?([A-Za-z]{1,3})\$?(\d+)$");
        static readonly Regex ColRx = new Regex(@"^\$?([A-Za-z]{1,3})$");
        static readonly Regex RowRx = new Regex(@"^\$?(\d+)$");
        static readonly Regex R1C1Rx = new Regex(@"^R(\[-?\d+\]|\d+)?C(\[-?\d+\]|\d+)?$", RegexOptions.IgnoreCase);

        /// <summary>Reads one area such as A1, $A$1:B2, A:C, 3:5 (or R1C1 when the text is R1C1).</summary>
        public static bool TryParseArea(string text, out Rect rect)
        {
            rect = default(Rect);
            if (string.IsNullOrWhiteSpace(text)) return false;
            string[] parts = text.Trim().Split(':');
            if (parts.Length > 2) return false;
            if (parts.Length == 1)
            {
                var m = CellRx.Match(parts[0]);
                if (m.Success) return Make(m, m, out rect);
                var rm = R1C1Rx.Match(parts[0]);
                if (rm.Success && rm.Groups[1].Success && rm.Groups[2].Success && !rm.Groups[1].Value.StartsWith("[") && !rm.Groups[2].Value.StartsWith("["))
                {
                    int r = int.Parse(rm.Groups[1].Value), c = int.Parse(rm.Groups[2].Value);
                    rect = new Rect(r, c, r, c);
                    return Valid(rect);
                }
                return false;
            }
            var a = CellRx.Match(parts[0]); var b = CellRx.Match(parts[1]);
            if (a.Success && b.Success) return Make(a, b, out rect);
            var ca = ColRx.Match(parts[0]); var cb = ColRx.Match(parts[1]);
            if (ca.Success && cb.Success)
            {
                rect = new Rect(1, ColNumber(ca.Groups[1].Value), MaxRows, ColNumber(cb.Groups[1].Value));
                return Valid(rect);
            }
            var ra = RowRx.Match(parts[0]); var rb = RowRx.Match(parts[1]);
            if (ra.Success && rb.Success)
            {
                rect = new Rect(int.Parse(ra.Groups[1].Value), 1, int.Parse(rb.Groups[1].Value), MaxCols);
                return Valid(rect);
            }
            return false;
        }

        static bool Make(Match a, Match b, out Rect rect)
        {
            rect = new Rect(int.Parse(a.Groups[2].Value, CultureInfo.InvariantCulture), ColNumber(a.Groups[1].Value),
                            int.Parse(b.Groups[2].Value, CultureInfo.InvariantCulture), ColNumber(b.Groups[1].Value));
            return Valid(rect);
        }

        static bool Valid(Rect r) { return r.R1 >= 1 && r.C1 >= 1 && r.R2 <= MaxRows && r.C2 <= MaxCols; }

        /// <summary>Splits "'[Book]Sheet'!A1:B2" into book, sheet and the rest. Book and sheet may be null.</summary>
        public static void SplitSheet(string address, out string book, out string sheet, out string rest)
        {
            book = null; sheet = null; rest = address.Trim();
            int bang = LastBangOutsideQuotes(rest);
            if (bang < 0 && rest.IndexOf(',') < 0) bang = rest.LastIndexOf('!');   // a quote inside a sheet name written without doubling
            if (bang < 0) return;
            string prefix = rest.Substring(0, bang);
            rest = rest.Substring(bang + 1);
            if (prefix.StartsWith("=")) prefix = prefix.Substring(1);
            if (prefix.Length >= 2 && prefix[0] == '\'' && prefix[prefix.Length - 1] == '\'')
                prefix = prefix.Substring(1, prefix.Length - 2).Replace("''", "'");
            int lb = prefix.IndexOf('['), rb = prefix.LastIndexOf(']');
            if (lb >= 0 && rb > lb)
            {
                string path = prefix.Substring(0, lb);
                book = prefix.Substring(lb + 1, rb - lb - 1);
                if (path.Length > 0) book = System.IO.Path.Combine(path, book);
                sheet = prefix.Substring(rb + 1);
            }
            else sheet = prefix;
        }

        static int LastBangOutsideQuotes(string s)
        {
            bool q = false; int last = -1;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') q = !q;
                else if (s[i] == '!' && !q) last = i;
                else if (s[i] == ',' && !q) break;
            }
            return last;
        }

        public static string QuoteSheet(string name)
        {
            if (Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_\.]*$") && !CellRx.IsMatch(name) && !R1C1Rx.IsMatch(name)) return name;
            return "'" + name.Replace("'", "''") + "'";
        }

        public static string SheetPrefix(string book, string sheet)
        {
            string inner = (book != null ? "[" + book + "]" : "") + sheet;
            if (book == null) return QuoteSheet(sheet) + "!";
            bool plain = Regex.IsMatch(sheet, @"^[A-Za-z_][A-Za-z0-9_\.]*$") && Regex.IsMatch(book, @"^[A-Za-z0-9_\.]+$");
            return (plain ? inner : "'" + inner.Replace("'", "''") + "'") + "!";
        }

        // A1 references inside a formula (outside string literals): optional sheet prefix, then a cell,
        // an area, whole columns or whole rows.
        static readonly Regex FormulaRefRx = new Regex(
            @"(?<![A-Za-z0-9_\.\$""'\]])" +
            @"(?:(?<pre>'(?:[^']|'')+'|\[[^\]]+\][A-Za-z0-9_\.]+|[A-Za-z_][A-Za-z0-9_\.]*)!)?" +
            @"(?:(?<c1>\$?[A-Za-z]{1,3}\$?\d+)(?::(?<c2>\$?[A-Za-z]{1,3}\$?\d+))?" +
            @"|(?<k1>\$?[A-Za-z]{1,3}):(?<k2>\$?[A-Za-z]{1,3})" +
            @"|(?<w1>\$?\d+):(?<w2>\$?\d+))" +
            @"(?![A-Za-z0-9_\(!])");

        /// <summary>The references a formula text (A1 style) holds.</summary>
        public static List<FormulaRef> FindRefs(string formula)
        {
            var list = new List<FormulaRef>();
            if (string.IsNullOrEmpty(formula)) return list;
            string masked = MaskStrings(formula);
            foreach (Match m in FormulaRefRx.Matches(masked))
            {
                var fr = new FormulaRef { Start = m.Index, Length = m.Length };
                if (m.Groups["pre"].Success)
                {
                    string pre = formula.Substring(m.Groups["pre"].Index, m.Groups["pre"].Length);
                    string b, s, r;
                    SplitSheet(pre + "!A1", out b, out s, out r);
                    fr.Book = b; fr.Sheet = s;
                }
                if (m.Groups["c1"].Success)
                {
                    string c1 = m.Groups["c1"].Value, c2 = m.Groups["c2"].Success ? m.Groups["c2"].Value : c1;
                    Rect rc;
                    if (!TryParseArea(c1 + ":" + c2, out rc)) continue;
                    fr.Area = rc;
                    var m1 = CellRx.Match(c1); var m2 = CellRx.Match(c2);
                    fr.AbsC1 = c1.StartsWith("$"); fr.AbsR1 = c1.IndexOf('$', 1) > 0;
                    fr.AbsC2 = c2.StartsWith("$"); fr.AbsR2 = c2.IndexOf('$', 1) > 0;
                    // keep the written order for rewriting
                    fr.Area = new Rect(int.Parse(m1.Groups[2].Value), ColNumber(m1.Groups[1].Value), int.Parse(m2.Groups[2].Value), ColNumber(m2.Groups[1].Value));
                }
                else if (m.Groups["k1"].Success)
                {
                    string a = m.Groups["k1"].Value, b = m.Groups["k2"].Value;
                    fr.IsColumns = true;
                    fr.AbsC1 = a.StartsWith("$"); fr.AbsC2 = b.StartsWith("$");
                    fr.Area = new Rect(1, ColNumber(a.TrimStart('$')), MaxRows, ColNumber(b.TrimStart('$')));
                    if (fr.Area.C2 > MaxCols) continue;
                }
                else
                {
                    string a = m.Groups["w1"].Value, b = m.Groups["w2"].Value;
                    fr.IsRows = true;
                    fr.AbsR1 = a.StartsWith("$"); fr.AbsR2 = b.StartsWith("$");
                    fr.Area = new Rect(int.Parse(a.TrimStart('$')), 1, int.Parse(b.TrimStart('$')), MaxCols);
                    if (fr.Area.R1 < 1 || fr.Area.R2 > MaxRows) continue;
                }
                list.Add(fr);
            }
            return list;
        }

        /// <summary>Replaces the text of string literals by spaces so that references are not looked for in them.</summary>
        public static string MaskStrings(string f)
        {
            var sb = new StringBuilder(f);
            bool q = false;
            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] == '"') { q = !q; continue; }
                if (q) sb[i] = ' ';
            }
            return sb.ToString();
        }

        static string PrefixText(string formula, FormulaRef fr)
        {
            int bang = formula.LastIndexOf('!', fr.Start + fr.Length - 1, fr.Length);
            return bang >= fr.Start ? formula.Substring(fr.Start, bang - fr.Start + 1) : "";
        }

        /// <summary>Formula in A1 style, written in R1C1 style as seen from the cell (baseR, baseC).</summary>
        public static string A1ToR1C1(string formula, int baseR, int baseC)
        {
            if (string.IsNullOrEmpty(formula)) return formula;
            var refs = FindRefs(formula);
            var sb = new StringBuilder();
            int pos = 0;
            foreach (var fr in refs)
            {
                sb.Append(formula, pos, fr.Start - pos);
                sb.Append(PrefixText(formula, fr));
                if (fr.IsColumns)
                    sb.Append(R1C1Part('C', fr.Area.C1, baseC, fr.AbsC1) + (fr.Area.C1 == fr.Area.C2 && fr.AbsC1 == fr.AbsC2 ? "" : ":" + R1C1Part('C', fr.Area.C2, baseC, fr.AbsC2)));
                else if (fr.IsRows)
                    sb.Append(R1C1Part('R', fr.Area.R1, baseR, fr.AbsR1) + (fr.Area.R1 == fr.Area.R2 && fr.AbsR1 == fr.AbsR2 ? "" : ":" + R1C1Part('R', fr.Area.R2, baseR, fr.AbsR2)));
                else
                {
                    sb.Append(R1C1Part('R', fr.Area.R1, baseR, fr.AbsR1) + R1C1Part('C', fr.Area.C1, baseC, fr.AbsC1));
                    bool single = fr.Area.R1 == fr.Area.R2 && fr.Area.C1 == fr.Area.C2 && formula.Substring(fr.Start, fr.Length).IndexOf(':') < 0;
                    if (!single) sb.Append(":" + R1C1Part('R', fr.Area.R2, baseR, fr.AbsR2) + R1C1Part('C', fr.Area.C2, baseC, fr.AbsC2));
                }
                pos = fr.Start + fr.Length;
            }
            sb.Append(formula, pos, formula.Length - pos);
            return sb.ToString();
        }

        static readonly Regex R1C1RefRx = new Regex(
            @"(?<![A-Za-z0-9_\.""\]])" +
            @"(?:(?<pre>'(?:[^']|'')+'|\[[^\]]+\][A-Za-z0-9_\.]+|[A-Za-z_][A-Za-z0-9_\.]*)!)?" +
            @"(?<a>R(?:\[-?\d+\]|\d+)?C(?:\[-?\d+\]|\d+)?|R(?:\[-?\d+\]|\d+)?|C(?:\[-?\d+\]|\d+)?)" +
            @"(?::(?<b>R(?:\[-?\d+\]|\d+)?C(?:\[-?\d+\]|\d+)?|R(?:\[-?\d+\]|\d+)?|C(?:\[-?\d+\]|\d+)?))?" +
            @"(?![A-Za-z0-9_\(!])", RegexOptions.IgnoreCase);

        static bool ReadPart(string s, char letter, int baseN, out int n, out bool abs, out bool present)
        {
            n = baseN; abs = false; present = false;
            var m = Regex.Match(s, letter + @"(\[-?\d+\]|\d+)?", RegexOptions.IgnoreCase);
            if (!m.Success) return false;
            present = true;
            if (!m.Groups[1].Success) return true;
            string v = m.Groups[1].Value;
            if (v.StartsWith("[")) n = baseN + int.Parse(v.Trim('[', ']'), CultureInfo.InvariantCulture);
            else { n = int.Parse(v, CultureInfo.InvariantCulture); abs = true; }
            return true;
        }

        /// <summary>Formula in R1C1 style, written in A1 style as seen from the cell (baseR, baseC).</summary>
        public static string R1C1ToA1(string formula, int baseR, int baseC)
        {
            if (string.IsNullOrEmpty(formula)) return formula;
            string masked = MaskStrings(formula);
            var sb = new StringBuilder();
            int pos = 0;
            foreach (Match m in R1C1RefRx.Matches(masked))
            {
                string a = m.Groups["a"].Value, b = m.Groups["b"].Success ? m.Groups["b"].Value : null;
                string text;
                if (!ConvertR1C1Part(a, b, baseR, baseC, out text)) continue;
                sb.Append(formula, pos, m.Index - pos);
                if (m.Groups["pre"].Success) sb.Append(formula.Substring(m.Groups["pre"].Index, m.Groups["pre"].Length) + "!");
                sb.Append(text);
                pos = m.Index + m.Length;
            }
            sb.Append(formula, pos, formula.Length - pos);
            return sb.ToString();
        }

        static bool ConvertR1C1Part(string a, string b, int baseR, int baseC, out string text)
        {
            text = null;
            string ua = a.ToUpperInvariant();
            bool hasR = ua.StartsWith("R"), hasC = ua.Contains("C");
            int r1, c1; bool ar1, ac1, pr, pc;
            ReadPart(ua, 'R', baseR, out r1, out ar1, out pr);
            ReadPart(ua.Substring(ua.IndexOf('C') < 0 ? ua.Length : ua.IndexOf('C')), 'C', baseC, out c1, out ac1, out pc);
            if (!hasC)
            {
                int r2 = r1; bool ar2 = ar1;
                if (b != null) { bool p; ReadPart(b.ToUpperInvariant(), 'R', baseR, out r2, out ar2, out p); }
                text = (ar1 ? "$" : "") + r1 + ":" + (ar2 ? "$" : "") + r2;
                return r1 >= 1 && r2 >= 1;
            }
            if (!hasR)
            {
                int c2 = c1; bool ac2 = ac1;
                if (b != null) { bool p; ReadPart(b.ToUpperInvariant(), 'C', baseC, out c2, out ac2, out p); }
                text = (ac1 ? "$" : "") + ColLetters(c1) + ":" + (ac2 ? "$" : "") + ColLetters(c2);
                return c1 >= 1 && c2 >= 1;
            }
            if (r1 < 1 || c1 < 1) return false;
            text = CellA1(r1, c1, ar1, ac1);
            if (b != null)
            {
                string ub = b.ToUpperInvariant();
                int r2, c2; bool ar2, ac2, p;
                ReadPart(ub, 'R', baseR, out r2, out ar2, out p);
                ReadPart(ub.Substring(ub.IndexOf('C') < 0 ? ub.Length : ub.IndexOf('C')), 'C', baseC, out c2, out ac2, out p);
                if (r2 < 1 || c2 < 1) return false;
                text += ":" + CellA1(r2, c2, ar2, ac2);
            }
            return true;
        }
    }
}
