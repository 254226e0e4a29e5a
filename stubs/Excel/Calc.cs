// Stand-in for Excel's object model (Excel is the host program and is not available here):
// calculation. After every change to a sheet the formulas of the open workbooks are worked out
// again and their results kept as the cells' values, as Excel's automatic calculation does. The
// formula language covers operators (: % ^ * / + - & = <> < > <= >=), references to cells, areas,
// whole rows or columns (on other sheets and books too), defined names and the common worksheet
// functions (the inverse normal and t distributions come from MathNet.Numerics); an unknown
// function gives #NAME?, a circular reference gives 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using MathNet.Numerics.Distributions;

namespace Microsoft.Office.Interop.Excel
{
    internal static class Calc
    {
        /// <summary>A reference met while calculating: a rectangle of one sheet.</summary>
        internal class Ref
        {
            public Worksheet Sheet; public Rect Area;
            public Ref(Worksheet ws, Rect a) { Sheet = ws; Area = a; }
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        [ThreadStatic] static HashSet<Cell> _busy;
        [ThreadStatic] static HashSet<Cell> _done;
        [ThreadStatic] static bool _running;

        static ErrorValue Err(string t) { return ErrorValue.FromText(t); }

        /// <summary>Works out every formula of the open workbooks again.</summary>
        public static void Recalculate(Application app)
        {
            if (_running || app == null) return;
            _running = true;
            _busy = new HashSet<Cell>(); _done = new HashSet<Cell>();
            try
            {
                foreach (var wb in app.Workbooks.ToList())
                    foreach (var ws in wb._sheets.OfType<Worksheet>())
                        foreach (var kv in ws._cells.Where(k => k.Value.Formula != null).ToList())
                        {
                            int r, c; Worksheet.FromKey(kv.Key, out r, out c);
                            CalcCell(ws, r, c, kv.Value);
                        }
            }
            finally { _running = false; _busy = null; _done = null; }
        }

        static void CalcCell(Worksheet ws, int r, int c, Cell cell)
        {
            if (_done.Contains(cell)) return;
            if (!_busy.Add(cell)) return;   // circular: the value stays as it was
            object v;
            try { v = new Parser(ws, r, c, cell.Formula.Substring(1)).Run(); }
            catch (Exception) { v = Err("#VALUE!"); }
            v = Scalar(v, r, c);
            if (v == null) v = 0.0;
            if (v is double d && (double.IsNaN(d) || double.IsInfinity(d))) v = Err("#NUM!");
            cell.Value = v;
            _busy.Remove(cell);
            _done.Add(cell);
        }

        /// <summary>The value of one cell, its formula worked out first when it has one.</summary>
        static object CellValue(Worksheet ws, int r, int c)
        {
            var cell = ws.GetCell(r, c);
            if (cell == null) return null;
            if (cell.Formula != null && _done != null && !_done.Contains(cell))
            {
                // A reference back to a cell whose formula is still being worked out reads as 0
                // and no circular-reference warning is shown, while Excel also warns the user.
                if (_busy.Contains(cell)) return 0.0;
                CalcCell(ws, r, c, cell);
            }
            return cell.Value;
        }

        static IEnumerable<object> Cells(Ref rf, bool skipHidden = false, bool skipSubtotals = false)
        {
            var ws = rf.Sheet;
            var rect = rf.Area;
            var used = ws._cells.Keys.Select(k => { int r, c; Worksheet.FromKey(k, out r, out c); return Tuple.Create(r, c); })
                .Where(p => rect.Contains(p.Item1, p.Item2)).OrderBy(p => p.Item2).OrderBy(p => p.Item1).ToList();
            foreach (var p in used)
            {
                if (skipHidden && (ws._hiddenRows.Contains(p.Item1) || ws._filteredRows.Contains(p.Item1))) continue;
                if (skipSubtotals && (ws.GetCell(p.Item1, p.Item2)?.Formula ?? "").ToUpperInvariant().Contains("SUBTOTAL(")) continue;
                yield return CellValue(ws, p.Item1, p.Item2);
            }
        }

