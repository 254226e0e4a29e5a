// Stand-in for Excel's object model (Excel is the host program and is not available here):
// the worksheet of the in-memory workbook: its cells (values, formulas, formats), row heights,
// column widths, hidden rows and columns, merged areas, shapes, hyperlinks, list objects and names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>One side of a cell's borders.</summary>
    internal class BorderData
    {
        public int LineStyle = (int)XlLineStyle.xlLineStyleNone;
        public int Weight = (int)XlBorderWeight.xlThin;
        public int Color = 0;
        public double TintAndShade;
        public BorderData Clone() { return (BorderData)MemberwiseClone(); }
    }

    /// <summary>Everything about how a cell looks.</summary>
    internal class CellFormat
    {
        public string NumberFormat = "General";
        public string FontName;          // null: the application's standard font
        public double FontSize;          // 0: the standard size
        public bool Bold, Italic, Strikethrough, Subscript, Superscript;
        public int Underline = (int)XlUnderlineStyle.xlUnderlineStyleNone;
        public int FontColor = 0;
        public bool FontColorAuto = true;
        public int? InteriorColor;       // null: no fill
        public int Pattern = (int)XlPattern.xlPatternNone;
        public int HAlign = (int)XlHAlign.xlHAlignGeneral;
        public int VAlign = (int)XlVAlign.xlVAlignBottom;
        public bool WrapText, ShrinkToFit;
        public int IndentLevel, Orientation, ReadingOrder = -5002;
        public bool Locked = true, FormulaHidden;
        public string Style = "Normal";
        public Dictionary<int, BorderData> Borders = new Dictionary<int, BorderData>();

        public CellFormat Clone()
        {
            var c = (CellFormat)MemberwiseClone();
            c.Borders = Borders.ToDictionary(k => k.Key, v => v.Value.Clone());
            return c;
        }

        public static readonly CellFormat Default = new CellFormat();
    }

    internal class ValidationData
    {
        public int Type = -1;            // -1: none
        public int AlertStyle = 1, Operator = 1;
        public string Formula1, Formula2;
        public bool IgnoreBlank = true, InCellDropdown = true, ShowInput = true, ShowError = true;
        public string InputTitle = "", InputMessage = "", ErrorTitle = "", ErrorMessage = "";
        public ValidationData Clone() { return (ValidationData)MemberwiseClone(); }
    }

    /// <summary>The contents of one cell.</summary>
    internal class Cell
    {
        public object Value;             // double, string, bool, ErrorValue or null (dates are stored as serial numbers)
        public string Formula;           // A1 text starting with '=', or null
        public bool ArrayFormula;
        public CellFormat Format;        // null: default
        public Comment Comment;
        public ValidationData Validation;
        public HashSet<int> IgnoredErrors;   // XlErrorChecks the user told the error checks to leave alone

        public bool IsEmpty { get { return Value == null && Formula == null && Format == null && Comment == null && Validation == null && IgnoredErrors == null; } }

        public Cell Clone(Worksheet newSheet)
        {
            var c = new Cell { Value = Value, Formula = Formula, ArrayFormula = ArrayFormula, Format = Format?.Clone(), Validation = Validation?.Clone(),
                IgnoredErrors = IgnoredErrors == null ? null : new HashSet<int>(IgnoredErrors) };
            return c;
        }
    }

    /// <summary>An error value of a cell (#N/A, #REF! ...), kept as Excel's CVErr code.</summary>
    internal class ErrorValue
    {
        public int Code; public string Text;
        public static readonly Dictionary<string, int> Codes = new Dictionary<string, int>
        { {"#NULL!", -2146826288}, {"#DIV/0!", -2146826281}, {"#VALUE!", -2146826273}, {"#REF!", -2146826265}, {"#NAME?", -2146826259}, {"#NUM!", -2146826252}, {"#N/A", -2146826246} };
        public static ErrorValue FromText(string t) { int c; return Codes.TryGetValue(t, out c) ? new ErrorValue { Code = c, Text = t } : null; }
        public override string ToString() { return Text; }
    }

    public class _Worksheet
    {
        internal _Worksheet() { }
    }

    public class Worksheet : _Worksheet, ISheet
    {
        internal Workbook _wb;
        internal string _name;
        internal XlSheetVisibility _visible = XlSheetVisibility.xlSheetVisible;
        internal readonly Dictionary<long, Cell> _cells = new Dictionary<long, Cell>();
        internal readonly Dictionary<int, double> _rowHeights = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> _colWidths = new Dictionary<int, double>();
        internal readonly HashSet<int> _hiddenRows = new HashSet<int>();
        internal readonly HashSet<int> _hiddenCols = new HashSet<int>();
        internal readonly List<Rect> _merged = new List<Rect>();
        internal readonly List<Shape> _shapes = new List<Shape>();
        internal readonly List<Hyperlink> _links = new List<Hyperlink>();
        internal readonly List<ListObject> _lists = new List<ListObject>();
        internal readonly List<Range> _arrows = new List<Range>();
        internal Range _selection, _activeCell;
        internal Rect? _usedOverride;
        internal Rect? _autoFilter;
        internal readonly HashSet<int> _filteredRows = new HashSet<int>();
        internal int? _tabColor;
        internal string _password;
        internal bool _deleted;
        internal int _shapeCounter;

        public const double DefaultRowHeight = 15.0;
        public const double DefaultColumnWidth = 8.43;

        internal Worksheet(Workbook wb, string name) { _wb = wb; _name = name; }

        Workbook ISheet.Book { get { return _wb; } set { _wb = value; } }
        string ISheet.SheetName { get { return _name; } set { _name = value; } }
        XlSheetVisibility ISheet.SheetVisible { get { return _visible; } set { _visible = value; } }

        internal Workbook Workbook { get { return _wb; } }
        internal Application App { get { return _wb._app; } }

        public Application Application { get { return _wb._app; } }
        public dynamic Parent { get { return _wb; } }

        public string Name
        {
            get { return _name; }
            set
            {
                // Excel also rejects names that begin or end with an apostrophe, and the reserved
                // name History. This stub accepts them.
                if (string.IsNullOrWhiteSpace(value) || value.Length > 31 || value.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
                    throw XlRef.Error("That sheet name is not allowed.");
                var other = _wb.FindSheet(value);
                if (other != null && other != this) throw XlRef.Error("That name is already taken.");
                _name = value; Touch();
            }
        }

        public int Index { get { return _wb._sheets.IndexOf(this) + 1; } }

        public XlSheetVisibility Visible
        {
            get { return _visible; }
            set
            {
                if (value != XlSheetVisibility.xlSheetVisible && _visible == XlSheetVisibility.xlSheetVisible &&
                    _wb._sheets.Count(s => ((ISheet)s).SheetVisible == XlSheetVisibility.xlSheetVisible) <= 1)
                    throw XlRef.Error("A workbook must keep at least one visible sheet.");
                _visible = value;
                if (value != XlSheetVisibility.xlSheetVisible && _wb._activeSheet == this)
                {
                    var next = _wb._sheets.FirstOrDefault(s => ((ISheet)s).SheetVisible == XlSheetVisibility.xlSheetVisible);
                    if (next != null) _wb.ActivateSheet(next);
                }
                Touch();
            }
        }

        public Tab Tab { get { return new Tab(() => _tabColor, v => { _tabColor = v; Touch(); }); } }

        internal void Touch()
        {
            _wb.Saved = false;
            Calc.Recalculate(App);
            App.ModelChanged();
        }

        // ---- cells ----
        internal static long Key(int r, int c) { return (long)r * 20000 + c; }
        internal static void FromKey(long k, out int r, out int c) { r = (int)(k / 20000); c = (int)(k % 20000); }

        internal Cell GetCell(int r, int c) { Cell x; _cells.TryGetValue(Key(r, c), out x); return x; }

        internal Cell CellForWrite(int r, int c)
        {
            long k = Key(r, c);
            Cell x;
            if (!_cells.TryGetValue(k, out x)) { x = new Cell(); _cells[k] = x; }
            return x;
        }

        internal void Prune(int r, int c)
        {
            long k = Key(r, c);
            Cell x;
            if (_cells.TryGetValue(k, out x) && x.IsEmpty) _cells.Remove(k);
        }

        internal CellFormat FormatOf(int r, int c) { return GetCell(r, c)?.Format ?? CellFormat.Default; }

        internal CellFormat FormatForWrite(int r, int c)
        {
            var cell = CellForWrite(r, c);
            if (cell.Format == null) cell.Format = CellFormat.Default.Clone();
            return cell.Format;
        }

        /// <summary>Cells with something in them that lie inside the rectangle, in row-major order.</summary>
        internal IEnumerable<KeyValuePair<long, Cell>> CellsIn(Rect a)
        {
            if (a.Count <= _cells.Count * 4L)
            {
                for (int r = a.R1; r <= a.R2; r++)
                    for (int c = a.C1; c <= a.C2; c++)
                    {
                        Cell x;
                        if (_cells.TryGetValue(Key(r, c), out x)) yield return new KeyValuePair<long, Cell>(Key(r, c), x);
                    }
            }
            else
            {
                foreach (var kv in _cells.OrderBy(k => k.Key).ToList())
                {
                    int r, c; FromKey(kv.Key, out r, out c);
                    if (a.Contains(r, c)) yield return kv;
                }
            }
        }

        internal Range CellRange(int r1, int c1, int r2, int c2) { return new Range(this, new[] { new Rect(r1, c1, r2, c2) }); }

        public Range Cells { get { return CellRange(1, 1, XlRef.MaxRows, XlRef.MaxCols); } }
        public Range Rows { get { return new Range(this, new[] { new Rect(1, 1, XlRef.MaxRows, XlRef.MaxCols) }, RangeKind.Rows); } }
        public Range Columns { get { return new Range(this, new[] { new Rect(1, 1, XlRef.MaxRows, XlRef.MaxCols) }, RangeKind.Columns); } }

        public RangeIndexer Range { get { return new RangeIndexer(get_Range); } }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return Microsoft.Office.Interop.Excel.Range.Resolve(App, this, Cell1, Cell2);
        }

        /// <summary>From A1 to the last row and column that hold something (value, formula, format or comment).</summary>
        internal Rect? UsedRect()
        {
            int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
            foreach (var k in _cells.Keys)
            {
                int r, c; FromKey(k, out r, out c);
                if (r < r1) r1 = r; if (c < c1) c1 = c; if (r > r2) r2 = r; if (c > c2) c2 = c;
            }
            foreach (var m in _merged) { r1 = Math.Min(r1, m.R1); c1 = Math.Min(c1, m.C1); r2 = Math.Max(r2, m.R2); c2 = Math.Max(c2, m.C2); }
            if (_usedOverride.HasValue)
            {
                var u = _usedOverride.Value;
                r1 = Math.Min(r1, u.R1); c1 = Math.Min(c1, u.C1); r2 = Math.Max(r2, u.R2); c2 = Math.Max(c2, u.C2);
            }
            if (r2 == 0) return null;
            return new Rect(r1, c1, r2, c2);
        }

        public Range UsedRange
        {
            get
            {
                var u = UsedRect();
                _usedOverride = null;
                return u.HasValue ? CellRange(u.Value.R1, u.Value.C1, u.Value.R2, u.Value.C2) : CellRange(1, 1, 1, 1);
            }
        }

        // ---- sizes ----
        internal double RowHeightOf(int r)
        {
            if (_hiddenRows.Contains(r) || _filteredRows.Contains(r)) return 0;
            double h; return _rowHeights.TryGetValue(r, out h) ? h : DefaultRowHeight;
        }

        internal double ColWidthOf(int c)
        {
            if (_hiddenCols.Contains(c)) return 0;
            double w; return _colWidths.TryGetValue(c, out w) ? w : DefaultColumnWidth;
        }

        internal static double WidthToPoints(double chars) { return chars <= 0 ? 0 : Math.Round((chars * 7 + 5) * 0.75, 2); }

        internal double TopOf(int r)
        {
            double t = (r - 1) * DefaultRowHeight;
            foreach (var kv in _rowHeights) if (kv.Key < r) t += kv.Value - DefaultRowHeight;
            foreach (var h in _hiddenRows.Union(_filteredRows)) if (h < r) t -= (_rowHeights.ContainsKey(h) ? _rowHeights[h] : DefaultRowHeight);
            return t;
        }

        internal double LeftOf(int c)
        {
            double dflt = WidthToPoints(DefaultColumnWidth);
            double l = (c - 1) * dflt;
            foreach (var kv in _colWidths) if (kv.Key < c) l += WidthToPoints(kv.Value) - dflt;
            foreach (var h in _hiddenCols) if (h < c) l -= _colWidths.ContainsKey(h) ? WidthToPoints(_colWidths[h]) : dflt;
            return l;
        }

        internal int RowAt(double top)
        {
            int r = 1;
            while (r < XlRef.MaxRows && TopOf(r + 1) <= top) r++;
            return r;
        }

        internal int ColAt(double left)
        {
            int c = 1;
            while (c < XlRef.MaxCols && LeftOf(c + 1) <= left) c++;
            return c;
        }

        // ---- shifting cells (Insert / Delete) ----
        /// <summary>Moves every cell, merge, link, size and hidden flag inside the band by the given amount.</summary>
        internal void Shift(bool rows, int from, int bandLo, int bandHi, int by)
        {
            // cells
            var moved = new List<KeyValuePair<long, Cell>>();
            foreach (var kv in _cells.ToList())
            {
                int r, c; FromKey(kv.Key, out r, out c);
                int pos = rows ? r : c, band = rows ? c : r;
                if (pos >= from && band >= bandLo && band <= bandHi) { _cells.Remove(kv.Key); moved.Add(kv); }
            }
            foreach (var kv in moved)
            {
                int r, c; FromKey(kv.Key, out r, out c);
                if (rows) r += by; else c += by;
                if (r >= 1 && c >= 1 && r <= XlRef.MaxRows && c <= XlRef.MaxCols) _cells[Key(r, c)] = kv.Value;
            }
            Func<Rect, Rect> mv = a =>
            {
                bool inBand = rows ? (a.C1 >= bandLo && a.C2 <= bandHi) : (a.R1 >= bandLo && a.R2 <= bandHi);
                if (!inBand) return a;
                if (rows && a.R1 >= from) return new Rect(a.R1 + by, a.C1, a.R2 + by, a.C2);
                if (!rows && a.C1 >= from) return new Rect(a.R1, a.C1 + by, a.R2, a.C2 + by);
                return a;
            };
            for (int i = 0; i < _merged.Count; i++) _merged[i] = mv(_merged[i]);
            foreach (var h in _links) if (h._anchor != null) h._anchor = new Range(this, h._anchor._areas.Select(mv));
            foreach (var lo in _lists) lo._rect = mv(lo._rect);
            foreach (var n in _wb._names) if (n._sheet == this && n._rect.HasValue) n._rect = mv(n._rect.Value);
            bool whole = rows ? (bandLo == 1 && bandHi == XlRef.MaxCols) : (bandLo == 1 && bandHi == XlRef.MaxRows);
            if (whole)
            {
                ShiftDict(rows ? _rowHeights : _colWidths, from, by);
                ShiftSet(rows ? _hiddenRows : _hiddenCols, from, by);
            }
            Touch();
        }

        static void ShiftDict(Dictionary<int, double> d, int from, int by)
        {
            var items = d.Where(k => k.Key >= from).ToList();
            foreach (var k in items) d.Remove(k.Key);
            foreach (var k in items) if (k.Key + by >= 1) d[k.Key + by] = k.Value;
        }

        static void ShiftSet(HashSet<int> s, int from, int by)
        {
            var items = s.Where(k => k >= from).ToList();
            foreach (var k in items) s.Remove(k);
            foreach (var k in items) if (k + by >= 1) s.Add(k + by);
        }

        // ---- collections ----
        public Shapes Shapes { get { return new Shapes(this, null); } }
        /// <summary>
        /// Index is ignored and the whole collection is returned, whereas in Excel a given Index
        /// returns a single ChartObject.
        /// </summary>
        public ChartObjects ChartObjects(object Index = null) { return new ChartObjects(this); }
        public Hyperlinks Hyperlinks { get { return new Hyperlinks(this, null); } }
        public Comments Comments { get { return new Comments(this); } }
        public ListObjects ListObjects { get { return new ListObjects(this); } }
        public Names Names { get { return new Names(_wb, this); } }

        // ---- filters and arrows ----
        public bool AutoFilterMode
        {
            get { return _autoFilter.HasValue; }
            set { if (!value) { _autoFilter = null; _filteredRows.Clear(); Touch(); } }
        }

        public bool FilterMode { get { return _filteredRows.Count > 0; } }

        /// <summary>
        /// This stub clears filtering even when no filter is active, whereas Excel raises an error
        /// in that case.
        /// </summary>
        public void ShowAllData() { _filteredRows.Clear(); Touch(); }

        public void ClearArrows() { _arrows.Clear(); Touch(); }

        // ---- protection ----
        public bool ProtectContents { get; private set; }

        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            // Only Password and Contents take effect here. DrawingObjects, Scenarios,
            // UserInterfaceOnly and every Allow option are ignored, whereas Excel applies each of
            // them.
            _password = XlRef.IsMissing(Password) ? null : Convert.ToString(Password);
            ProtectContents = XlRef.Bool(Contents, true);
            Touch();
        }

        public void Unprotect(object Password = null)
        {
            string p = XlRef.IsMissing(Password) ? null : Convert.ToString(Password);
            // A missing or wrong password on a password-protected sheet throws here. When the
            // password is omitted, Excel instead asks the user for it.
            if (!string.IsNullOrEmpty(_password) && p != _password) throw XlRef.Error("The password you supplied is not correct.");
            ProtectContents = false; _password = null;
            Touch();
        }

        /// <summary>Throws when a protected sheet would have a locked cell changed.</summary>
        internal void CheckEditable(Range r)
        {
            if (!ProtectContents) return;
            // Only the first 10001 rows and 1001 columns of each area are checked, so a change to
            // a locked cell beyond them goes through. Excel checks the whole range.
            foreach (var a in r._areas)
                for (int row = a.R1; row <= Math.Min(a.R2, a.R1 + 10000); row++)
                    for (int c = a.C1; c <= Math.Min(a.C2, a.C1 + 1000); c++)
                        if (FormatOf(row, c).Locked) throw XlRef.Error("The cell or chart you're trying to change is on a protected sheet.");
        }

        // ---- sheet operations ----
        public void Activate()
        {
            if (_visible != XlSheetVisibility.xlSheetVisible) throw XlRef.Error("A hidden sheet cannot be activated.");
            _wb.Activate();
            _wb.ActivateSheet(this);
        }

        /// <summary>
        /// Replace is ignored and the sheet is only activated. In Excel, Replace set to false adds
        /// the sheet to the current group of selected sheets.
        /// </summary>
        public void Select(object Replace = null) { Activate(); }

        public void Delete()
        {
            // The sheet is deleted without the confirmation prompt that Excel shows when
            // DisplayAlerts is on.
            _wb.RemoveSheet(this);
            _deleted = true;
            foreach (Workbook b in App.Workbooks) foreach (var s in b._sheets) if (s is Worksheet w) w._arrows.RemoveAll(x => x.Worksheet == this);
        }

        /// <summary>Copies the sheet before/after another sheet; with neither, into a new workbook.</summary>
        public void Copy(object Before = null, object After = null)
        {
            Workbook target = (Before as ISheet)?.Book ?? (After as ISheet)?.Book;
            if (target == null)
            {
                target = new Workbook(App, "Book" + App.NextBookNumber());
                var copy = Clone(target, _name);
                target._sheets.Add(copy);
                App.Workbooks.Attach(target);
                return;
            }
            string name = target.FindSheet(_name) == null ? _name : NextCopyName(target);
            target.InsertSheet(Clone(target, name), Before, After, true);
        }

        string NextCopyName(Workbook target)
        {
            for (int i = 2; ; i++)
            {
                string n = _name + " (" + i + ")";
                if (n.Length > 31) n = n.Substring(n.Length - 31);
                if (target.FindSheet(n) == null) return n;
            }
        }

        /// <summary>Moves the sheet before/after another sheet; with neither, into a new workbook.</summary>
        public void Move(object Before = null, object After = null)
        {
            Workbook target = (Before as ISheet)?.Book ?? (After as ISheet)?.Book;
            if (target == null)
            {
                var nb = new Workbook(App, "Book" + App.NextBookNumber());
                _wb.RemoveSheet(this);
                _wb = nb;
                nb._sheets.Add(this);
                App.Workbooks.Attach(nb);
                return;
            }
            if (target == _wb)
            {
                // before or after itself: the sheet stays where it is
                if (Before == (object)this || After == (object)this) return;
                _wb._sheets.Remove(this);
                int at = _wb.InsertIndex(Before, After);
                _wb._sheets.Insert(at < 0 ? _wb._sheets.Count : at, this);
                Touch();
                return;
            }
            _wb.RemoveSheet(this);
            if (target.FindSheet(_name) != null) _name = NextCopyName(target);
            target.InsertSheet(this, Before, After, true);
        }

        internal Worksheet Clone(Workbook target, string name)
        {
            var ws = new Worksheet(target, name) { _visible = _visible, _tabColor = _tabColor, _usedOverride = _usedOverride };
            foreach (var kv in _cells)
            {
                var c = kv.Value.Clone(ws);
                if (kv.Value.Comment != null) c.Comment = kv.Value.Comment.CloneTo(ws);
                ws._cells[kv.Key] = c;
            }
            foreach (var kv in _rowHeights) ws._rowHeights[kv.Key] = kv.Value;
            foreach (var kv in _colWidths) ws._colWidths[kv.Key] = kv.Value;
            ws._hiddenRows.UnionWith(_hiddenRows); ws._hiddenCols.UnionWith(_hiddenCols);
            ws._merged.AddRange(_merged);
            foreach (var s in _shapes) ws._shapes.Add(s.CloneTo(ws, null));
            foreach (var h in _links) ws._links.Add(h.CloneTo(ws));
            foreach (var lo in _lists) ws._lists.Add(new ListObject(ws, lo.Name + "_" + ws._lists.Count, lo._rect) { TableStyle = lo.TableStyle, ShowHeaders = lo.ShowHeaders });
            foreach (var n in _wb._names.Where(n => n._sheet == this).ToList())
                target._names.Add(new Name(target, ws, n._name, n._refersTo) { Visible = n.Visible });
            ws._selection = ws.CellRange(1, 1, 1, 1); ws._activeCell = ws._selection;
            return ws;
        }

        /// <summary>Pastes what was copied at Destination (or at the selection).</summary>
        public void Paste(object Destination = null, object Link = null)
        {
            var src = App._clipboard;
            if (src == null) throw XlRef.Error("Nothing has been copied.");
            var dest = Destination as Range ?? (_selection ?? CellRange(1, 1, 1, 1));
            // Link is ignored here, whereas in Excel Link set to true pastes a link to the copied
            // cells. Only what was copied within this stub's application is pasted, not the system
            // clipboard.
            src.CopyTo(dest, XlPasteType.xlPasteAll, false, false);
        }
    }

    /// <summary>A sheet's tab colour.</summary>
    public class Tab
    {
        private readonly Func<int?> _get;
        private readonly Action<int?> _set;
        internal Tab(Func<int?> get, Action<int?> set) { _get = get; _set = set; }

        public dynamic Color
        {
            get { var c = _get(); return c.HasValue ? (object)(double)c.Value : (object)false; }
            set { object v = value; _set(v is bool b && !b ? (int?)null : Convert.ToInt32(v)); }
        }

        public XlColorIndex ColorIndex
        {
            get { var c = _get(); return c.HasValue ? (XlColorIndex)Palette.IndexOf(c.Value) : XlColorIndex.xlColorIndexNone; }
            set
            {
                int i = (int)value;
                _set(i == (int)XlColorIndex.xlColorIndexNone || i == (int)XlColorIndex.xlColorIndexAutomatic ? (int?)null : Palette.ColorOf(i));
            }
        }
    }
}
