// Stand-in for Excel's object model (Excel is the host program and is not available here):
// fonts, fills, borders, cell styles, data validation, the colour palette, number formats and
// the worksheet functions the add-in calls, working on the in-memory workbook's cell formats.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Reads and writes the formats behind a Font, Interior or Border: a range's cells, a style's, a shape's text.</summary>
    internal class FormatAccess
    {
        public Func<Func<CellFormat, object>, object> Get;
        public Action<Action<CellFormat>> Set;

        public static FormatAccess Of(Range r) { return new FormatAccess { Get = r.Common, Set = r.SetFormat }; }
        public static FormatAccess Of(CellFormat f, Action changed)
        {
            return new FormatAccess { Get = g => g(f), Set = s => { s(f); changed?.Invoke(); } };
        }
    }

    public class Font
    {
        private readonly FormatAccess _fa;
        private readonly Application _app;
        internal Font(Range r) : this(FormatAccess.Of(r), r.App) { }
        internal Font(FormatAccess fa, Application app) { _fa = fa; _app = app; }

        public dynamic Name
        {
            get { return _fa.Get(f => f.FontName ?? _app?.StandardFont ?? "Calibri"); }
            set { string v = Convert.ToString((object)value); _fa.Set(f => f.FontName = v); }
        }
        public dynamic Size
        {
            get { return _fa.Get(f => f.FontSize > 0 ? f.FontSize : (_app?.StandardFontSize ?? 11)); }
            set { double v = Convert.ToDouble((object)value, CultureInfo.InvariantCulture); _fa.Set(f => f.FontSize = v); }
        }
        public dynamic Bold { get { return _fa.Get(f => f.Bold); } set { bool v = Convert.ToBoolean((object)value); _fa.Set(f => f.Bold = v); } }
        public dynamic Italic { get { return _fa.Get(f => f.Italic); } set { bool v = Convert.ToBoolean((object)value); _fa.Set(f => f.Italic = v); } }
        public dynamic Strikethrough { get { return _fa.Get(f => f.Strikethrough); } set { bool v = Convert.ToBoolean((object)value); _fa.Set(f => f.Strikethrough = v); } }
        public dynamic Subscript { get { return _fa.Get(f => f.Subscript); } set { bool v = Convert.ToBoolean((object)value); _fa.Set(f => { f.Subscript = v; if (v) f.Superscript = false; }); } }
        public dynamic Superscript { get { return _fa.Get(f => f.Superscript); } set { bool v = Convert.ToBoolean((object)value); _fa.Set(f => { f.Superscript = v; if (v) f.Subscript = false; }); } }
        public dynamic Underline
        {
            get { return _fa.Get(f => f.Underline); }
            set { object o = value; int v = o is bool b ? (b ? (int)XlUnderlineStyle.xlUnderlineStyleSingle : (int)XlUnderlineStyle.xlUnderlineStyleNone) : Convert.ToInt32(o); _fa.Set(f => f.Underline = v); }
        }
        public dynamic FontStyle
        {
            get { return _fa.Get(f => f.Bold && f.Italic ? "Bold Italic" : f.Bold ? "Bold" : f.Italic ? "Italic" : "Regular"); }
            set { string s = Convert.ToString((object)value) ?? ""; _fa.Set(f => { f.Bold = s.IndexOf("Bold", StringComparison.OrdinalIgnoreCase) >= 0; f.Italic = s.IndexOf("Italic", StringComparison.OrdinalIgnoreCase) >= 0; }); }
        }
        public dynamic Color
        {
            get { return _fa.Get(f => (double)f.FontColor); }
            set { int v = Convert.ToInt32((object)value); _fa.Set(f => { f.FontColor = v; f.FontColorAuto = false; }); }
        }
        public dynamic ColorIndex
        {
            get { return _fa.Get(f => f.FontColorAuto ? (int)XlColorIndex.xlColorIndexAutomatic : Palette.IndexOf(f.FontColor)); }
            set
            {
                int i = Convert.ToInt32((object)value);
                _fa.Set(f =>
                {
                    if (i == (int)XlColorIndex.xlColorIndexAutomatic || i == (int)XlColorIndex.xlColorIndexNone) { f.FontColorAuto = true; f.FontColor = 0; }
                    else { f.FontColor = Palette.ColorOf(i); f.FontColorAuto = false; }
                });
            }
        }
        /// <summary>
        /// ThemeFont always reads xlThemeFontNone and ignores any value set, whereas Excel reports
        /// the theme font of the cells and applies a theme font that is set.
        /// </summary>
        public dynamic ThemeFont { get { return XlThemeFont.xlThemeFontNone; } set { } }
        /// <summary>
        /// TintAndShade always reads 0 and ignores any value set, whereas Excel stores the value
        /// and lightens or darkens the font colour by it.
        /// </summary>
        public dynamic TintAndShade { get { return 0.0; } set { } }
    }

    public class Interior
    {
        private readonly FormatAccess _fa;
        internal Interior(Range r) : this(FormatAccess.Of(r)) { }
        internal Interior(FormatAccess fa) { _fa = fa; }

        public dynamic Color
        {
            get { return _fa.Get(f => (double)(f.InteriorColor ?? 0xFFFFFF)); }
            set { int v = Convert.ToInt32((object)value); _fa.Set(f => { f.InteriorColor = v; f.Pattern = (int)XlPattern.xlPatternSolid; }); }
        }
        public dynamic ColorIndex
        {
            get { return _fa.Get(f => f.InteriorColor.HasValue ? Palette.IndexOf(f.InteriorColor.Value) : (int)XlColorIndex.xlColorIndexNone); }
            set
            {
                int i = Convert.ToInt32((object)value);
                _fa.Set(f =>
                {
                    if (i == (int)XlColorIndex.xlColorIndexNone || i == (int)XlColorIndex.xlColorIndexAutomatic) { f.InteriorColor = null; f.Pattern = (int)XlPattern.xlPatternNone; }
                    else { f.InteriorColor = Palette.ColorOf(i); f.Pattern = (int)XlPattern.xlPatternSolid; }
                });
            }
        }
        public dynamic Pattern
        {
            get { return _fa.Get(f => f.Pattern); }
            set { int v = Convert.ToInt32((object)value); _fa.Set(f => { f.Pattern = v; if (v == (int)XlPattern.xlPatternNone) f.InteriorColor = null; }); }
        }
        /// <summary>
        /// The fill's TintAndShade always reads 0 and ignores any value set, whereas Excel stores
        /// it and lightens or darkens the fill colour by it.
        /// </summary>
        public dynamic TintAndShade { get { return 0.0; } set { } }
        public dynamic PatternColorIndex
        {
            get { return _fa.Get(f => f.Pattern == (int)XlPattern.xlPatternNone || f.Pattern == (int)XlPattern.xlPatternSolid ? (int)XlColorIndex.xlColorIndexAutomatic : 1); }
            // Setting PatternColorIndex has no effect here, whereas Excel changes the colour of
            // the pattern's lines.
            set { }
        }
        /// <summary>
        /// PatternTintAndShade always reads 0 and ignores any value set, unlike Excel, which keeps
        /// the value.
        /// </summary>
        public dynamic PatternTintAndShade { get { return 0.0; } set { } }
    }

    /// <summary>The borders of a range: its four edges, the lines inside it and the diagonals.</summary>
    public class Borders : IEnumerable
    {
        private readonly Range _range;
        private readonly FormatAccess _style;
        internal Borders(Range r) { _range = r; }
        internal Borders(FormatAccess style) { _style = style; }

        static readonly XlBordersIndex[] All = { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight, XlBordersIndex.xlInsideVertical, XlBordersIndex.xlInsideHorizontal, XlBordersIndex.xlDiagonalDown, XlBordersIndex.xlDiagonalUp };

        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Border this[XlBordersIndex Index] { get { return get_Item(Index); } }
        public Border get_Item(XlBordersIndex Index) { return _range != null ? new Border(_range, Index) : new Border(_style, Index); }
        public int Count { get { return 6; } }
        public IEnumerator GetEnumerator() { return All.Take(6).Concat(All.Skip(6)).Select(get_Item).ToList().GetEnumerator(); }

        public dynamic LineStyle
        {
            get { var v = All.Take(4).Select(i => (object)get_Item(i).LineStyle).Distinct().ToList(); return v.Count == 1 ? v[0] : null; }
            set { object v = value; foreach (var i in All.Take(6)) get_Item(i).LineStyle = v; }
        }
        public dynamic Weight { get { return get_Item(XlBordersIndex.xlEdgeTop).Weight; } set { object v = value; foreach (var i in All.Take(6)) get_Item(i).Weight = v; } }
        public dynamic Color { get { return get_Item(XlBordersIndex.xlEdgeTop).Color; } set { object v = value; foreach (var i in All.Take(6)) get_Item(i).Color = v; } }
        public dynamic ColorIndex { get { return get_Item(XlBordersIndex.xlEdgeTop).ColorIndex; } set { object v = value; foreach (var i in All.Take(6)) get_Item(i).ColorIndex = v; } }
    }

    public class Border
    {
        private readonly Range _range;
        private readonly FormatAccess _style;
        private readonly XlBordersIndex _index;
        internal Border(Range r, XlBordersIndex i) { _range = r; _index = i; }
        internal Border(FormatAccess style, XlBordersIndex i) { _style = style; _index = i; }

        /// <summary>The cell sides this border stands for: (row, col, side) for each cell of the range.</summary>
        IEnumerable<Tuple<int, int, int>> Sides()
        {
            foreach (var a in _range._areas)
            {
                // Areas of more than 200000 cells, such as whole columns or rows, are skipped, so
                // borders on them are neither set nor read here, whereas Excel applies and reports
                // them for the whole area.
                if (a.Count > 200000) continue;
                for (int r = a.R1; r <= a.R2; r++)
                    for (int c = a.C1; c <= a.C2; c++)
                        switch (_index)
                        {
                            case XlBordersIndex.xlEdgeLeft: if (c == a.C1) yield return Tuple.Create(r, c, 7); break;
                            case XlBordersIndex.xlEdgeRight: if (c == a.C2) yield return Tuple.Create(r, c, 10); break;
                            case XlBordersIndex.xlEdgeTop: if (r == a.R1) yield return Tuple.Create(r, c, 8); break;
                            case XlBordersIndex.xlEdgeBottom: if (r == a.R2) yield return Tuple.Create(r, c, 9); break;
                            case XlBordersIndex.xlInsideVertical: if (c < a.C2) yield return Tuple.Create(r, c, 10); break;
                            case XlBordersIndex.xlInsideHorizontal: if (r < a.R2) yield return Tuple.Create(r, c, 9); break;
                            default: yield return Tuple.Create(r, c, (int)_index); break;
                        }
            }
        }

        /// <summary>The side facing this one in the neighbouring cell (Excel shows them as one line).</summary>
        static Tuple<int, int, int> Facing(Tuple<int, int, int> s)
        {
            switch (s.Item3)
            {
                case 10: return Tuple.Create(s.Item1, s.Item2 + 1, 7);
                case 9: return Tuple.Create(s.Item1 + 1, s.Item2, 8);
                case 7: return s.Item2 > 1 ? Tuple.Create(s.Item1, s.Item2 - 1, 10) : null;
                case 8: return s.Item1 > 1 ? Tuple.Create(s.Item1 - 1, s.Item2, 9) : null;
                default: return null;
            }
        }

        object Get(Func<BorderData, object> g)
        {
            if (_style != null) return _style.Get(f => { BorderData b; return g(f.Borders.TryGetValue((int)_index, out b) ? b : new BorderData()); });
            object first = null; bool any = false;
            foreach (var s in Sides())
            {
                BorderData b;
                var f = _range._ws.FormatOf(s.Item1, s.Item2);
                if (!f.Borders.TryGetValue(s.Item3, out b) || b.LineStyle == (int)XlLineStyle.xlLineStyleNone)
                {
                    var o = Facing(s);
                    BorderData b2;
                    if (o != null && _range._ws.FormatOf(o.Item1, o.Item2).Borders.TryGetValue(o.Item3, out b2)) b = b2;
                }
                object v = g(b ?? new BorderData());
                if (!any) { first = v; any = true; } else if (!Equals(first, v)) return null;
            }
            return any ? first : g(new BorderData());
        }

        void Set(Action<BorderData> s)
        {
            if (_style != null) { _style.Set(f => { BorderData b; if (!f.Borders.TryGetValue((int)_index, out b)) f.Borders[(int)_index] = b = new BorderData(); s(b); }); return; }
            foreach (var side in Sides().ToList())
            {
                var f = _range._ws.FormatForWrite(side.Item1, side.Item2);
                BorderData b;
                if (!f.Borders.TryGetValue(side.Item3, out b)) f.Borders[side.Item3] = b = new BorderData();
                s(b);
                var o = Facing(side);
                if (o != null && o.Item1 <= XlRef.MaxRows && o.Item2 <= XlRef.MaxCols && _range._ws.GetCell(o.Item1, o.Item2)?.Format?.Borders.ContainsKey(o.Item3) == true)
                    s(_range._ws.FormatForWrite(o.Item1, o.Item2).Borders[o.Item3]);
            }
            _range._ws.Touch();
        }

        public dynamic LineStyle { get { return Get(b => b.LineStyle); } set { int v = Convert.ToInt32((object)value); Set(b => b.LineStyle = v); } }
        public dynamic Weight { get { return Get(b => b.Weight); } set { int v = Convert.ToInt32((object)value); Set(b => { b.Weight = v; if (b.LineStyle == (int)XlLineStyle.xlLineStyleNone) b.LineStyle = (int)XlLineStyle.xlContinuous; }); } }
        public dynamic Color { get { return Get(b => (double)b.Color); } set { int v = Convert.ToInt32((object)value); Set(b => b.Color = v); } }
        public dynamic ColorIndex
        {
            get { return Get(b => b.LineStyle == (int)XlLineStyle.xlLineStyleNone ? (int)XlColorIndex.xlColorIndexNone : Palette.IndexOf(b.Color)); }
            set
            {
                int i = Convert.ToInt32((object)value);
                Set(b => { if (i == (int)XlColorIndex.xlColorIndexNone) b.LineStyle = (int)XlLineStyle.xlLineStyleNone; else b.Color = i == (int)XlColorIndex.xlColorIndexAutomatic || i == 0 ? 0 : Palette.ColorOf(i); });
            }
        }
        public dynamic TintAndShade { get { return Get(b => b.TintAndShade); } set { double v = Convert.ToDouble((object)value); Set(b => b.TintAndShade = v); } }
    }

    /// <summary>A named cell style of a workbook: a format that cells take when it is applied.</summary>
    public class Style
    {
        internal static readonly string[] BuiltInNames =
        {
            "Normal", "Comma", "Comma [0]", "Currency", "Currency [0]", "Percent", "Title", "Heading 1", "Heading 2", "Heading 3", "Heading 4",
            "Total", "Good", "Bad", "Neutral", "Input", "Output", "Calculation", "Check Cell", "Linked Cell", "Note", "Warning Text",
            "Explanatory Text", "Hyperlink", "Followed Hyperlink", "Accent1", "Accent2", "Accent3", "Accent4", "Accent5", "Accent6"
        };

        internal readonly Workbook _wb;
        internal string _name;
        internal readonly bool _builtIn;
        internal CellFormat _fmt = new CellFormat();
        internal bool _deleted;

        internal Style(Workbook wb, string name, bool builtIn)
        {
            _wb = wb; _name = name; _builtIn = builtIn;
            _fmt.Style = name;
            IncludeNumber = IncludeFont = IncludeAlignment = IncludeBorder = IncludePatterns = IncludeProtection = true;
            if (builtIn) Preset(name);
        }

        void Preset(string n)
        {
            switch (n)
            {
                case "Comma": _fmt.NumberFormat = "#,##0.00"; break;
                case "Comma [0]": _fmt.NumberFormat = "#,##0"; break;
                case "Currency": _fmt.NumberFormat = "$#,##0.00"; break;
                case "Currency [0]": _fmt.NumberFormat = "$#,##0"; break;
                case "Percent": _fmt.NumberFormat = "0%"; break;
                case "Title": _fmt.FontSize = 18; _fmt.FontColor = 0x543E1F; _fmt.FontColorAuto = false; break;
                case "Heading 1": _fmt.FontSize = 15; _fmt.Bold = true; _fmt.FontColor = 0x543E1F; _fmt.FontColorAuto = false; break;
                case "Heading 2": _fmt.FontSize = 13; _fmt.Bold = true; _fmt.FontColor = 0x543E1F; _fmt.FontColorAuto = false; break;
                case "Heading 3": case "Heading 4": _fmt.Bold = true; _fmt.FontColor = 0x543E1F; _fmt.FontColorAuto = false; break;
                case "Total": _fmt.Bold = true; break;
                case "Good": _fmt.InteriorColor = 0xCEEFC6; _fmt.Pattern = 1; _fmt.FontColor = 0x006100; _fmt.FontColorAuto = false; break;
                case "Bad": _fmt.InteriorColor = 0xCEC7FF; _fmt.Pattern = 1; _fmt.FontColor = 0x06009C; _fmt.FontColorAuto = false; break;
                case "Neutral": _fmt.InteriorColor = 0x9CEBFF; _fmt.Pattern = 1; _fmt.FontColor = 0x00659C; _fmt.FontColorAuto = false; break;
                case "Note": _fmt.InteriorColor = 0xCCFFFF; _fmt.Pattern = 1; break;
                case "Hyperlink": _fmt.FontColor = 0xC16305; _fmt.Underline = 2; _fmt.FontColorAuto = false; break;
                case "Accent1": SetAccent(0xC47244); break;
                case "Accent2": SetAccent(0x317DED); break;
                case "Accent3": SetAccent(0xA5A5A5); break;
                case "Accent4": SetAccent(0x00C0FF); break;
                case "Accent5": SetAccent(0xC69B5B); break;
                case "Accent6": SetAccent(0x47AD70); break;
            }
        }

        void SetAccent(int color) { _fmt.InteriorColor = color; _fmt.Pattern = 1; _fmt.FontColor = 0xFFFFFF; _fmt.FontColorAuto = false; }

        /// <summary>Changes the style, and the same way every cell that has it (as Excel does when a style is modified).</summary>
        internal void Apply(Action<CellFormat> change)
        {
            change(_fmt);
            foreach (var ws in _wb._sheets.OfType<Worksheet>())
            {
                bool any = false;
                foreach (var cell in ws._cells.Values)
                    if (cell.Format != null && string.Equals(cell.Format.Style, _name, StringComparison.OrdinalIgnoreCase)) { change(cell.Format); any = true; }
                if (any) ws.Touch();
            }
            _wb.Saved = false;
        }

        FormatAccess Access { get { return new FormatAccess { Get = g => g(_fmt), Set = Apply }; } }

        public string Name { get { return _name; } }
        /// <summary>
        /// NameLocal returns the same text as Name, whereas Excel gives built-in styles their names
        /// in the language of its user interface.
        /// </summary>
        public string NameLocal { get { return _name; } }
        public bool BuiltIn { get { return _builtIn; } }
        public Workbook Parent { get { return _wb; } }
        public bool IncludeNumber { get; set; }
        public bool IncludeFont { get; set; }
        public bool IncludeAlignment { get; set; }
        public bool IncludeBorder { get; set; }
        public bool IncludePatterns { get; set; }
        public bool IncludeProtection { get; set; }

        public Font Font { get { return new Font(Access, _wb._app); } }
        public Interior Interior { get { return new Interior(Access); } }
        public Borders Borders { get { return new Borders(Access); } }
        public dynamic NumberFormat { get { return _fmt.NumberFormat; } set { string v = Convert.ToString((object)value); Apply(f => f.NumberFormat = v); } }
        public dynamic HorizontalAlignment { get { return _fmt.HAlign; } set { int v = Convert.ToInt32((object)value); Apply(f => f.HAlign = v); } }
        public dynamic VerticalAlignment { get { return _fmt.VAlign; } set { int v = Convert.ToInt32((object)value); Apply(f => f.VAlign = v); } }
        public dynamic WrapText { get { return _fmt.WrapText; } set { bool v = Convert.ToBoolean((object)value); Apply(f => f.WrapText = v); } }
        public dynamic Locked { get { return _fmt.Locked; } set { bool v = Convert.ToBoolean((object)value); Apply(f => f.Locked = v); } }
        public dynamic FormulaHidden { get { return _fmt.FormulaHidden; } set { bool v = Convert.ToBoolean((object)value); Apply(f => f.FormulaHidden = v); } }

        /// <summary>Gives a cell this style: its name, and the parts of its format the style includes.</summary>
        internal void ApplyTo(CellFormat f)
        {
            f.Style = _name;
            if (IncludeNumber) f.NumberFormat = _fmt.NumberFormat;
            if (IncludeFont) { f.FontName = _fmt.FontName; f.FontSize = _fmt.FontSize; f.Bold = _fmt.Bold; f.Italic = _fmt.Italic; f.Underline = _fmt.Underline; f.Strikethrough = _fmt.Strikethrough; f.Subscript = _fmt.Subscript; f.Superscript = _fmt.Superscript; f.FontColor = _fmt.FontColor; f.FontColorAuto = _fmt.FontColorAuto; }
            if (IncludeAlignment) { f.HAlign = _fmt.HAlign; f.VAlign = _fmt.VAlign; f.WrapText = _fmt.WrapText; f.IndentLevel = _fmt.IndentLevel; f.Orientation = _fmt.Orientation; f.ShrinkToFit = _fmt.ShrinkToFit; }
            if (IncludeBorder) f.Borders = _fmt.Borders.ToDictionary(k => k.Key, v => v.Value.Clone());
            if (IncludePatterns) { f.InteriorColor = _fmt.InteriorColor; f.Pattern = _fmt.Pattern; }
            if (IncludeProtection) { f.Locked = _fmt.Locked; f.FormulaHidden = _fmt.FormulaHidden; }
        }

        /// <summary>Removes the style; cells that had it go back to Normal.</summary>
        public dynamic Delete()
        {
            if (_name == "Normal") throw new COMException("The Normal style cannot be deleted.", unchecked((int)0x800A03EC));
            _wb._styles.Remove(this);
            _deleted = true;
            var normal = _wb.Styles.Find("Normal");
            foreach (var ws in _wb._sheets.OfType<Worksheet>())
                foreach (var cell in ws._cells.Values)
                    if (cell.Format != null && cell.Format.Style == _name) normal.ApplyTo(cell.Format);
            _wb.Saved = false;
            return true;
        }
    }

    public class Styles : IEnumerable
    {
        private readonly Workbook _wb;
        internal Styles(Workbook wb) { _wb = wb; }
        public int Count { get { return _wb._styles.Count; } }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Style this[object Index]
        {
            get
            {
                if (Index is string s) return Find(s) ?? throw new COMException("No style is named '" + s + "'.", unchecked((int)0x800A03EC));
                return _wb._styles[Convert.ToInt32(Index) - 1];
            }
        }
        public IEnumerator GetEnumerator() { return _wb._styles.ToList().GetEnumerator(); }
        /// <summary>Copies the styles of another workbook into this one (a style of the same name is replaced).</summary>
        public dynamic Merge(object Workbook)
        {
            var other = Workbook as Workbook;
            if (other == null) throw new COMException("A workbook is needed.", unchecked((int)0x800A03EC));
            foreach (var st in other._styles)
            {
                var mine = Find(st._name);
                if (mine != null) { mine._fmt = st._fmt.Clone(); mine.Apply(mine.ApplyTo); continue; }
                var copy = new Style(_wb, st._name, st._builtIn) { _fmt = st._fmt.Clone() };
                _wb._styles.Add(copy);
            }
            _wb.Saved = false;
            return true;
        }

        internal Style Find(string name) { return _wb._styles.FirstOrDefault(x => string.Equals(x._name, name, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>A new custom style, formatted like BasedOn (a range) or like Normal.</summary>
        public Style Add(string Name, object BasedOn = null)
        {
            if (Find(Name) != null) throw new COMException("A style named '" + Name + "' already exists.", unchecked((int)0x800A03EC));
            var st = new Style(_wb, Name, false);
            var src = BasedOn is Range r ? r._ws.FormatOf(r.Row, r.Column) : Find("Normal")._fmt;
            st._fmt = src.Clone(); st._fmt.Style = Name;
            _wb._styles.Add(st);
            _wb.Saved = false;
            return st;
        }
    }

    /// <summary>The data validation of a range's cells.</summary>
    public class Validation
    {
        private readonly Range _range;
        internal Validation(Range r) { _range = r; }

        ValidationData First
        {
            get
            {
                var v = _range._ws.GetCell(_range.Row, _range.Column)?.Validation;
                if (v == null) throw new COMException("The cell has no data validation.", unchecked((int)0x800A03EC));
                return v;
            }
        }

        void Each(Action<ValidationData> a)
        {
            foreach (var p in _range.Positions())
            {
                var cell = _range._ws.CellForWrite(p.Item1, p.Item2);
                if (cell.Validation == null) cell.Validation = new ValidationData();
                a(cell.Validation);
            }
            _range._ws.Touch();
        }

        public void Add(XlDVType Type, object AlertStyle = null, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            foreach (var p in _range.Positions()) if (_range._ws.GetCell(p.Item1, p.Item2)?.Validation != null)
                    throw new COMException("The cells already have data validation; delete it first.", unchecked((int)0x800A03EC));
            Each(v =>
            {
                v.Type = (int)Type;
                v.AlertStyle = XlRef.IsMissing(AlertStyle) ? 1 : Convert.ToInt32(AlertStyle);
                v.Operator = XlRef.IsMissing(Operator) ? 1 : Convert.ToInt32(Operator);
                v.Formula1 = XlRef.IsMissing(Formula1) ? null : Convert.ToString(Formula1, CultureInfo.InvariantCulture);
                v.Formula2 = XlRef.IsMissing(Formula2) ? null : Convert.ToString(Formula2, CultureInfo.InvariantCulture);
            });
        }

        public void Delete()
        {
            foreach (var p in _range.Positions())
            {
                var cell = _range._ws.GetCell(p.Item1, p.Item2);
                if (cell == null) continue;
                cell.Validation = null;
                _range._ws.Prune(p.Item1, p.Item2);
            }
            _range._ws.Touch();
        }

        public int Type { get { return First.Type; } }
        public string Formula1 { get { return First.Formula1; } }
        public bool IgnoreBlank { get { return First.IgnoreBlank; } set { Each(v => v.IgnoreBlank = value); } }
        public bool InCellDropdown { get { return First.InCellDropdown; } set { Each(v => v.InCellDropdown = value); } }
        public bool ShowInput { get { return First.ShowInput; } set { Each(v => v.ShowInput = value); } }
        public bool ShowError { get { return First.ShowError; } set { Each(v => v.ShowError = value); } }
        public string InputTitle { get { return First.InputTitle; } set { Each(v => v.InputTitle = value ?? ""); } }
        public string InputMessage { get { return First.InputMessage; } set { Each(v => v.InputMessage = value ?? ""); } }
        public string ErrorTitle { get { return First.ErrorTitle; } set { Each(v => v.ErrorTitle = value ?? ""); } }
        public string ErrorMessage { get { return First.ErrorMessage; } set { Each(v => v.ErrorMessage = value ?? ""); } }
    }

    /// <summary>Excel's default 56-colour palette (ColorIndex 1..56), as Excel colour values (red + green*256 + blue*65536).</summary>
    internal static class Palette
    {
        /// <summary>
        /// ColorIndex always maps through this fixed table, whereas Excel keeps a palette for each
        /// workbook that can be changed through Workbook.Colors.
        /// </summary>
        static readonly int[] Rgb =
        {
            0x000000, 0xFFFFFF, 0xFF0000, 0x00FF00, 0x0000FF, 0xFFFF00, 0xFF00FF, 0x00FFFF, 0x800000, 0x008000, 0x000080, 0x808000, 0x800080, 0x008080,
            0xC0C0C0, 0x808080, 0x9999FF, 0x993366, 0xFFFFCC, 0xCCFFFF, 0x660066, 0xFF8080, 0x0066CC, 0xCCCCFF, 0x000080, 0xFF00FF, 0xFFFF00, 0x00FFFF,
            0x800080, 0x800000, 0x008080, 0x0000FF, 0x00CCFF, 0xCCFFFF, 0xCCFFCC, 0xFFFF99, 0x99CCFF, 0xFF99CC, 0xCC99FF, 0xFFCC99, 0x3366FF, 0x33CCCC,
            0x99CC00, 0xFFCC00, 0xFF9900, 0xFF6600, 0x666699, 0x969696, 0x003366, 0x339966, 0x003300, 0x333300, 0x993300, 0x993366, 0x333399, 0x333333
        };

        static int ToExcel(int rgb) { return ((rgb >> 16) & 0xFF) | (rgb & 0xFF00) | ((rgb & 0xFF) << 16); }

        public static int ColorOf(int index)
        {
            if (index < 1 || index > 56) throw new COMException("ColorIndex must be between 1 and 56.", unchecked((int)0x800A03EC));
            return ToExcel(Rgb[index - 1]);
        }

        /// <summary>The palette entry nearest to a colour.</summary>
        public static int IndexOf(int color)
        {
            int best = 1; long bestD = long.MaxValue;
            for (int i = 0; i < Rgb.Length; i++)
            {
                int c = ToExcel(Rgb[i]);
                long dr = (c & 0xFF) - (color & 0xFF), dg = ((c >> 8) & 0xFF) - ((color >> 8) & 0xFF), db = ((c >> 16) & 0xFF) - ((color >> 16) & 0xFF);
                long d = dr * dr + dg * dg + db * db;
                if (d < bestD) { bestD = d; best = i + 1; }
            }
            return best;
        }
    }

    /// <summary>Excel number formats: shows a value as a cell's text, tells date formats, reads typed input.</summary>
    internal static class NumberFormats
    {
        static string Strip(string fmt)
        {
            return Regex.Replace(fmt ?? "", "\"[^\"]*\"|\\[[^\\]]*\\]|\\\\.|_.|\\*.", "");
        }

        public static bool IsDate(string fmt)
        {
            if (string.IsNullOrEmpty(fmt) || fmt == "General" || fmt == "@") return false;
            string s = Strip(fmt.Split(';')[0]).ToLowerInvariant();
            return Regex.IsMatch(s, "[dyhs]") || (s.Contains("m") && !Regex.IsMatch(s, "[0#]"));
        }

        public static bool IsCurrency(string fmt)
        {
            if (string.IsNullOrEmpty(fmt) || fmt == "General") return false;
            string s = Regex.Replace(fmt.Split(';')[0], "\"[^\"]*\"", "");
            return (s.Contains("$") || s.Contains("€") || s.Contains("£") || s.Contains("¥")) && !IsDate(fmt);
        }

        public static string Format(object v, string fmt)
        {
            if (v == null) return "";
            if (v is bool b) return b ? "TRUE" : "FALSE";
            if (v is ErrorValue e) return e.Text;
            if (v is string s)
            {
                var secs = (fmt ?? "").Split(';');
                if (secs.Length >= 4 && secs[3].Contains("@")) return Regex.Replace(secs[3], "\"([^\"]*)\"", "$1").Replace("@", s);
                return s;
            }
            double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(fmt) || fmt == "General" || fmt == "@") return General(d);
            var sections = fmt.Split(';');
            string sec = sections[0];
            if (d < 0 && sections.Length > 1) { sec = sections[1]; d = -d; }
            else if (d == 0 && sections.Length > 2) sec = sections[2];
            sec = Regex.Replace(sec, "\\[(Red|Black|Blue|Green|White|Yellow|Cyan|Magenta|Color\\s*\\d+|\\$[^\\]]*)\\]", "", RegexOptions.IgnoreCase);
            sec = Regex.Replace(sec, "_.", " ");
            sec = Regex.Replace(sec, "\\*.", "");
            if (sec.Trim().Length == 0) return "";
            if (IsDate(sec)) return FormatDate(d, sec);
            try
            {
                string net = Regex.Replace(sec, "\"([^\"]*)\"", m => "'" + m.Groups[1].Value.Replace("'", "\\'") + "'");
                // Number formats go through .NET custom numeric format strings, so Excel codes
                // that .NET lacks, such as the ? digit placeholder and fractions, print
                // differently from Excel.
                return d.ToString(net, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { return General(d); }
        }

        static string General(double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 1e11) return d.ToString("0", CultureInfo.CurrentCulture);
            string s = d.ToString("G10", CultureInfo.CurrentCulture);
            if (s.Contains("E")) s = d.ToString("0.#####E+00", CultureInfo.CurrentCulture);
            return s;
        }

        static string FormatDate(double serial, string fmt)
        {
            DateTime dt;
            // DateTime.FromOADate has no 29 February 1900, so serials below 61 come out one day
            // earlier than Excel shows them, and negative serials, which Excel displays as a row
            // of #, are formatted here as dates before 1900.
            try { dt = DateTime.FromOADate(serial); } catch (ArgumentException) { return new string('#', 8); }
            bool ampm = Regex.IsMatch(fmt, "AM/PM|A/P", RegexOptions.IgnoreCase);
            var sb = new StringBuilder();
            string f = fmt;
            int i = 0;
            bool lastWasHour = false;
            while (i < f.Length)
            {
                char ch = f[i];
                if (ch == '"') { int j = f.IndexOf('"', i + 1); if (j < 0) j = f.Length - 1; sb.Append(f, i + 1, j - i - 1); i = j + 1; continue; }
                if (ch == '\\' && i + 1 < f.Length) { sb.Append(f[i + 1]); i += 2; continue; }
                if (f.Substring(i).StartsWith("AM/PM", StringComparison.OrdinalIgnoreCase)) { sb.Append(dt.Hour < 12 ? "AM" : "PM"); i += 5; continue; }
                if (f.Substring(i).StartsWith("A/P", StringComparison.OrdinalIgnoreCase)) { sb.Append(dt.Hour < 12 ? "A" : "P"); i += 3; continue; }
                char lc = char.ToLowerInvariant(ch);
                int n = 1; while (i + n < f.Length && char.ToLowerInvariant(f[i + n]) == lc) n++;
                switch (lc)
                {
                    case 'y': sb.Append(n <= 2 ? dt.ToString("yy", CultureInfo.InvariantCulture) : dt.Year.ToString("0000")); lastWasHour = false; break;
                    case 'd':
                        sb.Append(n == 1 ? dt.Day.ToString() : n == 2 ? dt.Day.ToString("00") : n == 3 ? dt.ToString("ddd", CultureInfo.CurrentCulture) : dt.ToString("dddd", CultureInfo.CurrentCulture));
                        lastWasHour = false; break;
                    case 'm':
                        bool minutes = lastWasHour || Regex.IsMatch(f.Substring(i + n), "^[^dym]*s", RegexOptions.IgnoreCase);
                        if (minutes && n <= 2) sb.Append(n == 1 ? dt.Minute.ToString() : dt.Minute.ToString("00"));
                        else sb.Append(n == 1 ? dt.Month.ToString() : n == 2 ? dt.Month.ToString("00") : n == 3 ? dt.ToString("MMM", CultureInfo.CurrentCulture) : n == 4 ? dt.ToString("MMMM", CultureInfo.CurrentCulture) : dt.ToString("MMMM", CultureInfo.CurrentCulture).Substring(0, 1));
                        lastWasHour = false; break;
                    case 'h':
                        int h = ampm ? (dt.Hour % 12 == 0 ? 12 : dt.Hour % 12) : dt.Hour;
                        sb.Append(n == 1 ? h.ToString() : h.ToString("00")); lastWasHour = true; break;
                    case 's': sb.Append(n == 1 ? dt.Second.ToString() : dt.Second.ToString("00")); lastWasHour = false; break;
                    default: sb.Append(f, i, n); if (!char.IsWhiteSpace(ch) && ch != ':') lastWasHour = false; break;
                }
                i += n;
            }
            return sb.ToString();
        }

        /// <summary>Reads text as Excel reads typed input: numbers, percentages, logical values, errors, dates and times.</summary>
        public static object ParseInput(string s, out string format)
        {
            format = null;
            string t = s.Trim();
            if (t.Length == 0) return s;
            if (string.Equals(t, "TRUE", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(t, "FALSE", StringComparison.OrdinalIgnoreCase)) return false;
            var err = ErrorValue.FromText(t.ToUpperInvariant());
            if (err != null) return err;
            var cul = CultureInfo.CurrentCulture;
            double d;
            if (t.EndsWith("%") && double.TryParse(t.TrimEnd('%'), NumberStyles.Float | NumberStyles.AllowThousands, cul, out d))
            {
                format = d == Math.Floor(d) ? "0%" : "0.00%";
                return d / 100.0;
            }
            if (double.TryParse(t, NumberStyles.Float, cul, out d)) return d;
            if (double.TryParse(t, NumberStyles.Float | NumberStyles.AllowThousands, cul, out d)) { format = "#,##0" + (t.Contains(cul.NumberFormat.NumberDecimalSeparator) ? ".00" : ""); return d; }
            if (double.TryParse(t, NumberStyles.Currency, cul, out d) && t.Contains(cul.NumberFormat.CurrencySymbol)) { format = "$#,##0.00"; return d; }
            if (Regex.IsMatch(t, @"^\(\d[\d,\.]*\)$") && double.TryParse(t.Trim('(', ')'), NumberStyles.Float | NumberStyles.AllowThousands, cul, out d)) return -d;
            if (Regex.IsMatch(t, @"\d") && Regex.IsMatch(t, @"[/\-:]|[A-Za-z]{3}"))
            {
                DateTime dt;
                if (DateTime.TryParse(t, cul, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out dt))
                {
                    bool hasDate = Regex.IsMatch(t, @"[/\-]|[A-Za-z]{3}");
                    bool hasTime = t.Contains(":");
                    format = hasDate && hasTime ? "m/d/yyyy h:mm" : hasTime ? "h:mm" : "m/d/yyyy";
                    if (!hasDate) return dt.TimeOfDay.TotalDays;
                    return dt.ToOADate();
                }
            }
            return s;
        }
    }

    /// <summary>The worksheet functions the add-in calls.</summary>
    public class WorksheetFunction
    {
        internal WorksheetFunction() { }

        /// <summary>Removes the non-printing characters (codes 0 to 31).</summary>
        public string Clean(string Arg1)
        {
            if (Arg1 == null) return "";
            var sb = new StringBuilder(Arg1.Length);
            foreach (char c in Arg1) if (c >= 32) sb.Append(c);
            return sb.ToString();
        }

        /// <summary>Capitalises the first letter of each word and lowers the others (a letter after a non-letter starts a word).</summary>
        public string Proper(string Arg1)
        {
            if (Arg1 == null) return "";
            var sb = new StringBuilder(Arg1.Length);
            bool start = true;
            foreach (char c in Arg1)
            {
                sb.Append(start ? char.ToUpper(c, CultureInfo.CurrentCulture) : char.ToLower(c, CultureInfo.CurrentCulture));
                start = !char.IsLetter(c);
            }
            return sb.ToString();
        }

        /// <summary>Whether the value (or the first cell of a range) is a number.</summary>
        public bool IsNumber(object Arg1)
        {
            if (Arg1 is Range r) return r._ws.GetCell(r.Row, r.Column)?.Value is double;
            return Arg1 is double || Arg1 is int || Arg1 is float || Arg1 is decimal || Arg1 is long || Arg1 is DateTime;
        }

        /// <summary>The number of cells of a range that are not empty (text, numbers, logical values, errors, formulas).</summary>
        public double CountA(Range Arg1)
        {
            double n = 0;
            foreach (var a in Arg1._areas)
                foreach (var kv in Arg1._ws.CellsIn(a))
                    if (kv.Value.Formula != null || kv.Value.Value != null) n++;
            return n;
        }

        /// <summary>The number of empty cells (or cells holding empty text, typed or given by a formula) in a range.</summary>
        public double CountBlank(Range Arg1)
        {
            double n = 0;
            foreach (var a in Arg1._areas)
            {
                long filled = 0;
                foreach (var kv in Arg1._ws.CellsIn(a))
                    if (kv.Value.Value != null ? !(kv.Value.Value is string s && s.Length == 0) : kv.Value.Formula != null) filled++;
                n += a.Count - filled;
            }
            return n;
        }
    }
}