        /// <summary>A single value from a reference (the cell in the formula's row or column for a line of cells).</summary>
        static object Scalar(object v, int r, int c)
        {
            if (!(v is Ref rf)) return v;
            var a = rf.Area;
            if (a.R1 == a.R2 && a.C1 == a.C2) return CellValue(rf.Sheet, a.R1, a.C1);
            if (a.C1 == a.C2 && r >= a.R1 && r <= a.R2) return CellValue(rf.Sheet, r, a.C1);
            if (a.R1 == a.R2 && c >= a.C1 && c <= a.C2) return CellValue(rf.Sheet, a.R1, c);
            return Err("#VALUE!");
        }

        // ---- conversions ----
        static object ToNumber(object v)
        {
            if (v == null) return 0.0;
            if (v is double) return v;
            if (v is bool b) return b ? 1.0 : 0.0;
            if (v is ErrorValue) return v;
            if (v is string s)
            {
                if (s.Length == 0) return Err("#VALUE!");
                string f;
                var p = NumberFormats.ParseInput(s, out f);
                return p is double ? p : Err("#VALUE!");
            }
            return Err("#VALUE!");
        }

        static string ToText(object v)
        {
            if (v == null) return "";
            if (v is double d) return NumberFormats.Format(d, "General");
            if (v is bool b) return b ? "TRUE" : "FALSE";
            return v.ToString();
        }

