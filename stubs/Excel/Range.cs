// Stand-in for Excel's object model (Excel is the host program and is not available here):
// the Range, on the in-memory worksheet. Values, formulas (stored, not evaluated), formats,
// addresses, navigation, structural edits (insert/delete/sort/copy/paste), merged cells,
// comments, validation and the formula references behind precedents and dependents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    internal enum RangeKind { Cells, Rows, Columns }

    public class Range : IEnumerable
    {
        internal readonly Worksheet _ws;
        internal readonly List<Rect> _areas;
        internal readonly RangeKind _kind;
        const long BigArea = 200000;

        internal Range(Worksheet ws, IEnumerable<Rect> areas, RangeKind kind = RangeKind.Cells)
        {
            _ws = ws; _areas = areas.ToList(); _kind = kind;
            if (_areas.Count == 0) throw XlRef.Error("A range needs at least one area.");
        }

        internal Rect First { get { return _areas[0]; } }
        internal Application App { get { return _ws.App; } }

        // ---- resolving addresses ----
        internal static Range Resolve(Application app, Worksheet ws, object cell1, object cell2)
        {
            Range a = ToRange(app, ws, cell1);
            if (XlRef.IsMissing(cell2)) return a;
            Range b = ToRange(app, a._ws, cell2);
            if (b._ws != a._ws) throw XlRef.Error("Both corners must be on the same sheet.");
            var all = a._areas.Concat(b._areas).ToList();
            return new Range(a._ws, new[] { new Rect(all.Min(x => x.R1), all.Min(x => x.C1), all.Max(x => x.R2), all.Max(x => x.C2)) });
        }

        static Range ToRange(Application app, Worksheet ws, object cell)
        {
            if (cell is Range r) return r;
            string text = Convert.ToString(cell, CultureInfo.InvariantCulture);
            if (string.IsNullOrWhiteSpace(text)) throw XlRef.Error("An address is needed.");
            text = text.Trim();
            if (text.StartsWith("=")) text = text.Substring(1);
            Worksheet sheet = null;
            var rects = new List<Rect>();
            foreach (var part in SplitAreas(text))
            {
                string book, sh, rest;
                XlRef.SplitSheet(part, out book, out sh, out rest);
                Worksheet target = (book != null || sh != null) ? app.FindSheet(book, sh, null) : (sheet ?? ws);
                Rect rect;
                if (XlRef.TryParseArea(rest, out rect))
                {
                    if (target == null) throw XlRef.Error("No worksheet is active.");
                    if (sheet != null && target != sheet) throw XlRef.Error("Areas on different sheets.");
                    sheet = target; rects.Add(rect);
                    continue;
                }
                var wb = target?.Workbook ?? app.ActiveWorkbook;
                var name = wb == null ? null : Names.Lookup(wb, target, rest);
                var nr = name?.RefersToRange;
                if (nr == null) throw new COMException("Exception from HRESULT: 0x800A03EC ('" + text + "' is not a valid reference)", unchecked((int)0x800A03EC));
                if (sheet != null && nr._ws != sheet) throw XlRef.Error("Areas on different sheets.");
                sheet = nr._ws; rects.AddRange(nr._areas);
            }
            return new Range(sheet, rects);
        }

        static IEnumerable<string> SplitAreas(string text)
        {
            bool q = false; int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\'') q = !q;
                else if (text[i] == ',' && !q) { yield return text.Substring(start, i - start); start = i + 1; }
            }
            yield return text.Substring(start);
        }

        // ---- identity ----
        public Application Application { get { return App; } }
        public Worksheet Worksheet { get { return _ws; } }
        public dynamic Parent { get { return _ws; } }

        public int Row { get { return First.R1; } }
        public int Column { get { return First.C1; } }

        public int Count
        {
            get
            {
                if (_kind == RangeKind.Rows) return First.Rows;
                if (_kind == RangeKind.Columns) return First.Cols;
                long n = _areas.Sum(a => a.Count);
                if (n > int.MaxValue) throw new OverflowException("The range has more cells than Count can hold.");
                return (int)n;
            }
        }

        public Areas Areas { get { return new Areas(this); } }

        internal Range CellAt(int r, int c) { return _ws.CellRange(First.R1 + r - 1, First.C1 + c - 1, First.R1 + r - 1, First.C1 + c - 1); }

        Range Item(object RowIndex, object ColumnIndex)
        {
            int i = Convert.ToInt32(RowIndex, CultureInfo.InvariantCulture);
            var a = First;
            if (XlRef.IsMissing(ColumnIndex))
            {
                if (_kind == RangeKind.Rows) return _ws.CellRange(a.R1 + i - 1, a.C1, a.R1 + i - 1, a.C2);
                if (_kind == RangeKind.Columns) return _ws.CellRange(a.R1, a.C1 + i - 1, a.R2, a.C1 + i - 1);
                int w = a.Cols;
                return CellAt((i - 1) / w + 1, (i - 1) % w + 1);
            }
            int c = ColumnIndex is string s ? XlRef.ColNumber(s) : Convert.ToInt32(ColumnIndex, CultureInfo.InvariantCulture);
            return CellAt(i, c);
        }

        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Range this[object RowIndex, object ColumnIndex = null] { get { return Item(RowIndex, ColumnIndex); } }
        public DefaultIndexer _Default { get { return new DefaultIndexer(Item); } }
        public dynamic get__Default(object RowIndex = null, object ColumnIndex = null) { return Item(RowIndex, ColumnIndex); }
        public dynamic get_Item(object RowIndex, object ColumnIndex = null) { return Item(RowIndex, ColumnIndex); }

        public Range Cells { get { return new Range(_ws, _areas); } }
        public Range Rows { get { return new Range(_ws, _areas, RangeKind.Rows); } }
        public Range Columns { get { return new Range(_ws, _areas, RangeKind.Columns); } }
        public Range EntireRow { get { return new Range(_ws, _areas.Select(a => new Rect(a.R1, 1, a.R2, XlRef.MaxCols)), RangeKind.Rows); } }
        public Range EntireColumn { get { return new Range(_ws, _areas.Select(a => new Rect(1, a.C1, XlRef.MaxRows, a.C2)), RangeKind.Columns); } }

        public OffsetIndexer Offset { get { return new OffsetIndexer(get_Offset); } }

        public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
        {
            int dr = XlRef.IsMissing(RowOffset) ? 0 : Convert.ToInt32(RowOffset, CultureInfo.InvariantCulture);
            int dc = XlRef.IsMissing(ColumnOffset) ? 0 : Convert.ToInt32(ColumnOffset, CultureInfo.InvariantCulture);
            var moved = _areas.Select(a => new Rect(a.R1 + dr, a.C1 + dc, a.R2 + dr, a.C2 + dc)).ToList();
            if (moved.Any(a => a.R1 < 1 || a.C1 < 1 || a.R2 > XlRef.MaxRows || a.C2 > XlRef.MaxCols))
                throw new COMException("Exception from HRESULT: 0x800A03EC (the offset leaves the sheet)", unchecked((int)0x800A03EC));
            return new Range(_ws, moved, _kind);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (var a in _areas)
            {
                if (_kind == RangeKind.Rows) { for (int r = a.R1; r <= a.R2; r++) yield return _ws.CellRange(r, a.C1, r, a.C2); }
                else if (_kind == RangeKind.Columns) { for (int c = a.C1; c <= a.C2; c++) yield return _ws.CellRange(a.R1, c, a.R2, c); }
                else for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) yield return _ws.CellRange(r, c, r, c);
            }
        }

        /// <summary>Each cell position of the range; for very large areas only the cells that hold something.</summary>
        internal IEnumerable<Tuple<int, int>> Positions(bool existingOnlyWhenBig = true)
        {
            foreach (var a in _areas)
            {
                if (existingOnlyWhenBig && a.Count > BigArea)
                {
                    foreach (var kv in _ws.CellsIn(a).ToList()) { int r, c; Worksheet.FromKey(kv.Key, out r, out c); yield return Tuple.Create(r, c); }
                }
                else for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) yield return Tuple.Create(r, c);
            }
        }

        bool HasEmptyPositions { get { return _areas.Any(a => a.Count > BigArea); } }

        // ---- addresses ----
        public AddressIndexer Address { get { return new AddressIndexer(get_Address); } }
        /// <summary>
        /// Excel's AddressLocal gives the reference in the user's language (for example localized
        /// R1C1 letters), but this stub returns exactly what Address returns, whatever the locale.
        /// </summary>
        public AddressIndexer AddressLocal { get { return new AddressIndexer(get_Address); } }

        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            bool absR = XlRef.Bool(RowAbsolute, true), absC = XlRef.Bool(ColumnAbsolute, true);
            bool ext = XlRef.Bool(External, false);
            var rel = RelativeTo as Range;
            int br = rel != null ? rel.Row : 1, bc = rel != null ? rel.Column : 1;
            var parts = _areas.Select(a => ReferenceStyle == XlReferenceStyle.xlR1C1 ? XlRef.AreaR1C1(a, absR, absC, br, bc) : XlRef.AreaA1(a, absR, absC));
            string s = string.Join(",", parts);
            if (ext) s = XlRef.SheetPrefix(_ws.Workbook.Name, _ws.Name) + s;
            return s;
        }

        public string get_AddressLocal(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            return get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo);
        }

        /// <summary>
        /// A real interop Range is a COM wrapper whose ToString gives its type name
        /// ("System.__ComObject"), not an address; this stub instead returns the external, relative
        /// A1 address, with workbook and sheet prefix.
        /// </summary>
        public override string ToString() { return get_Address(false, false, XlReferenceStyle.xlA1, true); }

        // ---- values ----
        internal object CellValue(int r, int c, bool value2)
        {
            var cell = _ws.GetCell(r, c);
            if (cell == null || cell.Value == null) return null;
            var v = cell.Value;
            if (v is ErrorValue e) return e.Code;
            if (!value2 && v is double d && NumberFormats.IsDate(cell.Format?.NumberFormat))
            {
                try { return DateTime.FromOADate(d); } catch (ArgumentException) { return d; }
            }
            // Value gives currency-formatted numbers as Currency (decimal), as Excel does
            if (!value2 && v is double m && NumberFormats.IsCurrency(cell.Format?.NumberFormat)) return (decimal)Math.Round(m, 4);
            return v;
        }

        object GetValues(bool value2)
        {
            var a = First;
            if (a.R1 == a.R2 && a.C1 == a.C2) return CellValue(a.R1, a.C1, value2);
            var arr = Array.CreateInstance(typeof(object), new[] { a.Rows, a.Cols }, new[] { 1, 1 });
            if (a.Count > BigArea)
            {
                foreach (var kv in _ws.CellsIn(a)) { int r, c; Worksheet.FromKey(kv.Key, out r, out c); arr.SetValue(CellValue(r, c, value2), r - a.R1 + 1, c - a.C1 + 1); }
            }
            else
                for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) arr.SetValue(CellValue(r, c, value2), r - a.R1 + 1, c - a.C1 + 1);
            return arr;
        }

        /// <summary>Puts a value in every cell, or an array across the cells (its first cell at the range's first cell).</summary>
        internal void SetValues(object value, bool asFormula, bool r1c1 = false)
        {
            _ws.CheckEditable(this);
            if (value is Array arr && !(value is byte[]))
            {
                foreach (var a in _areas)
                {
                    if (arr.Rank == 2)
                    {
                        int lr = arr.GetLowerBound(0), lc = arr.GetLowerBound(1);
                        int nr = arr.GetLength(0), nc = arr.GetLength(1);
                        for (int r = a.R1; r <= a.R2; r++)
                            for (int c = a.C1; c <= a.C2; c++)
                            {
                                int i = r - a.R1, j = c - a.C1;
                                object v = (i < nr && j < nc) ? arr.GetValue(lr + i, lc + j) : (nr == 1 && j < nc ? arr.GetValue(lr, lc + j) : (nc == 1 && i < nr ? arr.GetValue(lr + i, lc) : ErrorValue.FromText("#N/A")));
                                SetCell(r, c, v, asFormula, r1c1);
                            }
                    }
                    else
                    {
                        int l = arr.GetLowerBound(0), n = arr.GetLength(0);
                        for (int r = a.R1; r <= a.R2; r++)
                            for (int c = a.C1; c <= a.C2; c++)
                            {
                                int j = c - a.C1;
                                SetCell(r, c, j < n ? arr.GetValue(l + j) : ErrorValue.FromText("#N/A"), asFormula, r1c1);
                            }
                    }
                }
            }
            else
            {
                // When a non-null value is written to an area of more than 200000 cells, Positions
                // yields only the cells that already exist there, so empty cells stay empty. Real
                // Excel fills every cell of the range.
                foreach (var p in Positions(value != null)) SetCell(p.Item1, p.Item2, value, asFormula, r1c1);
            }
            _ws.Touch();
            App.RaiseSheetChange(_ws, this);
        }

        /// <summary>Puts one value in a cell the way Excel takes input: "=..." is a formula, number and date text becomes a number.</summary>
        internal void SetCell(int r, int c, object v, bool asFormula, bool r1c1)
        {
            var cell = _ws.GetCell(r, c);
            if (v == null || (v is string es && es.Length == 0))
            {
                if (cell == null) return;
                cell.Value = null; cell.Formula = null; cell.ArrayFormula = false;
                _ws.Prune(r, c);
                return;
            }
            cell = _ws.CellForWrite(r, c);
            cell.Formula = null; cell.ArrayFormula = false;
            if (v is ErrorValue ev) { cell.Value = ev; return; }
            if (v is ErrorWrapper ew) { cell.Value = ErrorValue.FromText(ErrorValue.Codes.FirstOrDefault(k => k.Value == ew.ErrorCode).Key ?? "#N/A"); return; }
            if (v is DateTime dt)
            {
                cell.Value = dt.ToOADate();
                if (cell.Format == null || cell.Format.NumberFormat == "General")
                    _ws.FormatForWrite(r, c).NumberFormat = dt.TimeOfDay == TimeSpan.Zero ? "m/d/yyyy" : "m/d/yyyy h:mm";
                return;
            }
            if (v is bool b) { cell.Value = b; return; }
            if (v is string s)
            {
                string fmt = cell.Format?.NumberFormat ?? "General";
                if (s.StartsWith("=") && s.Length > 1 && fmt != "@")
                {
                    cell.Formula = r1c1 ? XlRef.R1C1ToA1(s, r, c) : s;
                    return;
                }
                if (s.StartsWith("'")) { cell.Value = s.Substring(1); return; }
                if (fmt == "@") { cell.Value = s; return; }
                string newFmt;
                object parsed = NumberFormats.ParseInput(s, out newFmt);
                cell.Value = parsed;
                if (newFmt != null && fmt == "General") _ws.FormatForWrite(r, c).NumberFormat = newFmt;
                return;
            }
            if (v is double || v is float || v is int || v is long || v is short || v is decimal || v is byte || v is uint || v is ulong || v is ushort || v is sbyte)
            {
                double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                cell.Value = double.IsNaN(d) || double.IsInfinity(d) ? (object)ErrorValue.FromText("#NUM!") : d;
                return;
            }
            if (v is char ch) { cell.Value = ch.ToString(); return; }
            cell.Value = Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public dynamic Value { get { return GetValues(false); } set { SetValues((object)value, false); } }
        public dynamic Value2 { get { return GetValues(true); } set { SetValues((object)value, false); } }
        public dynamic get_Value(object RangeValueDataType = null) { return GetValues(false); }
        public void set_Value(object RangeValueDataType = null, object value = null) { SetValues(value, false); }

        object CellFormula(int r, int c, bool r1c1)
        {
            var cell = _ws.GetCell(r, c);
            if (cell == null) return "";
            if (cell.Formula != null) return r1c1 ? XlRef.A1ToR1C1(cell.Formula, r, c) : cell.Formula;
            if (cell.Value == null) return "";
            if (cell.Value is double d)
            {
                if (NumberFormats.IsDate(cell.Format?.NumberFormat)) return NumberFormats.Format(d, "m/d/yyyy h:mm:ss").Replace(" 0:00:00", "");
                return d.ToString("R", CultureInfo.InvariantCulture);
            }
            if (cell.Value is bool b) return b ? "TRUE" : "FALSE";
            return cell.Value.ToString();
        }

        internal object CellFormulaText() { return CellFormula(Row, Column, false); }

        object GetFormulas(bool r1c1)
        {
            var a = First;
            if (a.R1 == a.R2 && a.C1 == a.C2) return CellFormula(a.R1, a.C1, r1c1);
            var arr = Array.CreateInstance(typeof(object), new[] { a.Rows, a.Cols }, new[] { 1, 1 });
            // Only the first 100001 rows of the area are read, so any rows beyond that stay null
            // in the returned array. Real Excel returns a formula, or "" for an empty cell, for
            // every row.
            for (int r = a.R1; r <= Math.Min(a.R2, a.R1 + 100000); r++)
                for (int c = a.C1; c <= a.C2; c++) arr.SetValue(CellFormula(r, c, r1c1), r - a.R1 + 1, c - a.C1 + 1);
            return arr;
        }

        /// <summary>Sets a formula; a single formula given to several cells is adjusted for each, as Excel fills it.</summary>
        void SetFormulas(object value, bool r1c1)
        {
            if (value is string s && s.StartsWith("=") && !r1c1 && _areas.Sum(a => a.Count) > 1)
            {
                var a0 = First;
                string rel = XlRef.A1ToR1C1(s, a0.R1, a0.C1);
                SetValues(rel, true, true);
                return;
            }
            SetValues(value, true, r1c1);
        }

        public dynamic Formula { get { return GetFormulas(false); } set { SetFormulas((object)value, false); } }
        /// <summary>
        /// Real Excel's FormulaLocal and FormulaR1C1Local use the user's language, with localized
        /// function names and list separators. Here both read and write exactly the same text as
        /// Formula and FormulaR1C1.
        /// </summary>
        public dynamic FormulaLocal { get { return GetFormulas(false); } set { SetFormulas((object)value, false); } }
        public dynamic FormulaR1C1 { get { return GetFormulas(true); } set { SetFormulas((object)value, true); } }
        public dynamic FormulaR1C1Local { get { return GetFormulas(true); } set { SetFormulas((object)value, true); } }

        public dynamic HasFormula
        {
            get
            {
                bool any = false, all = true;
                foreach (var p in Positions())
                {
                    bool f = _ws.GetCell(p.Item1, p.Item2)?.Formula != null;
                    any |= f; all &= f;
                }
                if (HasEmptyPositions) all = false;
                return all && any ? (object)true : !any ? (object)false : null;
            }
        }

        public dynamic HasArray { get { return _ws.GetCell(Row, Column)?.ArrayFormula == true; } }

        public dynamic Text
        {
            get
            {
                var a = First;
                string t = CellText(a.R1, a.C1);
                if (a.Count == 1) return t;
                foreach (var p in Positions()) if (CellText(p.Item1, p.Item2) != t) return null;
                return t;
            }
        }

        internal string CellText(int r, int c)
        {
            var cell = _ws.GetCell(r, c);
            if (cell?.Value == null) return "";
            // Real Excel's Text shows "#" characters when a formatted number is too wide for its
            // column. This stub formats the value without looking at the column width.
            return NumberFormats.Format(cell.Value, cell.Format?.NumberFormat ?? "General");
        }

        // ---- formats ----
        internal object Common(Func<CellFormat, object> get)
        {
            object first = null; bool any = false;
            foreach (var p in Positions())
            {
                object v = get(_ws.FormatOf(p.Item1, p.Item2));
                if (!any) { first = v; any = true; }
                else if (!Equals(first, v)) return null;
            }
            if (HasEmptyPositions)
            {
                object d = get(CellFormat.Default);
                if (!any) return d;
                if (!Equals(first, d)) return null;
            }
            return first;
        }

        internal void SetFormat(Action<CellFormat> set)
        {
            // As in SetValues, an area of more than 200000 cells (such as a whole column) gets the
            // format only on cells that already exist, so cells filled in later start with the
            // default format. Real Excel formats the whole range.
            foreach (var p in Positions()) set(_ws.FormatForWrite(p.Item1, p.Item2));
            _ws.Touch();
        }

        public dynamic NumberFormat { get { return Common(f => f.NumberFormat); } set { string v = Convert.ToString((object)value, CultureInfo.InvariantCulture); SetFormat(f => f.NumberFormat = v); } }
        /// <summary>
        /// NumberFormatLocal reads and writes the same format code as NumberFormat, while real
        /// Excel uses the user's language for it (localized keywords and separators).
        /// </summary>
        public dynamic NumberFormatLocal { get { return Common(f => f.NumberFormat); } set { string v = Convert.ToString((object)value, CultureInfo.InvariantCulture); SetFormat(f => f.NumberFormat = v); } }
        public dynamic HorizontalAlignment { get { return Common(f => f.HAlign); } set { int v = Convert.ToInt32((object)value); SetFormat(f => f.HAlign = v); } }
        public dynamic VerticalAlignment { get { return Common(f => f.VAlign); } set { int v = Convert.ToInt32((object)value); SetFormat(f => f.VAlign = v); } }
        public dynamic WrapText { get { return Common(f => f.WrapText); } set { bool v = Convert.ToBoolean((object)value); SetFormat(f => f.WrapText = v); } }
        public dynamic ShrinkToFit { get { return Common(f => f.ShrinkToFit); } set { bool v = Convert.ToBoolean((object)value); SetFormat(f => f.ShrinkToFit = v); } }
        public dynamic IndentLevel { get { return Common(f => f.IndentLevel); } set { int v = Convert.ToInt32((object)value); SetFormat(f => f.IndentLevel = Math.Max(0, Math.Min(15, v))); } }
        public dynamic Orientation { get { return Common(f => f.Orientation); } set { int v = Convert.ToInt32((object)value); SetFormat(f => f.Orientation = v); } }
        public dynamic ReadingOrder { get { return Common(f => f.ReadingOrder); } set { int v = Convert.ToInt32((object)value); SetFormat(f => f.ReadingOrder = v); } }
        public dynamic Locked { get { return Common(f => f.Locked); } set { bool v = Convert.ToBoolean((object)value); SetFormat(f => f.Locked = v); } }
        public dynamic FormulaHidden { get { return Common(f => f.FormulaHidden); } set { bool v = Convert.ToBoolean((object)value); SetFormat(f => f.FormulaHidden = v); } }

        public void InsertIndent(int InsertAmount)
        {
            SetFormat(f => f.IndentLevel = Math.Max(0, Math.Min(15, f.IndentLevel + InsertAmount)));
            SetFormat(f => { if (f.HAlign == (int)XlHAlign.xlHAlignGeneral) f.HAlign = (int)XlHAlign.xlHAlignLeft; });
        }

        /// <summary>The cell style (a Style object); set it with a Style or a style's name.</summary>
        public dynamic Style
        {
            get
            {
                var n = Common(f => f.Style) as string;
                return n == null ? null : _ws.Workbook.Styles.Find(n);
            }
            set
            {
                object v = value;
                string name = v is Style st ? st.Name : Convert.ToString(v, CultureInfo.InvariantCulture);
                var style = _ws.Workbook.Styles.Find(name);
                if (style == null) throw new COMException("No cell style is named '" + name + "'.", unchecked((int)0x800A03EC));
                SetFormat(f => style.ApplyTo(f));
            }
        }

        public Errors Errors { get { return new Errors(_ws, Row, Column); } }
        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Borders Borders { get { return new Borders(this); } }
        public Validation Validation { get { return new Validation(this); } }

        // ---- sizes and visibility ----
        IEnumerable<int> RowNumbers() { return _areas.SelectMany(a => Enumerable.Range(a.R1, a.Rows)).Distinct(); }
        IEnumerable<int> ColNumbers() { return _areas.SelectMany(a => Enumerable.Range(a.C1, a.Cols)).Distinct(); }

        public dynamic ColumnWidth
        {
            get
            {
                var ws = ColNumbers().Take(20000).Select(c => _ws._hiddenCols.Contains(c) ? 0 : (_ws._colWidths.ContainsKey(c) ? _ws._colWidths[c] : Worksheet.DefaultColumnWidth)).Distinct().ToList();
                return ws.Count == 1 ? (object)ws[0] : null;
            }
            set
            {
                double w = Convert.ToDouble((object)value, CultureInfo.InvariantCulture);
                if (w < 0 || w > 255) throw new COMException("Unable to set the ColumnWidth property.", unchecked((int)0x800A03EC));
                foreach (var c in ColNumbers()) { _ws._colWidths[c] = w; if (w == 0) _ws._hiddenCols.Add(c); else _ws._hiddenCols.Remove(c); }
                _ws.Touch();
            }
        }

        public dynamic RowHeight
        {
            get
            {
                // Only the first 20000 distinct rows are compared. A whole-column range whose
                // first 20000 rows share a height therefore returns that height even when a later
                // row differs, where real Excel returns null.
                var hs = RowNumbers().Take(20000).Select(r => _ws.RowHeightOf(r)).Distinct().ToList();
                return hs.Count == 1 ? (object)hs[0] : null;
            }
            set
            {
                double h = Convert.ToDouble((object)value, CultureInfo.InvariantCulture);
                if (h < 0 || h > 409) throw new COMException("Unable to set the RowHeight property.", unchecked((int)0x800A03EC));
                foreach (var r in RowNumbers()) { _ws._rowHeights[r] = h; if (h == 0) _ws._hiddenRows.Add(r); else _ws._hiddenRows.Remove(r); }
                _ws.Touch();
            }
        }

        bool ActsOnRows { get { return _kind == RangeKind.Rows || (First.IsWholeRows && !First.IsWholeColumns); } }
        bool ActsOnColumns { get { return _kind == RangeKind.Columns || (First.IsWholeColumns && !First.IsWholeRows); } }

        /// <summary>Whether the whole rows / columns of the range are hidden.</summary>
        public dynamic Hidden
        {
            get
            {
                if (ActsOnRows) return RowNumbers().All(r => _ws._hiddenRows.Contains(r) || _ws._filteredRows.Contains(r));
                if (ActsOnColumns) return ColNumbers().All(c => _ws._hiddenCols.Contains(c));
                throw new COMException("Unable to get the Hidden property: the range must be whole rows or columns.", unchecked((int)0x800A03EC));
            }
            set
            {
                bool h = Convert.ToBoolean((object)value);
                if (ActsOnRows) foreach (var r in RowNumbers()) { if (h) _ws._hiddenRows.Add(r); else { _ws._hiddenRows.Remove(r); _ws._filteredRows.Remove(r); } }
                else if (ActsOnColumns) foreach (var c in ColNumbers()) { if (h) _ws._hiddenCols.Add(c); else _ws._hiddenCols.Remove(c); }
                else throw new COMException("Unable to set the Hidden property: the range must be whole rows or columns.", unchecked((int)0x800A03EC));
                _ws.Touch();
            }
        }

        public dynamic Top { get { return _ws.TopOf(First.R1); } }
        public dynamic Left { get { return _ws.LeftOf(First.C1); } }
        public dynamic Height { get { return _ws.TopOf(First.R2 + 1) - _ws.TopOf(First.R1); } }
        public dynamic Width { get { return _ws.LeftOf(First.C2 + 1) - _ws.LeftOf(First.C1); } }

        /// <summary>Fits column widths to the longest shown text, or row heights to the largest font and wrapped lines.</summary>
        public dynamic AutoFit()
        {
            var used = _ws.UsedRect();
            if (ActsOnRows || _kind == RangeKind.Rows)
            {
                foreach (var r in RowNumbers().ToList())
                {
                    if (used == null || r > used.Value.R2) { _ws._rowHeights.Remove(r); continue; }
                    double h = Worksheet.DefaultRowHeight;
                    for (int c = used.Value.C1; c <= used.Value.C2; c++)
                    {
                        var cell = _ws.GetCell(r, c);
                        if (cell == null) continue;
                        var f = cell.Format ?? CellFormat.Default;
                        double size = f.FontSize > 0 ? f.FontSize : App.StandardFontSize;
                        int lines = 1;
                        string t = CellText(r, c);
                        // Real Excel measures the rendered text to fit the row. This stub
                        // estimates the number of wrapped lines from character count, font size
                        // and column width, then allows about 1.36 points of height per point of
                        // font size for each line.
                        if (f.WrapText && t.Length > 0) lines = Math.Max(1, (int)Math.Ceiling(t.Length * size / 11.0 / Math.Max(1, _ws.ColWidthOf(c))));
                        lines = Math.Max(lines, t.Split('\n').Length);
                        h = Math.Max(h, Math.Round(size * 1.3636 * lines, 2));
                    }
                    if (Math.Abs(h - Worksheet.DefaultRowHeight) < 0.01) _ws._rowHeights.Remove(r); else _ws._rowHeights[r] = Math.Min(409, h);
                }
            }
            else
            {
                foreach (var c in ColNumbers().ToList())
                {
                    if (used == null || c > used.Value.C2) { _ws._colWidths.Remove(c); continue; }
                    int r1 = ActsOnColumns ? used.Value.R1 : First.R1, r2 = ActsOnColumns ? used.Value.R2 : First.R2;
                    double w = 0;
                    for (int r = r1; r <= r2; r++)
                    {
                        var cell = _ws.GetCell(r, c);
                        if (cell?.Value == null) continue;
                        var f = cell.Format ?? CellFormat.Default;
                        double size = f.FontSize > 0 ? f.FontSize : App.StandardFontSize;
                        string t = CellText(r, c);
                        int longest = t.Split('\n').Max(l => l.Length);
                        // Column width is estimated from the character count of the longest line,
                        // scaled by font size, with a bold factor of 1.1 and 3 per indent level,
                        // rather than from measured glyph widths as in real Excel.
                        w = Math.Max(w, longest * size / 11.0 * (f.Bold ? 1.1 : 1.0) + 0.71 + f.IndentLevel * 3);
                    }
                    if (w <= 0) _ws._colWidths.Remove(c); else _ws._colWidths[c] = Math.Min(255, Math.Round(w, 2));
                }
            }
            _ws.Touch();
            return true;
        }

        // ---- merged cells ----
        internal IEnumerable<Rect> MergesTouching(Rect a) { return _ws._merged.Where(m => m.Intersects(a)); }

        public dynamic MergeCells
        {
            get
            {
                bool all = true, any = false;
                foreach (var a in _areas)
                {
                    var touching = MergesTouching(a).ToList();
                    any |= touching.Count > 0;
                    long covered = touching.Sum(m => m.Intersect(a).Value.Count);
                    all &= covered == a.Count;
                }
                return all && any ? (object)true : !any ? (object)false : null;
            }
            set { if (Convert.ToBoolean((object)value)) Merge(); else UnMerge(); }
        }

        public Range MergeArea
        {
            get
            {
                var m = _ws._merged.FirstOrDefault(x => x.Contains(Row, Column));
                return m.R1 > 0 ? _ws.CellRange(m.R1, m.C1, m.R2, m.C2) : _ws.CellRange(Row, Column, Row, Column);
            }
        }

        /// <summary>Merges each area (or each row of each area when Across); only the top-left value is kept.</summary>
        internal void Merge(object Across = null)
        {
            bool across = XlRef.Bool(Across, false);
            foreach (var a in _areas.ToList())
            {
                var parts = across ? Enumerable.Range(a.R1, a.Rows).Select(r => new Rect(r, a.C1, r, a.C2)).ToList() : new List<Rect> { a };
                foreach (var p in parts)
                {
                    if (p.Count < 2) continue;
                    var over = MergesTouching(p).ToList();
                    var box = over.Aggregate(p, (acc, m) => new Rect(Math.Min(acc.R1, m.R1), Math.Min(acc.C1, m.C1), Math.Max(acc.R2, m.R2), Math.Max(acc.C2, m.C2)));
                    _ws._merged.RemoveAll(m => m.Intersects(box));
                    foreach (var kv in _ws.CellsIn(box).ToList())
                    {
                        int r, c; Worksheet.FromKey(kv.Key, out r, out c);
                        if (r == box.R1 && c == box.C1) continue;
                        kv.Value.Value = null; kv.Value.Formula = null;
                        _ws.Prune(r, c);
                    }
                    _ws._merged.Add(box);
                }
            }
            _ws.Touch();
        }

        internal void UnMerge()
        {
            foreach (var a in _areas) _ws._merged.RemoveAll(m => m.Intersects(a));
            _ws.Touch();
        }

        // ---- clearing ----
        public dynamic Clear()
        {
            _ws.CheckEditable(this);
            foreach (var a in _areas)
            {
                foreach (var kv in _ws.CellsIn(a).ToList()) _ws._cells.Remove(kv.Key);
                _ws._links.RemoveAll(h => h._anchor != null && h._anchor._areas.All(x => a.R1 <= x.R1 && a.C1 <= x.C1 && a.R2 >= x.R2 && a.C2 >= x.C2));
            }
            _ws.Touch();
            App.RaiseSheetChange(_ws, this);
            return true;
        }

        public dynamic ClearContents()
        {
            _ws.CheckEditable(this);
            foreach (var a in _areas)
                foreach (var kv in _ws.CellsIn(a).ToList())
                {
                    kv.Value.Value = null; kv.Value.Formula = null; kv.Value.ArrayFormula = false;
                    int r, c; Worksheet.FromKey(kv.Key, out r, out c); _ws.Prune(r, c);
                }
            _ws.Touch();
            App.RaiseSheetChange(_ws, this);
            return true;
        }

        public dynamic ClearFormats()
        {
            foreach (var a in _areas)
                foreach (var kv in _ws.CellsIn(a).ToList())
                {
                    kv.Value.Format = null;
                    int r, c; Worksheet.FromKey(kv.Key, out r, out c); _ws.Prune(r, c);
                }
            _ws.Touch();
            return true;
        }

        // ---- insert / delete ----
        /// <summary>Inserts blank cells in the place of the range, pushing the cells there down or to the right.</summary>
        public dynamic Insert(object Shift = null, object CopyOrigin = null)
        {
            foreach (var a in _areas.OrderByDescending(x => x.R1).ThenByDescending(x => x.C1))
            {
                bool down = ShiftVertical(a, Shift, (int)XlInsertShiftDirection.xlShiftDown);
                if (down) _ws.Shift(true, a.R1, a.C1, a.C2, a.Rows);
                else _ws.Shift(false, a.C1, a.R1, a.R2, a.Cols);
                // the new cells take the format of the cells above / left (or below / right)
                bool fromAfter = !XlRef.IsMissing(CopyOrigin) && Convert.ToInt32(CopyOrigin) == (int)XlInsertFormatOrigin.xlFormatFromRightOrBelow;
                if (a.Count <= BigArea)
                    for (int r = a.R1; r <= a.R2; r++)
                        for (int c = a.C1; c <= a.C2; c++)
                        {
                            int sr = down ? (fromAfter ? a.R2 + 1 : a.R1 - 1) : r, sc = down ? c : (fromAfter ? a.C2 + 1 : a.C1 - 1);
                            if (sr < 1 || sc < 1) continue;
                            var f = _ws.GetCell(sr, sc)?.Format;
                            if (f != null) _ws.CellForWrite(r, c).Format = f.Clone();
                        }
            }
            App.RaiseSheetChange(_ws, this);
            return true;
        }

        /// <summary>Deletes the cells of the range, pulling the cells after them up or to the left.</summary>
        public dynamic Delete(object Shift = null)
        {
            _ws.CheckEditable(this);
            foreach (var a in _areas.OrderByDescending(x => x.R1).ThenByDescending(x => x.C1))
            {
                bool up = ShiftVertical(a, Shift, (int)XlDeleteShiftDirection.xlShiftUp);
                foreach (var kv in _ws.CellsIn(a).ToList()) _ws._cells.Remove(kv.Key);
                _ws._merged.RemoveAll(m => a.R1 <= m.R1 && a.C1 <= m.C1 && a.R2 >= m.R2 && a.C2 >= m.C2);
                _ws._links.RemoveAll(h => h._anchor != null && h._anchor._areas.All(x => a.R1 <= x.R1 && a.C1 <= x.C1 && a.R2 >= x.R2 && a.C2 >= x.C2));
                if (up)
                {
                    if (a.IsWholeRows) foreach (var r in Enumerable.Range(a.R1, a.Rows)) { _ws._rowHeights.Remove(r); _ws._hiddenRows.Remove(r); _ws._filteredRows.Remove(r); }
                    _ws.Shift(true, a.R2 + 1, a.C1, a.C2, -a.Rows);
                }
                else
                {
                    if (a.IsWholeColumns) foreach (var c in Enumerable.Range(a.C1, a.Cols)) { _ws._colWidths.Remove(c); _ws._hiddenCols.Remove(c); }
                    _ws.Shift(false, a.C2 + 1, a.R1, a.R2, -a.Cols);
                }
            }
            App.RaiseSheetChange(_ws, this);
            return true;
        }

        bool ShiftVertical(Rect a, object shift, int verticalValue)
        {
            if (_kind == RangeKind.Rows || (a.IsWholeRows && !a.IsWholeColumns)) return true;
            if (_kind == RangeKind.Columns || (a.IsWholeColumns && !a.IsWholeRows)) return false;
            if (!XlRef.IsMissing(shift)) return Convert.ToInt32(shift) == verticalValue;
            return a.Cols >= a.Rows;
        }

        // ---- copy / paste ----
        /// <summary>Copies to Destination (values, formulas moved with the cells, formats, comments); without one, onto the clipboard.</summary>
        public dynamic Copy(object Destination = null)
        {
            if (Destination is Range dest)
            {
                CopyTo(dest, XlPasteType.xlPasteAll, false, false);
                return true;
            }
            App._clipboard = new Range(_ws, _areas);
            return true;
        }

        /// <summary>Pastes what was copied into this range (from its first cell).</summary>
        public dynamic PasteSpecial(XlPasteType Paste = XlPasteType.xlPasteAll, XlPasteSpecialOperation Operation = XlPasteSpecialOperation.xlPasteSpecialOperationNone,
            object SkipBlanks = null, object Transpose = null)
        {
            var src = App._clipboard;
            if (src == null) throw new COMException("PasteSpecial method of Range class failed (nothing was copied).", unchecked((int)0x800A03EC));
            // The Operation argument is ignored here, so pasted values replace the target cells.
            // Real Excel uses it to add, subtract, multiply or divide the copied values into the
            // existing ones.
            src.CopyTo(this, Paste, XlRef.Bool(SkipBlanks, false), XlRef.Bool(Transpose, false));
            return true;
        }

        internal void CopyTo(Range dest, XlPasteType what, bool skipBlanks, bool transpose)
        {
            var a = First;
            var snap = new Dictionary<Tuple<int, int>, Cell>();
            foreach (var kv in _ws.CellsIn(a)) { int r, c; Worksheet.FromKey(kv.Key, out r, out c); snap[Tuple.Create(r - a.R1, c - a.C1)] = kv.Value.Clone(null); if (kv.Value.Comment != null) snap[Tuple.Create(r - a.R1, c - a.C1)].Comment = kv.Value.Comment; }
            var merges = _ws._merged.Where(m => a.R1 <= m.R1 && a.C1 <= m.C1 && a.R2 >= m.R2 && a.C2 >= m.C2).ToList();
            var ws = dest._ws;
            int dr0 = dest.Row, dc0 = dest.Column;
            int rows = transpose ? a.Cols : a.Rows, cols = transpose ? a.Rows : a.Cols;
            // a destination that is a whole multiple of the source is filled by repeating it
            int repR = 1, repC = 1;
            var d0 = dest.First;
            if (!transpose && d0.Rows % rows == 0 && d0.Cols % cols == 0 && d0.Count < BigArea) { repR = d0.Rows / rows; repC = d0.Cols / cols; }
            ws.CheckEditable(ws.CellRange(dr0, dc0, dr0 + rows * repR - 1, dc0 + cols * repC - 1));
            for (int rr = 0; rr < repR; rr++)
                for (int rc = 0; rc < repC; rc++)
                    for (int i = 0; i < a.Rows; i++)
                        for (int j = 0; j < a.Cols; j++)
                        {
                            int tr = dr0 + rr * rows + (transpose ? j : i), tc = dc0 + rc * cols + (transpose ? i : j);
                            if (tr > XlRef.MaxRows || tc > XlRef.MaxCols) continue;
                            Cell s; snap.TryGetValue(Tuple.Create(i, j), out s);
                            if (skipBlanks && (s == null || (s.Value == null && s.Formula == null))) continue;
                            PasteCell(ws, tr, tc, s, what, a.R1 + i, a.C1 + j);
                        }
            if (what == XlPasteType.xlPasteAll || what == XlPasteType.xlPasteFormats)
                foreach (var m in merges)
                {
                    int r1 = m.R1 - a.R1, c1 = m.C1 - a.C1, r2 = m.R2 - a.R1, c2 = m.C2 - a.C1;
                    var t = transpose ? new Rect(dr0 + c1, dc0 + r1, dr0 + c2, dc0 + r2) : new Rect(dr0 + r1, dc0 + c1, dr0 + r2, dc0 + c2);
                    ws._merged.RemoveAll(x => x.Intersects(t));
                    ws._merged.Add(t);
                }
            if (what == XlPasteType.xlPasteAll && !transpose)
                foreach (var h in _ws._links.Where(h => h._anchor != null && h._anchor.Row >= a.R1 && h._anchor.Row <= a.R2 && h._anchor.Column >= a.C1 && h._anchor.Column <= a.C2).ToList())
                {
                    var nh = h.CloneTo(ws);
                    nh._anchor = ws.CellRange(dr0 + h._anchor.Row - a.R1, dc0 + h._anchor.Column - a.C1, dr0 + h._anchor.Row - a.R1, dc0 + h._anchor.Column - a.C1);
                    ws._links.RemoveAll(x => x._anchor != null && x._anchor.Row == nh._anchor.Row && x._anchor.Column == nh._anchor.Column);
                    ws._links.Add(nh);
                }
            ws.Touch();
            App.RaiseSheetChange(ws, ws.CellRange(dr0, dc0, dr0 + rows * repR - 1, dc0 + cols * repC - 1));
        }

        static void PasteCell(Worksheet ws, int r, int c, Cell s, XlPasteType what, int sr, int sc)
        {
            // Only xlPasteAll, xlPasteValues, xlPasteValuesAndNumberFormats, xlPasteFormulas and
            // xlPasteFormats do anything. Other kinds, such as comments, validation, column widths
            // or formulas with number formats, paste nothing in this stub, unlike real Excel.
            bool values = what == XlPasteType.xlPasteAll || what == XlPasteType.xlPasteValues || what == XlPasteType.xlPasteValuesAndNumberFormats || what == XlPasteType.xlPasteFormulas;
            bool formulas = what == XlPasteType.xlPasteAll || what == XlPasteType.xlPasteFormulas;
            bool formats = what == XlPasteType.xlPasteAll || what == XlPasteType.xlPasteFormats;
            bool numFmt = what == XlPasteType.xlPasteValuesAndNumberFormats;
            var t = ws.GetCell(r, c);
            if (s == null)
            {
                if (t == null) return;
                if (values) { t.Value = null; t.Formula = null; }
                if (formats) t.Format = null;
                if (what == XlPasteType.xlPasteAll) { t.Comment = null; t.Validation = null; }
                ws.Prune(r, c);
                return;
            }
            t = ws.CellForWrite(r, c);
            if (values)
            {
                t.Value = s.Value;
                t.Formula = formulas && s.Formula != null ? XlRef.R1C1ToA1(XlRef.A1ToR1C1(s.Formula, sr, sc), r, c) : null;
                if (!formulas && s.Formula != null) t.Value = s.Value;
            }
            if (formats) t.Format = s.Format?.Clone();
            if (numFmt)
            {
                string nf = s.Format?.NumberFormat ?? "General";
                if (t.Format == null && nf != "General") t.Format = CellFormat.Default.Clone();
                if (t.Format != null) t.Format.NumberFormat = nf;
            }
            if (what == XlPasteType.xlPasteAll)
            {
                t.Comment = s.Comment?.CloneTo(ws);
                t.Validation = s.Validation?.Clone();
            }
            ws.Prune(r, c);
        }

        // ---- sorting and duplicates ----
        /// <summary>Sorts the rows of the range (or its columns when Orientation is xlSortRows) by up to three keys.</summary>
        public dynamic Sort(object Key1 = null, XlSortOrder Order1 = XlSortOrder.xlAscending, object Key2 = null, object Type = null,
            XlSortOrder Order2 = XlSortOrder.xlAscending, object Key3 = null, XlSortOrder Order3 = XlSortOrder.xlAscending,
            XlYesNoGuess Header = XlYesNoGuess.xlNo, object OrderCustom = null, object MatchCase = null,
            XlSortOrientation Orientation = XlSortOrientation.xlSortColumns, XlSortMethod SortMethod = XlSortMethod.xlPinYin,
            XlSortDataOption DataOption1 = XlSortDataOption.xlSortNormal, XlSortDataOption DataOption2 = XlSortDataOption.xlSortNormal,
            XlSortDataOption DataOption3 = XlSortDataOption.xlSortNormal)
        {
            _ws.CheckEditable(this);
            var a = First;
            // The Type, OrderCustom and SortMethod arguments are never read. Real Excel uses
            // OrderCustom to sort by a custom list, whereas here keys are always compared by
            // CompareValues.
            bool byRows = Orientation != XlSortOrientation.xlSortRows;   // reorder rows, keys are columns
            bool matchCase = XlRef.Bool(MatchCase, false);
            bool header = Header == XlYesNoGuess.xlYes || (Header == XlYesNoGuess.xlGuess && GuessHeader(a, byRows));
            int start = (byRows ? a.R1 : a.C1) + (header ? 1 : 0), end = byRows ? a.R2 : a.C2;
            if (end <= start) return true;
            var keys = new List<Tuple<int, bool, bool>>();
            Action<object, XlSortOrder, XlSortDataOption> addKey = (k, o, d) =>
            {
                if (XlRef.IsMissing(k)) return;
                Range kr = k as Range ?? Resolve(App, _ws, k, null);
                keys.Add(Tuple.Create(byRows ? kr.Column : kr.Row, o == XlSortOrder.xlDescending, d == XlSortDataOption.xlSortTextAsNumbers));
            };
            addKey(Key1, Order1, DataOption1); addKey(Key2, Order2, DataOption2); addKey(Key3, Order3, DataOption3);
            if (keys.Count == 0) keys.Add(Tuple.Create(byRows ? a.C1 : a.R1, false, false));
            var lines = Enumerable.Range(start, end - start + 1).ToList();
            Func<int, int, object> keyVal = (line, k) => byRows ? _ws.GetCell(line, k)?.Value : _ws.GetCell(k, line)?.Value;
            var sorted = lines.OrderBy(l => l, Comparer<int>.Create((x, y) =>
            {
                foreach (var k in keys)
                {
                    int cmp = CompareValues(keyVal(x, k.Item1), keyVal(y, k.Item1), matchCase, k.Item3);
                    if (cmp != 0) return k.Item2 && !IsBlank(keyVal(x, k.Item1)) && !IsBlank(keyVal(y, k.Item1)) ? -cmp : cmp;
                }
                return x.CompareTo(y);
            })).ToList();
            // take a snapshot of every line, then write them back in the new order (formulas follow their row)
            var snap = new Dictionary<int, List<KeyValuePair<int, Cell>>>();
            foreach (var l in lines)
            {
                var cells = new List<KeyValuePair<int, Cell>>();
                int lo = byRows ? a.C1 : a.R1, hi = byRows ? a.C2 : a.R2;
                for (int k = lo; k <= hi; k++)
                {
                    long key = byRows ? Worksheet.Key(l, k) : Worksheet.Key(k, l);
                    Cell cell;
                    if (_ws._cells.TryGetValue(key, out cell)) { cells.Add(new KeyValuePair<int, Cell>(k, cell)); _ws._cells.Remove(key); }
                }
                snap[l] = cells;
            }
            for (int i = 0; i < lines.Count; i++)
            {
                int from = sorted[i], to = lines[i];
                foreach (var kv in snap[from])
                {
                    var cell = kv.Value;
                    if (cell.Formula != null && from != to)
                        cell.Formula = byRows ? XlRef.R1C1ToA1(XlRef.A1ToR1C1(cell.Formula, from, kv.Key), to, kv.Key) : XlRef.R1C1ToA1(XlRef.A1ToR1C1(cell.Formula, kv.Key, from), kv.Key, to);
                    _ws._cells[byRows ? Worksheet.Key(to, kv.Key) : Worksheet.Key(kv.Key, to)] = cell;
                }
            }
            _ws.Touch();
            App.RaiseSheetChange(_ws, this);
            return true;
        }

        static bool IsBlank(object v) { return v == null || (v is string s && s.Length == 0); }

        bool GuessHeader(Rect a, bool byRows)
        {
            if ((byRows ? a.Rows : a.Cols) < 2) return false;
            int r1 = a.R1, c1 = a.C1;
            var first = byRows ? Enumerable.Range(a.C1, a.Cols).Select(c => _ws.GetCell(r1, c)?.Value) : Enumerable.Range(a.R1, a.Rows).Select(r => _ws.GetCell(r, c1)?.Value);
            var second = byRows ? Enumerable.Range(a.C1, a.Cols).Select(c => _ws.GetCell(r1 + 1, c)?.Value) : Enumerable.Range(a.R1, a.Rows).Select(r => _ws.GetCell(r, c1 + 1)?.Value);
            var f = first.ToList(); var s = second.ToList();
            bool allText = f.All(v => v is string);
            bool differs = s.Any(v => !(v is string)) || _ws.FormatOf(r1, c1).Bold != _ws.FormatOf(byRows ? r1 + 1 : r1, byRows ? c1 : c1 + 1).Bold;
            return allText && differs;
        }

        /// <summary>Excel's sort order: numbers, then text, then logical values, then errors; blanks always last.</summary>
        internal static int CompareValues(object x, object y, bool matchCase, bool textAsNumbers)
        {
            if (IsBlank(x)) return IsBlank(y) ? 0 : 1;
            if (IsBlank(y)) return -1;
            if (textAsNumbers)
            {
                double dx, dy;
                if (x is string sx && double.TryParse(sx, NumberStyles.Float, CultureInfo.CurrentCulture, out dx)) x = dx;
                if (y is string sy && double.TryParse(sy, NumberStyles.Float, CultureInfo.CurrentCulture, out dy)) y = dy;
            }
            int rx = Rank(x), ry = Rank(y);
            if (rx != ry) return rx.CompareTo(ry);
            if (x is double a && y is double b) return a.CompareTo(b);
            if (x is bool ba && y is bool bb) return ba.CompareTo(bb);
            return string.Compare(x.ToString(), y.ToString(), CultureInfo.CurrentCulture, matchCase ? CompareOptions.None : CompareOptions.IgnoreCase);
        }

        static int Rank(object v) { return v is double ? 0 : v is string ? 1 : v is bool ? 2 : 3; }

        /// <summary>Deletes the rows of the range whose values in the given columns repeat an earlier row; cells below move up.</summary>
        public void RemoveDuplicates(object Columns = null, XlYesNoGuess Header = XlYesNoGuess.xlNo)
        {
            var a = First;
            var cols = new List<int>();
            if (Columns is Array arr) foreach (var o in arr) cols.Add(Convert.ToInt32(o));
            else if (!XlRef.IsMissing(Columns)) cols.Add(Convert.ToInt32(Columns));
            else cols.AddRange(Enumerable.Range(1, a.Cols));
            bool header = Header == XlYesNoGuess.xlYes || (Header == XlYesNoGuess.xlGuess && GuessHeader(a, true));
            var seen = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
            var remove = new List<int>();
            for (int r = a.R1 + (header ? 1 : 0); r <= a.R2; r++)
            {
                string key = string.Join("\u0001", cols.Select(c => Convert.ToString(_ws.GetCell(r, a.C1 + c - 1)?.Value, CultureInfo.InvariantCulture) ?? ""));
                if (!seen.Add(key)) remove.Add(r);
            }
            foreach (var r in remove.OrderByDescending(x => x))
                _ws.CellRange(r, a.C1, r, a.C2).Delete(XlDeleteShiftDirection.xlShiftUp);
        }

        // ---- special cells ----
        /// <summary>The cells of a kind inside the range (the last used cell of the sheet for xlCellTypeLastCell).</summary>
        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            if (Type == XlCellType.xlCellTypeLastCell)
            {
                var u = _ws.UsedRect();
                int r = u?.R2 ?? 1, c = u?.C2 ?? 1;
                return _ws.CellRange(r, c, r, c);
            }
            var cells = new List<Rect>();
            IEnumerable<Tuple<int, int>> candidates;
            if (Type == XlCellType.xlCellTypeBlanks || Type == XlCellType.xlCellTypeVisible)
            {
                var used = _ws.UsedRect();
                var scope = Type == XlCellType.xlCellTypeVisible ? _areas : _areas.Select(x => used.HasValue ? x.Intersect(used.Value) : null).Where(x => x.HasValue).Select(x => x.Value).ToList();
                candidates = new Range(_ws, scope.Count > 0 ? scope : new List<Rect> { new Rect(1, 1, 1, 1) }).Positions(false);
                if (scope.Count == 0) candidates = Enumerable.Empty<Tuple<int, int>>();
                if (Type == XlCellType.xlCellTypeVisible)
                {
                    var rows = _areas.Select(x => new Rect(x.R1, x.C1, x.R2, x.C2)).ToList();
                    var vis = new List<Rect>();
                    foreach (var x in rows)
                        for (int r = x.R1; r <= x.R2; r++)
                        {
                            if (_ws.RowHeightOf(r) == 0) continue;
                            int cs = -1;
                            for (int c = x.C1; c <= x.C2 + 1; c++)
                            {
                                bool v = c <= x.C2 && _ws.ColWidthOf(c) > 0;
                                if (v && cs < 0) cs = c;
                                if (!v && cs >= 0) { vis.Add(new Rect(r, cs, r, c - 1)); cs = -1; }
                            }
                        }
                    if (vis.Count == 0) throw NoCells();
                    return new Range(_ws, Compact(vis));
                }
            }
            else candidates = Positions();
            int want = XlRef.IsMissing(Value) ? 23 : Convert.ToInt32(Value);
            foreach (var p in candidates)
            {
                var cell = _ws.GetCell(p.Item1, p.Item2);
                bool ok;
                switch (Type)
                {
                    case XlCellType.xlCellTypeFormulas: ok = cell?.Formula != null && Matches(cell.Value, want); break;
                    case XlCellType.xlCellTypeConstants: ok = cell?.Formula == null && cell?.Value != null && Matches(cell.Value, want); break;
                    case XlCellType.xlCellTypeBlanks: ok = cell == null || (cell.Value == null && cell.Formula == null); break;
                    // Only formulas, constants and blanks are matched here (last cell and visible
                    // cells are handled above). Any other kind, such as comments or validation,
                    // finds nothing and throws "No cells were found", whereas real Excel returns
                    // those cells.
                    default: ok = false; break;
                }
                if (ok) cells.Add(new Rect(p.Item1, p.Item2, p.Item1, p.Item2));
            }
            if (cells.Count == 0) throw NoCells();
            return new Range(_ws, Compact(cells));
        }

        static bool Matches(object v, int want)
        {
            // XlSpecialCellsValue: 1 numbers, 2 text, 4 logical, 16 errors
            int kind = v is double ? 1 : v is bool ? 4 : v is ErrorValue ? 16 : 2;
            if (v == null) kind = 2;
            return (want & kind) != 0;
        }

        static Exception NoCells() { return new COMException("No cells were found.", unchecked((int)0x800A03EC)); }

        /// <summary>Joins single cells into runs along rows, then stacks equal runs.</summary>
        internal static List<Rect> Compact(List<Rect> cells)
        {
            var runs = new List<Rect>();
            foreach (var g in cells.OrderBy(x => x.R1).ThenBy(x => x.C1).GroupBy(x => x.R1))
            {
                Rect? cur = null;
                foreach (var x in g)
                {
                    if (cur.HasValue && cur.Value.C2 + 1 == x.C1) cur = new Rect(cur.Value.R1, cur.Value.C1, x.R2, x.C2);
                    else { if (cur.HasValue) runs.Add(cur.Value); cur = x; }
                }
                if (cur.HasValue) runs.Add(cur.Value);
            }
            var result = new List<Rect>();
            foreach (var r in runs)
            {
                int i = result.FindIndex(x => x.C1 == r.C1 && x.C2 == r.C2 && x.R2 + 1 == r.R1);
                if (i >= 0) result[i] = new Rect(result[i].R1, r.C1, r.R2, r.C2); else result.Add(r);
            }
            return result;
        }

        // ---- selection ----
        public dynamic Select()
        {
            if (_ws._wb._activeSheet != _ws) _ws.Activate();
            App.SetSelection(new Range(_ws, _areas), CellAt(1, 1));
            return true;
        }

        /// <summary>Makes the cell the active cell (inside the selection when it is in it, else selecting it).</summary>
        public dynamic Activate()
        {
            if (_ws._wb._activeSheet != _ws) _ws.Activate();
            var sel = _ws._selection;
            if (sel != null && Count == 1 && sel._areas.Any(x => x.Contains(Row, Column)))
            {
                _ws._activeCell = CellAt(1, 1);
                App.ModelChanged();
                return true;
            }
            return Select();
        }

        // ---- comments, hyperlinks ----
        public Comment Comment { get { return _ws.GetCell(Row, Column)?.Comment; } }

        public Comment AddComment(object Text = null)
        {
            var cell = _ws.CellForWrite(Row, Column);
            if (cell.Comment != null) throw new COMException("The cell already has a comment.", unchecked((int)0x800A03EC));
            cell.Comment = new Comment(_ws, Row, Column, XlRef.IsMissing(Text) ? "" : Convert.ToString(Text), App.UserName);
            _ws.Touch();
            return cell.Comment;
        }

        public Hyperlinks Hyperlinks { get { return new Hyperlinks(_ws, this); } }

        // ---- precedents and dependents (from the references written in formulas) ----
        /// <summary>The areas a cell's formula refers to, each with the sheet it is on.</summary>
        internal static List<Tuple<Worksheet, Rect>> RefsOf(Worksheet ws, int r, int c)
        {
            var list = new List<Tuple<Worksheet, Rect>>();
            var f = ws.GetCell(r, c)?.Formula;
            if (f == null) return list;
            foreach (var fr in XlRef.FindRefs(f))
            {
                Worksheet target = ws;
                if (fr.Sheet != null)
                {
                    try { target = ws.App.FindSheet(fr.Book, fr.Sheet, null); } catch (COMException) { continue; }
                }
                var rect = fr.Area;
                rect = new Rect(rect.R1, rect.C1, rect.R2, rect.C2);
                list.Add(Tuple.Create(target, rect));
            }
            // names used in the formula
            string masked = XlRef.MaskStrings(f);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(masked, @"(?<![A-Za-z0-9_\.\$!])([A-Za-z_\\][A-Za-z0-9_\.]*)(?![A-Za-z0-9_\.\(!])"))
            {
                var n = Names.Lookup(ws.Workbook, ws, m.Groups[1].Value);
                var nr = n?.RefersToRange;
                if (nr != null) foreach (var a in nr._areas) list.Add(Tuple.Create(nr._ws, a));
            }
            return list;
        }

        Range FindPrecedents(bool direct)
        {
            var found = new List<Rect>();
            var seen = new HashSet<long>();
            var queue = new Queue<Tuple<int, int>>(Positions());
            while (queue.Count > 0)
            {
                var p = queue.Dequeue();
                foreach (var t in RefsOf(_ws, p.Item1, p.Item2))
                {
                    if (t.Item1 != _ws) continue;
                    if (!found.Contains(t.Item2)) found.Add(t.Item2);
                    if (direct) continue;
                    foreach (var kv in _ws.CellsIn(t.Item2))
                        if (kv.Value.Formula != null && seen.Add(kv.Key)) { int r, c; Worksheet.FromKey(kv.Key, out r, out c); queue.Enqueue(Tuple.Create(r, c)); }
                }
            }
            if (found.Count == 0) throw NoCells();
            return new Range(_ws, found);
        }

        Range FindDependents(bool direct)
        {
            var formulas = _ws._cells.Where(kv => kv.Value.Formula != null).Select(kv => { int r, c; Worksheet.FromKey(kv.Key, out r, out c); return Tuple.Create(r, c); }).ToList();
            var targets = new List<Rect>(_areas);
            var found = new List<Rect>();
            bool grew = true;
            while (grew)
            {
                grew = false;
                foreach (var f in formulas)
                {
                    var cellRect = new Rect(f.Item1, f.Item2, f.Item1, f.Item2);
                    if (found.Contains(cellRect)) continue;
                    if (RefsOf(_ws, f.Item1, f.Item2).Any(t => t.Item1 == _ws && targets.Any(x => x.Intersects(t.Item2))))
                    {
                        found.Add(cellRect);
                        if (!direct) { targets.Add(cellRect); grew = true; }
                    }
                }
            }
            if (found.Count == 0) throw NoCells();
            return new Range(_ws, Compact(found));
        }

        public Range DirectPrecedents { get { return FindPrecedents(true); } }
        public Range Precedents { get { return FindPrecedents(false); } }
        public Range DirectDependents { get { return FindDependents(true); } }
        public Range Dependents { get { return FindDependents(false); } }

        /// <summary>Draws (records) the arrows to the direct precedents; Remove takes one level away.</summary>
        public dynamic ShowPrecedents(object Remove = null)
        {
            if (XlRef.Bool(Remove, false)) _ws._arrows.RemoveAll(x => x.Row == Row && x.Column == Column);
            else if (!_ws._arrows.Any(x => x.Row == Row && x.Column == Column)) _ws._arrows.Add(CellAt(1, 1));
            _ws.Touch();
            return true;
        }

        /// <summary>
        /// Real Excel draws arrows toward the dependents. This stub records the same entry as
        /// ShowPrecedents, so removing dependents also removes arrows added by ShowPrecedents, and
        /// the reverse.
        /// </summary>
        public dynamic ShowDependents(object Remove = null) { return ShowPrecedents(Remove); }

        /// <summary>The range at the far end of a tracer arrow: one arrow per precedent/dependent area on this sheet,
        /// then one arrow for those on other sheets (LinkNumber picks among them); past the last arrow, the cell itself.</summary>
        public dynamic NavigateArrow(object TowardPrecedent = null, object ArrowNumber = null, object LinkNumber = null)
        {
            bool toPrec = XlRef.Bool(TowardPrecedent, true);
            int arrow = XlRef.IsMissing(ArrowNumber) ? 1 : Convert.ToInt32(ArrowNumber);
            int link = XlRef.IsMissing(LinkNumber) ? 1 : Convert.ToInt32(LinkNumber);
            var local = new List<Range>(); var external = new List<Range>();
            if (toPrec)
            {
                foreach (var t in RefsOf(_ws, Row, Column))
                {
                    var rg = new Range(t.Item1, new[] { t.Item2 });
                    if (t.Item1 == _ws) { if (!local.Any(x => x._areas[0].Equals(t.Item2))) local.Add(rg); }
                    else external.Add(rg);
                }
            }
            else
            {
                var me = new Rect(Row, Column, Row, Column);
                foreach (var kv in _ws._cells.Where(k => k.Value.Formula != null).OrderBy(k => k.Key))
                {
                    int r, c; Worksheet.FromKey(kv.Key, out r, out c);
                    if (RefsOf(_ws, r, c).Any(t => t.Item1 == _ws && t.Item2.Intersects(me))) local.Add(_ws.CellRange(r, c, r, c));
                }
                foreach (Workbook wb in App.Workbooks)
                    foreach (var s in wb._sheets.OfType<Worksheet>().Where(s => s != _ws))
                        foreach (var kv in s._cells.Where(k => k.Value.Formula != null).OrderBy(k => k.Key))
                        {
                            int r, c; Worksheet.FromKey(kv.Key, out r, out c);
                            if (RefsOf(s, r, c).Any(t => t.Item1 == _ws && t.Item2.Intersects(me))) external.Add(s.CellRange(r, c, r, c));
                        }
            }
            if (arrow >= 1 && arrow <= local.Count) return local[arrow - 1];
            if (arrow == local.Count + 1 && external.Count > 0 && link >= 1 && link <= external.Count) return external[link - 1];
            return CellAt(1, 1);
        }

        /// <summary>The block of filled cells around a single cell (bounded by empty rows and columns), else the first area.</summary>
        internal Rect CurrentRect()
        {
            var a = First;
            if (a.Count > 1) return a;
            int r1 = a.R1, c1 = a.C1, r2 = a.R2, c2 = a.C2;
            Func<int, int, bool> filled = (r, c) => r >= 1 && c >= 1 && r <= XlRef.MaxRows && c <= XlRef.MaxCols && _ws.GetCell(r, c)?.Value != null || (r >= 1 && c >= 1 && _ws.GetCell(r, c)?.Formula != null);
            bool grew = true;
            while (grew)
            {
                grew = false;
                for (int c = c1 - 1; c <= c2 + 1; c++) { if (filled(r1 - 1, c)) { r1--; grew = true; break; } }
                for (int c = c1 - 1; c <= c2 + 1; c++) { if (filled(r2 + 1, c)) { r2++; grew = true; break; } }
                for (int r = r1 - 1; r <= r2 + 1; r++) { if (filled(r, c1 - 1)) { c1--; grew = true; break; } }
                for (int r = r1 - 1; r <= r2 + 1; r++) { if (filled(r, c2 + 1)) { c2++; grew = true; break; } }
            }
            return new Rect(r1, c1, r2, c2);
        }

        // ---- pictures ----
        /// <summary>Puts a blank picture of the range's size on the clipboard (no renderer in the stand-in).</summary>
        public dynamic CopyPicture(object Appearance = null, object Format = null)
        {
            // Appearance and Format are ignored. Real Excel uses them to choose a screen or
            // printer look and a picture or bitmap format.
            App.PutPicture(_ws.LeftOf(First.C2 + 1) - _ws.LeftOf(First.C1), _ws.TopOf(First.R2 + 1) - _ws.TopOf(First.R1));
            return true;
        }
    }

    /// <summary>The error-check results of one cell, by kind of check.</summary>
    public class Errors
    {
        private readonly Worksheet _ws;
        private readonly int _r, _c;
        internal Errors(Worksheet ws, int r, int c) { _ws = ws; _r = r; _c = c; }
        [System.Runtime.CompilerServices.IndexerName("_Default_")]
        public Error this[object Index] { get { return new Error(_ws, _r, _c, Convert.ToInt32(Index)); } }
    }

    public class Error
    {
        private readonly Worksheet _ws;
        private readonly int _r, _c, _kind;
        internal Error(Worksheet ws, int r, int c, int kind) { _ws = ws; _r = r; _c = c; _kind = kind; }

        /// <summary>Whether the error check of this kind leaves the cell alone.</summary>
        public bool Ignore
        {
            get { return _ws.GetCell(_r, _c)?.IgnoredErrors?.Contains(_kind) == true; }
            set
            {
                var cell = _ws.CellForWrite(_r, _c);
                if (value) (cell.IgnoredErrors ?? (cell.IgnoredErrors = new HashSet<int>())).Add(_kind);
                else if (cell.IgnoredErrors != null) { cell.IgnoredErrors.Remove(_kind); if (cell.IgnoredErrors.Count == 0) cell.IgnoredErrors = null; }
                _ws.Prune(_r, _c);
                _ws.Touch();
            }
        }
    }

    public class OffsetIndexer
    {
        private readonly Func<object, object, Range> _get;
        internal OffsetIndexer(Func<object, object, Range> get) { _get = get; }
        public Range this[object RowOffset = null, object ColumnOffset = null] { get { return _get(RowOffset, ColumnOffset); } }
    }

    public class DefaultIndexer
    {
        private readonly Func<object, object, Range> _get;
        internal DefaultIndexer(Func<object, object, Range> get) { _get = get; }
        public dynamic this[object RowIndex = null, object ColumnIndex = null] { get { return _get(RowIndex, ColumnIndex); } }
    }

    /// <summary>Range.Address: read as a string, or indexed with Excel's parameters.</summary>
    public class AddressIndexer
    {
        private readonly Func<object, object, XlReferenceStyle, object, object, string> _get;
        internal AddressIndexer(Func<object, object, XlReferenceStyle, object, object, string> get) { _get = get; }
        public string this[object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null]
        {
            get { return _get(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo); }
        }
        public static implicit operator string(AddressIndexer a) { return a == null ? null : a.ToString(); }
        public override string ToString() { return _get(null, null, XlReferenceStyle.xlA1, null, null); }
    }

    /// <summary>The areas of a range, each a Range.</summary>
    public class Areas : IEnumerable
    {
        private readonly Range _range;
        internal Areas(Range r) { _range = r; }
        public int Count { get { return _range._areas.Count; } }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Range this[int Index] { get { return new Range(_range._ws, new[] { _range._areas[Index - 1] }); } }
        public AreaIndexer Item { get { return new AreaIndexer(i => this[i]); } }
        public IEnumerator GetEnumerator() { return _range._areas.Select(a => new Range(_range._ws, new[] { a })).ToList().GetEnumerator(); }
    }

    public class AreaIndexer
    {
        private readonly Func<int, Range> _get;
        internal AreaIndexer(Func<int, Range> get) { _get = get; }
        public Range this[int Index] { get { return _get(Index); } }
    }
}