        static object ToBool(object v)
        {
            if (v == null) return false;
            if (v is bool) return v;
            if (v is double d) return d != 0;
            if (v is ErrorValue) return v;
            if (v is string s)
            {
                if (string.Equals(s, "TRUE", StringComparison.OrdinalIgnoreCase)) return true;
                if (string.Equals(s, "FALSE", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return Err("#VALUE!");
        }

        static int Compare(object a, object b)
        {
            int Rank(object x) { return x is double ? 0 : x is string ? 1 : 2; }
            if (a == null) a = b is string ? (object)"" : b is bool ? (object)false : 0.0;
            if (b == null) b = a is string ? (object)"" : a is bool ? (object)false : 0.0;
            if (Rank(a) != Rank(b)) return Rank(a).CompareTo(Rank(b));
            if (a is double x) return x.CompareTo((double)b);
            // Text is compared by ordinal code point ignoring case, while Excel compares text
            // case-insensitively by the locale's sort order, so accented letters and punctuation
            // can order differently: "é" sorts after "f" here but before it in Excel.
            if (a is string s) return string.Compare(s, (string)b, StringComparison.OrdinalIgnoreCase);
            return ((bool)a).CompareTo((bool)b);
        }

        /// <summary>Parses and works out one formula (A1 style, without its '=') as seen from a cell.</summary>
        internal class Parser
        {
            readonly Worksheet _ws; readonly int _r, _c; readonly string _f; int _p;
            readonly Dictionary<int, FormulaRef> _refs;

            public Parser(Worksheet ws, int r, int c, string formula)
            {
                _ws = ws; _r = r; _c = c; _f = formula;
                _refs = XlRef.FindRefs(formula).ToDictionary(x => x.Start);
            }

            public object Run()
            {
                // Only ':' combines references. Excel's intersection operator (a space between
                // references) and its union operator (a comma inside parentheses, outside a
                // function's argument list) are not parsed here, so such formulas end in an
                // exception that CalcCell turns into #VALUE!.
                var v = Comparison();
                Skip();
                if (_p < _f.Length) throw new FormatException("unexpected " + _f.Substring(_p));
                return v;
            }

            void Skip() { while (_p < _f.Length && char.IsWhiteSpace(_f[_p])) _p++; }
            bool Eat(string s)
            {
                Skip();
                if (string.CompareOrdinal(_f, _p, s, 0, s.Length) != 0) return false;
                _p += s.Length; return true;
            }

            object Val(object v) { return Scalar(v, _r, _c); }

            object Comparison()
            {
                var a = Concat();
                while (true)
                {
                    string op = Eat("<>") ? "<>" : Eat("<=") ? "<=" : Eat(">=") ? ">=" : Eat("=") ? "=" : Eat("<") ? "<" : Eat(">") ? ">" : null;
                    if (op == null) return a;
                    object x = Val(a), y = Val(Concat());
                    if (x is ErrorValue) { a = x; continue; }
                    if (y is ErrorValue) { a = y; continue; }
                    int k = Compare(x, y);
                    a = op == "=" ? k == 0 : op == "<>" ? k != 0 : op == "<" ? k < 0 : op == ">" ? k > 0 : op == "<=" ? k <= 0 : k >= 0;
                }
            }

            object Concat()
            {
                var a = Additive();
                while (Eat("&"))
                {
                    object x = Val(a), y = Val(Additive());
                    a = x is ErrorValue ? x : y is ErrorValue ? y : ToText(x) + ToText(y);
                }
                return a;
            }

            object Arith(object a, object b, Func<double, double, object> f)
            {
                object x = ToNumber(Val(a)), y = ToNumber(Val(b));
                if (x is ErrorValue) return x;
                if (y is ErrorValue) return y;
                return f((double)x, (double)y);
            }

            object Additive()
            {
                var a = Multiplicative();
                while (true)
                {
                    if (Eat("+")) { var b = Multiplicative(); a = Arith(a, b, (x, y) => x + y); }
                    else if (Eat("-")) { var b = Multiplicative(); a = Arith(a, b, (x, y) => x - y); }
                    else return a;
                }
            }

            object Multiplicative()
            {
                var a = Power();
                while (true)
                {
                    if (Eat("*")) { var b = Power(); a = Arith(a, b, (x, y) => x * y); }
                    else if (Eat("/")) { var b = Power(); a = Arith(a, b, (x, y) => y == 0 ? (object)Err("#DIV/0!") : x / y); }
                    else return a;
                }
            }

            object Power()
            {
                var a = Unary();
                while (Eat("^")) { var b = Unary(); a = Arith(a, b, (x, y) => Math.Pow(x, y)); }
                return a;
            }

            object Unary()
            {
                if (Eat("-")) return Arith(0.0, Unary(), (x, y) => -y);
                if (Eat("+")) return Unary();
                var v = Postfix();
                while (Eat("%")) v = Arith(v, 100.0, (x, y) => x / y);
                return v;
            }

            object Postfix()
            {
                var v = Primary();
                // a range between two references: A1:B2 written with names or functions on either side
                while (v is Ref a && Eat(":"))
                {
                    var b = Primary() as Ref;
                    if (b == null || b.Sheet != a.Sheet) return Err("#VALUE!");
                    v = new Ref(a.Sheet, new Rect(Math.Min(a.Area.R1, b.Area.R1), Math.Min(a.Area.C1, b.Area.C1), Math.Max(a.Area.R2, b.Area.R2), Math.Max(a.Area.C2, b.Area.C2)));
                }
                return v;
            }

            object Primary()
            {
                Skip();
                if (_p >= _f.Length) throw new FormatException("formula ends early");
                FormulaRef fr;
                if (_refs.TryGetValue(_p, out fr))
                {
                    _p += fr.Length;
                    Worksheet ws = _ws;
                    if (fr.Sheet != null)
                    {
                        try { ws = _ws.App.FindSheet(fr.Book, fr.Sheet, null); }
                        catch (Exception) { return Err("#REF!"); }
                    }
                    return new Ref(ws, fr.Area);
                }
                char ch = _f[_p];
                if (ch == '(') { _p++; var v = Comparison(); if (!Eat(")")) throw new FormatException("missing )"); return v; }
                if (ch == '"')
                {
                    var sb = new StringBuilder();
                    _p++;
                    while (true)
                    {
                        if (_p >= _f.Length) throw new FormatException("missing quote");
                        if (_f[_p] == '"') { if (_p + 1 < _f.Length && _f[_p + 1] == '"') { sb.Append('"'); _p += 2; continue; } _p++; break; }
                        sb.Append(_f[_p++]);
                    }
                    return sb.ToString();
                }
                if (char.IsDigit(ch) || ch == '.')
                {
                    int s = _p;
                    while (_p < _f.Length && (char.IsDigit(_f[_p]) || _f[_p] == '.')) _p++;
                    if (_p < _f.Length && (_f[_p] == 'E' || _f[_p] == 'e') && _p + 1 < _f.Length && (char.IsDigit(_f[_p + 1]) || _f[_p + 1] == '+' || _f[_p + 1] == '-'))
                    {
                        _p += 2;
                        while (_p < _f.Length && char.IsDigit(_f[_p])) _p++;
                    }
                    return double.Parse(_f.Substring(s, _p - s), NumberStyles.Float, Inv);
                }
                if (ch == '#')
                {
                    foreach (var t in ErrorValue.Codes.Keys)
                        if (string.Compare(_f, _p, t, 0, t.Length, StringComparison.OrdinalIgnoreCase) == 0) { _p += t.Length; return Err(t); }
                    throw new FormatException("unknown error value");
                }
                if (char.IsLetter(ch) || ch == '_' || ch == '\\')
                {
                    int s = _p;
                    while (_p < _f.Length && (char.IsLetterOrDigit(_f[_p]) || _f[_p] == '_' || _f[_p] == '.')) _p++;
                    string name = _f.Substring(s, _p - s);
                    if (Eat("(")) return Call(name.ToUpperInvariant());
                    if (name.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) return true;
                    if (name.Equals("FALSE", StringComparison.OrdinalIgnoreCase)) return false;
                    var n = Names.Lookup(_ws.Workbook, _ws, name);
                    var nr = n?.RefersToRange;
                    // A name that refers to a constant or a formula rather than a range gives
                    // #NAME? here, while Excel evaluates it; for a name spanning several areas,
                    // only the first area is used.
                    if (nr == null) return Err("#NAME?");
                    return new Ref(nr._ws, nr._areas[0]);
                }
                throw new FormatException("unexpected " + ch);
            }

            /// <summary>Reads the arguments up to the closing parenthesis; an omitted one is null.</summary>
            List<object> Args()
            {
                var list = new List<object>();
                if (Eat(")")) return list;
                while (true)
                {
                    Skip();
                    bool omitted = _p < _f.Length && (_f[_p] == ',' || _f[_p] == ')');
                    list.Add(omitted ? null : Comparison());
                    if (Eat(",")) continue;
                    if (Eat(")")) return list;
                    throw new FormatException("missing )");
                }
            }

            object Call(string name)
            {
                var args = Args();
                Func<int, object> arg = i => i < args.Count ? Val(args[i]) : null;
                Func<int, double, object> num = (i, dflt) => i < args.Count && args[i] != null ? ToNumber(Val(args[i])) : dflt;
                switch (name)
                {
                    case "SUM": return Agg(args, false, xs => xs.Sum());
                    case "PRODUCT": return Agg(args, false, xs => xs.Aggregate(1.0, (p, x) => p * x));
                    case "AVERAGE": return Agg(args, false, xs => xs.Count == 0 ? (object)Err("#DIV/0!") : xs.Average());
                    case "MIN": return Agg(args, false, xs => xs.Count == 0 ? 0.0 : xs.Min());
                    case "MAX": return Agg(args, false, xs => xs.Count == 0 ? 0.0 : xs.Max());
                    case "MEDIAN": return Agg(args, false, Median);
                    case "COUNT": return (double)args.Sum(a => a is Ref rf ? Cells(rf).Count(v => v is double) : a != null && ToNumber(a) is double ? 1 : 0);
                    case "COUNTA": return (double)Flatten(args).Count(v => v != null);
                    case "COUNTBLANK": return (double)args.OfType<Ref>().Sum(r => r.Area.Count - Cells(r).Count(v => v != null && !(v is string s && s.Length == 0)));
                    case "STDEV": case "STDEV.S": return Agg(args, false, xs => Spread(xs, true, true));
                    case "STDEVP": case "STDEV.P": return Agg(args, false, xs => Spread(xs, false, true));
                    case "VAR": case "VAR.S": return Agg(args, false, xs => Spread(xs, true, false));
                    case "VARP": case "VAR.P": return Agg(args, false, xs => Spread(xs, false, false));
                    case "SKEW": return Agg(args, false, Skew);
                    case "MODE": case "MODE.SNGL": return Agg(args, false, Mode);
                    case "CONFIDENCE": case "CONFIDENCE.NORM": return Confidence(num(0, 0), num(1, 0), num(2, 0), false);
                    case "CONFIDENCE.T": return Confidence(num(0, 0), num(1, 0), num(2, 0), true);
                    case "KURT": return Agg(args, false, Kurt);
                    case "SUBTOTAL": return Subtotal(args);
                    case "ABS": return Math1(num(0, 0), Math.Abs);
                    case "INT": return Math1(num(0, 0), Math.Floor);
                    case "TRUNC": return Math2(num(0, 0), num(1, 0), (x, d) => Math.Truncate(x * Math.Pow(10, d)) / Math.Pow(10, d));
                    case "SQRT": return Math1(num(0, 0), x => x < 0 ? double.NaN : Math.Sqrt(x));
                    case "EXP": return Math1(num(0, 0), Math.Exp);
                    case "LN": return Math1(num(0, 0), x => x <= 0 ? double.NaN : Math.Log(x));
                    case "LOG10": return Math1(num(0, 0), x => x <= 0 ? double.NaN : Math.Log10(x));
                    case "SIGN": return Math1(num(0, 0), x => Math.Sign(x));
                    case "PI": return Math.PI;
                    case "POWER": return Math2(num(0, 0), num(1, 0), Math.Pow);
                    case "MOD": return Math2(num(0, 0), num(1, 0), (x, y) => y == 0 ? double.PositiveInfinity : x - y * Math.Floor(x / y), "#DIV/0!");
                    case "ROUND": return Math2(num(0, 0), num(1, 0), (x, d) => RoundAway(x, (int)d));
                    case "ROUNDUP": return Math2(num(0, 0), num(1, 0), (x, d) => Math.Sign(x) * Math.Ceiling(Math.Abs(x) * Math.Pow(10, (int)d) - 1e-9) / Math.Pow(10, (int)d));
                    case "ROUNDDOWN": return Math2(num(0, 0), num(1, 0), (x, d) => Math.Sign(x) * Math.Floor(Math.Abs(x) * Math.Pow(10, (int)d) + 1e-9) / Math.Pow(10, (int)d));
                    case "CEILING": return Math2(num(0, 0), num(1, 1), (x, s) => s == 0 ? 0 : x > 0 && s < 0 ? double.NaN : Math.Ceiling(Math.Round(x / s, 12)) * s);
                    case "FLOOR": return Math2(num(0, 0), num(1, 1), (x, s) => s == 0 ? double.PositiveInfinity : x > 0 && s < 0 ? double.NaN : Math.Floor(Math.Round(x / s, 12)) * s, "#DIV/0!");
                    case "IF":
                        {
                            var t = ToBool(arg(0));
                            if (t is ErrorValue) return t;
                            object v = (bool)t ? (args.Count > 1 ? args[1] ?? 0.0 : true) : (args.Count > 2 ? args[2] ?? 0.0 : false);
                            return v;
                        }
                    case "IFERROR": { var v = arg(0); return v is ErrorValue ? (args.Count > 1 ? args[1] ?? 0.0 : 0.0) : args[0]; }
                    case "AND": case "OR":
                        {
                            var bs = Flatten(args).Where(v => v != null && !(v is string)).Select(ToBool).ToList();
                            var e = bs.FirstOrDefault(v => v is ErrorValue);
                            if (e != null) return e;
                            if (bs.Count == 0) return Err("#VALUE!");
                            return name == "AND" ? bs.All(v => (bool)v) : bs.Any(v => (bool)v);
                        }
                    case "NOT": { var b = ToBool(arg(0)); return b is ErrorValue ? b : !(bool)b; }
                    case "TRUE": return true;
                    case "FALSE": return false;
                    case "ISNUMBER": return arg(0) is double;
                    case "ISTEXT": return arg(0) is string;
                    case "ISBLANK": return arg(0) == null;
                    case "ISERROR": return arg(0) is ErrorValue;
                    case "ISNA": return arg(0) is ErrorValue e2 && e2.Text == "#N/A";
                    case "NA": return Err("#N/A");
                    case "CONCATENATE": case "CONCAT":
                        {
                            // Each argument is reduced to one value, so a multi-cell reference
                            // gives its implicitly intersected cell or #VALUE!; Excel's CONCAT
                            // instead joins every cell of a range.
                            var vs = args.Select(Val).ToList();
                            var e = vs.FirstOrDefault(v => v is ErrorValue);
                            return e ?? string.Concat(vs.Select(ToText));
                        }
                    case "LEN": return Text1(arg(0), s => (double)s.Length);
                    case "UPPER": return Text1(arg(0), s => s.ToUpper(CultureInfo.CurrentCulture));
                    case "LOWER": return Text1(arg(0), s => s.ToLower(CultureInfo.CurrentCulture));
                    case "PROPER": return Text1(arg(0), s => new WorksheetFunction().Proper(s));
                    case "TRIM": return Text1(arg(0), s => string.Join(" ", s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
                    case "LEFT": return TextN(arg(0), num(1, 1), (s, n) => s.Substring(0, Math.Min(n, s.Length)));
                    case "RIGHT": return TextN(arg(0), num(1, 1), (s, n) => s.Substring(Math.Max(0, s.Length - n)));
                    case "MID":
                        {
                            var st = num(1, 1);
                            if (st is ErrorValue) return st;
                            int start = (int)(double)st;
                            if (start < 1) return Err("#VALUE!");
                            return TextN(arg(0), num(2, 0), (s, n) => start > s.Length ? "" : s.Substring(start - 1, Math.Min(n, s.Length - start + 1)));
                        }
                    case "REPT": return TextN(arg(0), num(1, 0), (s, n) => string.Concat(Enumerable.Repeat(s, n)));
                    case "VALUE": { var v = arg(0); return v is string s ? ToNumber(s) : ToNumber(v); }
                    case "TEXT": { var v = arg(0); var f = arg(1); if (v is ErrorValue) return v; return NumberFormats.Format(v is string ? v : ToNumber(v), ToText(f)); }
                    case "DATEVALUE":
                        {
                            var v = arg(0);
                            if (v is ErrorValue) return v;
                            if (!(v is string s)) return Err("#VALUE!");
                            string fmt;
                            var p = NumberFormats.ParseInput(s, out fmt);
                            if (!(p is double d) || fmt == null || !NumberFormats.IsDate(fmt)) return Err("#VALUE!");
                            return Math.Floor(d);
                        }
                    case "DATE":
                        {
                            object y = num(0, 0), m = num(1, 1), d = num(2, 1);
                            var e = new[] { y, m, d }.FirstOrDefault(v => v is ErrorValue);
                            if (e != null) return e;
                            // Excel gives #NUM! for a negative year; here any year below 1900 gets
                            // 1900 added, so a year of -5 becomes 1895.
                            int yy = (int)(double)y; if (yy < 1900) yy += 1900;
                            // ToOADate counts 1899-12-30 as day 0. Serials of dates before 1 March
                            // 1900 therefore come out one higher than Excel's, which counts a
                            // nonexistent 29 February 1900; from March 1900 on the two agree.
                            // Months or days out of range roll over as in Excel: month 13 of 2020
                            // is January 2021.
                            try { return new DateTime(yy, 1, 1).AddMonths((int)(double)m - 1).AddDays((int)(double)d - 1).ToOADate(); }
                            catch (ArgumentException) { return Err("#NUM!"); }
                        }
                    case "YEAR": return Date1(num(0, 0), t => t.Year);
                    case "MONTH": return Date1(num(0, 0), t => t.Month);
                    case "DAY": return Date1(num(0, 0), t => t.Day);
                    case "TODAY": return DateTime.Today.ToOADate();
                    case "NOW": return DateTime.Now.ToOADate();
                    case "HYPERLINK": { var link = arg(0); return args.Count > 1 ? arg(1) : link; }
                    case "ROW": return args.Count > 0 && args[0] is Ref rr ? (double)rr.Area.R1 : (double)_r;
                    case "COLUMN": return args.Count > 0 && args[0] is Ref rc ? (double)rc.Area.C1 : (double)_c;
                    case "ROWS": return args.Count > 0 && args[0] is Ref r2 ? (double)r2.Area.Rows : Err("#VALUE!");
                    case "COLUMNS": return args.Count > 0 && args[0] is Ref c2 ? (double)c2.Area.Cols : Err("#VALUE!");
                    default: return Err("#NAME?");
                }
            }

            /// <summary>The values of the arguments, each reference giving the values of its cells.</summary>
            List<object> Flatten(IEnumerable<object> args, bool skipHidden = false, bool skipSubtotals = false)
            {
                var list = new List<object>();
                foreach (var a in args)
                {
                    if (a is Ref rf) list.AddRange(Cells(rf, skipHidden, skipSubtotals));
                    else list.Add(a);
                }
                return list;
            }

            /// <summary>An aggregate of the numbers: in references only numbers count (an error stops it); direct
            /// arguments are converted.</summary>
            object Agg(List<object> args, bool skipHidden, Func<List<double>, object> f, bool skipSubtotals = false)
            {
                var xs = new List<double>();
                foreach (var a in args)
                {
                    if (a is Ref rf)
                    {
                        foreach (var v in Cells(rf, skipHidden, skipSubtotals))
                        {
                            if (v is ErrorValue) return v;
                            if (v is double d) xs.Add(d);
                        }
                    }
                    else if (a != null)
                    {
                        var n = ToNumber(a);
                        if (n is ErrorValue) return n;
                        xs.Add((double)n);
                    }
                }
                return f(xs);
            }

            object Subtotal(List<object> args)
            {
                var fn = ToNumber(Val(args.Count > 0 ? args[0] : null));
                if (fn is ErrorValue) return fn;
                int k = (int)(double)fn;
                bool hidden = k > 100;
                var refs = args.Skip(1).ToList();
                if (refs.Any(a => !(a is Ref))) return Err("#VALUE!");
                // Codes 1 to 11 skip manually hidden rows here, just as 101 to 111 do. In Excel,
                // only 101 to 111 leave hidden rows out, and rows hidden by a filter are excluded
                // by both.
                switch (k % 100)
                {
                    case 1: return Agg(refs, true, xs => xs.Count == 0 ? (object)Err("#DIV/0!") : xs.Average(), true);
                    case 2: return (double)refs.Cast<Ref>().SelectMany(r => Cells(r, true, true)).Count(v => v is double);
                    case 3: return (double)refs.Cast<Ref>().SelectMany(r => Cells(r, true, true)).Count(v => v != null);
                    case 4: return Agg(refs, true, xs => xs.Count == 0 ? 0.0 : xs.Max(), true);
                    case 5: return Agg(refs, true, xs => xs.Count == 0 ? 0.0 : xs.Min(), true);
                    case 6: return Agg(refs, true, xs => xs.Aggregate(1.0, (p, x) => p * x), true);
                    case 7: return Agg(refs, true, xs => Spread(xs, true, true), true);
                    case 8: return Agg(refs, true, xs => Spread(xs, false, true), true);
                    case 9: return Agg(refs, true, xs => xs.Sum(), true);
                    case 10: return Agg(refs, true, xs => Spread(xs, true, false), true);
                    case 11: return Agg(refs, true, xs => Spread(xs, false, false), true);
                    default: return Err("#VALUE!");
                }
            }
        }

        // ---- helpers of the functions ----
        static object Math1(object x, Func<double, double> f)
        {
            if (x is ErrorValue) return x;
            double r = f((double)x);
            return double.IsNaN(r) || double.IsInfinity(r) ? (object)Err("#NUM!") : r;
        }

        static object Math2(object x, object y, Func<double, double, double> f, string infinityError = "#NUM!")
        {
            if (x is ErrorValue) return x;
            if (y is ErrorValue) return y;
            double r = f((double)x, (double)y);
            if (double.IsInfinity(r)) return Err(infinityError);
            return double.IsNaN(r) ? (object)Err("#NUM!") : r;
        }

        static object Text1(object v, Func<string, object> f)
        {
            if (v is ErrorValue) return v;
            return f(ToText(v));
        }

        static object TextN(object v, object n, Func<string, int, object> f)
        {
            if (v is ErrorValue) return v;
            if (n is ErrorValue) return n;
            double d = (double)n;
            if (d < 0) return Err("#VALUE!");
            return f(ToText(v), (int)d);
        }

        static object Date1(object v, Func<DateTime, int> f)
        {
            if (v is ErrorValue) return v;
            // FromOADate shares ToOADate's offset. Serials below 61 therefore give a date one day
            // earlier than Excel shows, so serial 60 (Excel's 29 February 1900) comes out as 28
            // February. Negative serials, which are #NUM! in Excel, give dates before 1900.
            try { return (double)f(DateTime.FromOADate((double)v)); }
            catch (ArgumentException) { return Err("#NUM!"); }
        }

        /// <summary>Rounds half away from zero, as Excel's ROUND does; negative digits round to tens, hundreds...</summary>
        static double RoundAway(double x, int digits)
        {
            // Excel works on the 15 significant digits it shows, so 2.675 rounds to 2.68
            x = double.Parse(x.ToString("G15", Inv), Inv);
            if (digits >= 0) return Math.Round(x, Math.Min(15, digits), MidpointRounding.AwayFromZero);
            double p = Math.Pow(10, -digits);
            return Math.Round(x / p, MidpointRounding.AwayFromZero) * p;
        }

        static object Median(List<double> xs)
        {
            if (xs.Count == 0) return Err("#NUM!");
            var s = xs.OrderBy(x => x).ToList();
            int n = s.Count;
            return n % 2 == 1 ? s[n / 2] : (s[n / 2 - 1] + s[n / 2]) / 2;
        }

        static object Spread(List<double> xs, bool sample, bool root)
        {
            int n = xs.Count;
            if (n == 0 || (sample && n < 2)) return Err("#DIV/0!");
            double m = xs.Average();
            double v = xs.Sum(x => (x - m) * (x - m)) / (sample ? n - 1 : n);
            return root ? Math.Sqrt(v) : v;
        }

        /// <summary>The most frequent number, the first of them in order where several are as frequent; #N/A when none repeats.</summary>
        static object Mode(List<double> xs)
        {
            var most = xs.GroupBy(x => x).OrderByDescending(g => g.Count()).FirstOrDefault();
            return most == null || most.Count() < 2 ? (object)Err("#N/A") : most.Key;
        }

        /// <summary>The margin of the confidence interval for alpha, standard deviation and size: from the normal
        /// distribution, or from Student's t with size - 1 degrees of freedom.</summary>
        static object Confidence(object alpha, object sd, object size, bool studentT)
        {
            foreach (var v in new[] { alpha, sd, size }) if (v is ErrorValue) return v;
            double a = (double)alpha, s = (double)sd, n = Math.Floor((double)size);
            if (a <= 0 || a >= 1 || s <= 0 || n < 1) return Err("#NUM!");
            if (studentT && n == 1) return Err("#DIV/0!");
            double z = studentT ? StudentT.InvCDF(0, 1, n - 1, 1 - a / 2) : Normal.InvCDF(0, 1, 1 - a / 2);
            return z * s / Math.Sqrt(n);
        }

        static object Skew(List<double> xs)
        {
            int n = xs.Count;
            if (n < 3) return Err("#DIV/0!");
            double m = xs.Average();
            double s = Math.Sqrt(xs.Sum(x => (x - m) * (x - m)) / (n - 1));
            if (s == 0) return Err("#DIV/0!");
            return n / ((n - 1.0) * (n - 2.0)) * xs.Sum(x => Math.Pow((x - m) / s, 3));
        }

        static object Kurt(List<double> xs)
        {
            int n = xs.Count;
            if (n < 4) return Err("#DIV/0!");
            double m = xs.Average();
            double s = Math.Sqrt(xs.Sum(x => (x - m) * (x - m)) / (n - 1));
            if (s == 0) return Err("#DIV/0!");
            double a = n * (n + 1.0) / ((n - 1.0) * (n - 2.0) * (n - 3.0)) * xs.Sum(x => Math.Pow((x - m) / s, 4));
            return a - 3.0 * (n - 1.0) * (n - 1.0) / ((n - 2.0) * (n - 3.0));
        }
    }
}
