// Stand-in for Excel's object model (Excel is the host program and is not available here):
// names, comments, hyperlinks, shapes (with their text, groups and selection objects), charts
// and list objects of the in-memory workbook. Pictures are blank placeholder bitmaps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    // ================= names =================
    public class Names : IEnumerable
    {
        private readonly Workbook _wb;
        private readonly Worksheet _scope;   // null: all names of the workbook
        internal Names(Workbook wb, Worksheet scope) { _wb = wb; _scope = scope; }

        List<Name> Items { get { return _wb._names.Where(n => _scope == null || n._sheet == _scope).ToList(); } }

        public int Count { get { return Items.Count; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Name this[object Index] { get { return Item(Index); } }

        /// <summary>A name by 1-based index, by its name, or by what it refers to.</summary>
        public Name Item(object Index = null, object IndexLocal = null, object RefersTo = null)
        {
            var items = Items;
            object key = !XlRef.IsMissing(Index) ? Index : IndexLocal;
            if (key is string s)
                return items.FirstOrDefault(n => string.Equals(n.Name, s, StringComparison.OrdinalIgnoreCase) || string.Equals(n._name, s, StringComparison.OrdinalIgnoreCase))
                    ?? throw new COMException("No name is '" + s + "'.", unchecked((int)0x800A03EC));
            if (!XlRef.IsMissing(key))
            {
                int i = Convert.ToInt32(key);
                if (i < 1 || i > items.Count) throw new COMException("Index out of range.", unchecked((int)0x8002000B));
                return items[i - 1];
            }
            string r = Convert.ToString(RefersTo);
            return items.FirstOrDefault(n => string.Equals(n.RefersTo, r, StringComparison.OrdinalIgnoreCase))
                ?? throw new COMException("No name refers to '" + r + "'.", unchecked((int)0x800A03EC));
        }

        /// <summary>Adds (or redefines) a name referring to a range or a formula.</summary>
        public Name Add(object Name = null, object RefersTo = null, object Visible = null, object MacroType = null, object ShortcutKey = null,
            object Category = null, object NameLocal = null, object RefersToLocal = null, object CategoryLocal = null, object RefersToR1C1 = null, object RefersToR1C1Local = null)
        {
            string name = Convert.ToString(!XlRef.IsMissing(Name) ? Name : NameLocal);
            if (string.IsNullOrWhiteSpace(name)) throw new COMException("A name is needed.", unchecked((int)0x800A03EC));
            // MacroType, ShortcutKey, Category and CategoryLocal are ignored in this stub, while
            // Excel stores them with the name. RefersToR1C1 text is kept as written, whereas Excel
            // reads it as R1C1 notation and converts it.
            object target = !XlRef.IsMissing(RefersTo) ? RefersTo : !XlRef.IsMissing(RefersToLocal) ? RefersToLocal : RefersToR1C1;
            string refers = target is Range rg ? "=" + rg.get_Address(true, true, XlReferenceStyle.xlA1, true).Replace("[" + rg._ws.Workbook.Name + "]", "") : Convert.ToString(target, CultureInfo.InvariantCulture);
            if (!refers.StartsWith("=")) refers = "=" + refers;
            Worksheet scope = _scope;
            int bang = name.IndexOf('!');
            if (bang > 0) { scope = _wb.FindSheet(name.Substring(0, bang).Trim('\'')) as Worksheet; name = name.Substring(bang + 1); }
            _wb._names.RemoveAll(n => n._sheet == scope && string.Equals(n._name, name, StringComparison.OrdinalIgnoreCase));
            var nm = new Name(_wb, scope, name, refers) { Visible = XlRef.Bool(Visible, true) };
            _wb._names.Add(nm);
            _wb.Saved = false;
            return nm;
        }

        /// <summary>The name visible from a sheet: the sheet's own first, then the workbook's.</summary>
        internal static Name Lookup(Workbook wb, Worksheet from, string text)
        {
            string nm = text; Worksheet scope = null;
            int bang = text.LastIndexOf('!');
            if (bang > 0) { scope = wb.FindSheet(text.Substring(0, bang).Trim('\'')) as Worksheet; nm = text.Substring(bang + 1); }
            if (scope != null) return wb._names.FirstOrDefault(n => n._sheet == scope && string.Equals(n._name, nm, StringComparison.OrdinalIgnoreCase));
            return wb._names.FirstOrDefault(n => n._sheet == from && from != null && string.Equals(n._name, nm, StringComparison.OrdinalIgnoreCase))
                ?? wb._names.FirstOrDefault(n => n._sheet == null && string.Equals(n._name, nm, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Holds the Name property of Name (C# does not let a class have a member of its own name).</summary>
    public class NameObject
    {
        internal Workbook _wb;
        internal Worksheet _sheet;           // sheet-level name, or null for the workbook
        internal string _name;
        internal NameObject() { }

        public string Name { get { return _sheet != null ? XlRef.QuoteSheet(_sheet.Name) + "!" + _name : _name; } set { _name = value; _wb.Saved = false; } }
    }

    public class Name : NameObject
    {
        internal string _refersTo;
        internal Rect? _rect;                 // kept in step with inserts/deletes on its sheet
        internal Worksheet _target;

        internal Name(Workbook wb, Worksheet sheet, string name, string refersTo)
        {
            _wb = wb; _sheet = sheet; _name = name; Visible = true;
            SetRefersTo(refersTo);
        }

        void SetRefersTo(string refersTo)
        {
            _refersTo = refersTo;
            _rect = null; _target = null;
            string body = refersTo.TrimStart('=');
            string book, sheet, rest;
            XlRef.SplitSheet(body, out book, out sheet, out rest);
            Rect r;
            if (rest.IndexOf(',') < 0 && XlRef.TryParseArea(rest, out r))
            {
                try
                {
                    _target = sheet != null ? (book == null ? _wb.FindSheet(sheet) as Worksheet : _wb._app.FindSheet(book, sheet, null)) : _sheet;
                    if (_target != null) _rect = r;
                }
                catch (COMException) { }
            }
        }

        public string NameLocal { get { return Name; } }

        public string RefersTo
        {
            get
            {
                if (_rect.HasValue && _target != null && !_target._deleted)
                    return "=" + XlRef.QuoteSheet(_target.Name) + "!" + XlRef.AreaA1(_rect.Value, true, true);
                if (_target != null && _target._deleted) return "=#REF!" + XlRef.AreaA1(_rect.Value, true, true);
                return _refersTo;
            }
            set { SetRefersTo(value ?? "="); _wb.Saved = false; }
        }
        public string Value { get { return RefersTo; } set { RefersTo = value; } }

        public Range RefersToRange
        {
            get
            {
                if (!_rect.HasValue || _target == null || _target._deleted) throw new COMException("The name does not refer to a range.", unchecked((int)0x800A03EC));
                return new Range(_target, new[] { _rect.Value });
            }
        }

        public bool Visible { get; set; }
        public dynamic Parent { get { return (object)_sheet ?? _wb; } }
        public void Delete() { _wb._names.Remove(this); _wb.Saved = false; }
    }

    // ================= comments =================
    public class Comments : IEnumerable
    {
        private readonly Worksheet _ws;
        internal Comments(Worksheet ws) { _ws = ws; }
        List<Comment> Items { get { return _ws._cells.OrderBy(k => k.Key).Where(k => k.Value.Comment != null).Select(k => k.Value.Comment).ToList(); } }
        public int Count { get { return Items.Count; } }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Comment this[int Index] { get { return Items[Index - 1]; } }
        public Comment Item(int Index) { return this[Index]; }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class Comment
    {
        internal Worksheet _ws;
        internal int _row, _col;
        internal string _text;
        internal string _author;
        internal bool _visible;
        internal Shape _shape;

        internal Comment(Worksheet ws, int row, int col, string text, string author)
        {
            _ws = ws; _row = row; _col = col; _text = text ?? ""; _author = author ?? "";
        }

        internal Comment CloneTo(Worksheet ws) { return new Comment(ws, _row, _col, _text, _author) { _visible = _visible }; }

        /// <summary>The comment's text; with Text given, replaces it (or inserts at Start when Overwrite is false).</summary>
        public string Text(object Text = null, object Start = null, object Overwrite = null)
        {
            if (!XlRef.IsMissing(Text))
            {
                string t = Convert.ToString(Text);
                if (XlRef.IsMissing(Start)) _text = t;
                else
                {
                    int s = Math.Max(1, Math.Min(_text.Length + 1, Convert.ToInt32(Start)));
                    bool over = XlRef.Bool(Overwrite, false);
                    _text = over ? _text.Substring(0, s - 1) + t + (s - 1 + t.Length < _text.Length ? _text.Substring(s - 1 + t.Length) : "") : _text.Insert(s - 1, t);
                }
                _ws.Touch();
            }
            return _text;
        }

        public string Author { get { return _author; } }
        public bool Visible { get { return _visible; } set { _visible = value; _ws.Touch(); } }
        public Range Parent { get { return _ws.CellRange(_row, _col, _row, _col); } }
        public Application Application { get { return _ws.App; } }

        /// <summary>The comment's box: a shape whose text frame reads and writes the comment's text.</summary>
        public Shape Shape
        {
            get
            {
                if (_shape == null)
                {
                    _shape = new Shape(_ws, "Comment " + (++_ws._shapeCounter), MsoShapeType.msoComment, MsoAutoShapeType.msoShapeRectangle,
                        (float)_ws.LeftOf(_col + 1) + 10, (float)_ws.TopOf(_row), 108, 59.25f);
                    _shape._comment = this;
                }
                return _shape;
            }
        }

        public void Delete()
        {
            var cell = _ws.GetCell(_row, _col);
            if (cell != null && cell.Comment == this) { cell.Comment = null; _ws.Prune(_row, _col); }
            _ws.Touch();
        }
    }

    // ================= hyperlinks =================
    public class Hyperlinks : IEnumerable
    {
        private readonly Worksheet _ws;
        private readonly Range _within;
        internal Hyperlinks(Worksheet ws, Range within) { _ws = ws; _within = within; }

        List<Hyperlink> Items
        {
            get
            {
                return _ws._links.Where(h => _within == null || (h._anchor != null && h._anchor._areas.Any(a => _within._areas.Any(w => w.Intersects(a))))).ToList();
            }
        }

        public int Count { get { return Items.Count; } }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Hyperlink this[object Index] { get { return Items[Convert.ToInt32(Index) - 1]; } }
        public Hyperlink Item(object Index) { return this[Index]; }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        /// <summary>Adds a link on a range or a shape; on a range the cell shows TextToDisplay (or the address).</summary>
        public dynamic Add(object Anchor, string Address, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null)
        {
            var h = new Hyperlink(_ws)
            {
                _address = Address ?? "",
                _subAddress = XlRef.IsMissing(SubAddress) ? "" : Convert.ToString(SubAddress),
                _screenTip = XlRef.IsMissing(ScreenTip) ? "" : Convert.ToString(ScreenTip),
            };
            if (Anchor is Range r)
            {
                h._anchor = r.CellAt(1, 1);
                _ws._links.RemoveAll(x => x._anchor != null && x._anchor.Row == h._anchor.Row && x._anchor.Column == h._anchor.Column);
                string show = XlRef.IsMissing(TextToDisplay) ? null : Convert.ToString(TextToDisplay);
                var cell = _ws.GetCell(h._anchor.Row, h._anchor.Column);
                if (!string.IsNullOrEmpty(show) || cell?.Value == null)
                {
                    string text = !string.IsNullOrEmpty(show) ? show : (h._address.Length > 0 ? h._address + (h._subAddress.Length > 0 ? " - " + h._subAddress : "") : h._subAddress);
                    h._anchor.SetCell(h._anchor.Row, h._anchor.Column, text.StartsWith("=") ? "'" + text : text, false, false);
                }
                var st = _ws.Workbook.Styles.Find("Hyperlink");
                if (st != null) st.ApplyTo(_ws.FormatForWrite(h._anchor.Row, h._anchor.Column));
            }
            else if (Anchor is Shape s) { h._shape = s; h._textToDisplay = XlRef.IsMissing(TextToDisplay) ? "" : Convert.ToString(TextToDisplay); }
            else throw new COMException("A hyperlink needs a range or a shape as its anchor.", unchecked((int)0x800A03EC));
            _ws._links.Add(h);
            _ws.Touch();
            return h;
        }

        public void Delete() { foreach (var h in Items) h.Delete(); }
    }

    public class Hyperlink
    {
        internal readonly Worksheet _ws;
        internal Range _anchor;
        internal Shape _shape;
        internal string _address = "", _subAddress = "", _screenTip = "", _textToDisplay = "";

        internal Hyperlink(Worksheet ws) { _ws = ws; }

        internal Hyperlink CloneTo(Worksheet ws)
        {
            return new Hyperlink(ws) { _anchor = _anchor == null ? null : new Range(ws, _anchor._areas), _address = _address, _subAddress = _subAddress, _screenTip = _screenTip, _textToDisplay = _textToDisplay };
        }

        public string Address { get { return _address; } set { _address = value ?? ""; _ws.Touch(); } }
        public string SubAddress { get { return _subAddress; } set { _subAddress = value ?? ""; _ws.Touch(); } }
        public string ScreenTip { get { return _screenTip; } set { _screenTip = value ?? ""; } }
        public string Name { get { return _address.Length > 0 ? _address : _subAddress; } }

        public string TextToDisplay
        {
            get
            {
                if (_anchor != null) return _anchor.CellText(_anchor.Row, _anchor.Column);
                return _textToDisplay;
            }
            set
            {
                if (_anchor != null) _anchor.SetCell(_anchor.Row, _anchor.Column, value, false, false);
                else _textToDisplay = value ?? "";
                _ws.Touch();
            }
        }

        /// <summary>XlHyperlinkType as a number: a range link or a shape link.</summary>
        public int Type { get { return _shape != null ? (int)XlHyperlinkType.xlHyperlinkTypeShape : (int)XlHyperlinkType.xlHyperlinkTypeRange; } }

        public Range Range
        {
            get
            {
                if (_anchor == null) throw new COMException("The hyperlink is on a shape, not a range.", unchecked((int)0x800A03EC));
                return _anchor;
            }
        }

        public Shape Shape
        {
            get
            {
                if (_shape == null) throw new COMException("The hyperlink is on a range, not a shape.", unchecked((int)0x800A03EC));
                return _shape;
            }
        }

        public dynamic Parent { get { return (object)_anchor ?? _shape; } }

        /// <summary>Removes the link (the cell keeps its text, as in Excel).</summary>
        public void Delete()
        {
            _ws._links.Remove(this);
            if (_anchor != null)
            {
                var f = _ws.GetCell(_anchor.Row, _anchor.Column)?.Format;
                if (f != null && f.Style == "Hyperlink") _ws.Workbook.Styles.Find("Normal")?.ApplyTo(f);
            }
            _ws.Touch();
        }
    }

    // ================= shapes =================
    public class Shapes : IEnumerable
    {
        private readonly Worksheet _ws;
        private readonly Shape _group;
        internal Shapes(Worksheet ws, Shape group) { _ws = ws; _group = group; }

        /// <summary>The sheet's drawings, then the boxes of its comments (Excel counts those as shapes too).</summary>
        List<Shape> Items
        {
            get
            {
                if (_group != null) return _group._members;
                return _ws._shapes.Concat(_ws._cells.OrderBy(k => k.Key).Where(k => k.Value.Comment != null).Select(k => k.Value.Comment.Shape)).ToList();
            }
        }

        public int Count { get { return Items.Count; } }
        public IEnumerator GetEnumerator() { return Items.ToList().GetEnumerator(); }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Shape this[object Index] { get { return Item(Index); } }

        /// <summary>A shape by 1-based index or by name (a group's member too).</summary>
        public Shape Item(object Index)
        {
            if (Index is string s)
            {
                var found = All(Items).FirstOrDefault(x => string.Equals(x._name, s, StringComparison.OrdinalIgnoreCase));
                if (found == null) throw XlRef.Error("The item with the specified name wasn't found.");
                return found;
            }
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > Items.Count) throw XlRef.Error("The index into the specified collection is out of bounds.");
            return Items[i - 1];
        }

        static IEnumerable<Shape> All(IEnumerable<Shape> list)
        {
            foreach (var s in list) { yield return s; foreach (var m in All(s._members)) yield return m; }
        }

        public ShapeRange Range(object Index)
        {
            var picked = new List<Shape>();
            if (Index is Array arr) foreach (var o in arr) picked.Add(Item(o));
            else picked.Add(Item(Index));
            return new ShapeRange(_ws, picked);
        }

        Shape New(string stem, MsoShapeType type, MsoAutoShapeType auto, float left, float top, float width, float height)
        {
            var s = new Shape(_ws, stem + " " + (++_ws._shapeCounter), type, auto, left, top, width, height);
            _ws._shapes.Add(s);
            _ws.Touch();
            return s;
        }

        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            var s = New("TextBox", MsoShapeType.msoTextBox, MsoAutoShapeType.msoShapeRectangle, Left, Top, Width, Height);
            s._orientation = Orientation;
            return s;
        }

        internal Shape AddChart(object XlChartType = null, object Left = null, object Top = null, object Width = null, object Height = null)
        {
            float l = XlRef.IsMissing(Left) ? 100 : Convert.ToSingle(Left), t = XlRef.IsMissing(Top) ? 100 : Convert.ToSingle(Top);
            float w = XlRef.IsMissing(Width) ? 360 : Convert.ToSingle(Width), h = XlRef.IsMissing(Height) ? 216 : Convert.ToSingle(Height);
            var s = New("Chart", MsoShapeType.msoChart, MsoAutoShapeType.msoShapeMixed, l, t, w, h);
            s._chart = new Chart(_ws.Workbook, s, s._name);
            return s;
        }

        /// <summary>Selects every shape of the sheet.</summary>
        public void SelectAll()
        {
            if (_ws._wb._activeSheet != _ws) _ws.Activate();
            var all = _group != null ? _group._members.ToList() : _ws._shapes.ToList();
            if (all.Count == 0) return;
            _ws.App.SetSelection(DrawingObject.For(new ShapeRange(_ws, all)), null);
        }
    }

    /// <summary>A drawing on a sheet: an autoshape, line, text box, picture, chart, comment box or group.</summary>
    public class Shape
    {
        internal Worksheet _ws;
        internal string _name;
        internal MsoShapeType _type;
        internal MsoAutoShapeType _autoType;
        internal float _left, _top, _width, _height;
        internal bool _visible = true, _connector;
        internal string _text = "";
        internal CellFormat _textFormat = new CellFormat();
        internal XlPlacement _placement = XlPlacement.xlMoveAndSize;
        internal MsoShapeStyleIndex _style = MsoShapeStyleIndex.msoShapeStyleNotAPreset;
        internal MsoTextOrientation _orientation = MsoTextOrientation.msoTextOrientationHorizontal;
        internal List<Shape> _members = new List<Shape>();
        internal Shape _group;
        internal Chart _chart;
        internal Comment _comment;
        internal LineFormat _line;
        internal bool _autoSize;
        internal string _formula;   // a cell the shape's text is linked to ("=Sheet1!A1"), or null

        internal Shape(Worksheet ws, string name, MsoShapeType type, MsoAutoShapeType auto, float left, float top, float width, float height)
        {
            _ws = ws; _name = name; _type = type; _autoType = auto;
            _left = left; _top = top; _width = width; _height = height;
            _line = new LineFormat(() => _ws.Touch());
        }

        internal Shape CloneTo(Worksheet ws, Shape group)
        {
            var s = (Shape)MemberwiseClone();
            s._ws = ws; s._group = group;
            s._textFormat = _textFormat.Clone();
            s._members = _members.Select(m => m.CloneTo(ws, s)).ToList();
            s._line = new LineFormat(() => ws.Touch()) { Visible = _line.Visible, Weight = _line.Weight };
            if (_chart != null) s._chart = new Chart(ws.Workbook, s, _chart._name);
            return s;
        }

        void Changed() { _ws.Touch(); }

        public string Name
        {
            get { return _name; }
            set { _name = value; Changed(); }
        }

        public MsoShapeType Type { get { return _type; } }
        public MsoAutoShapeType AutoShapeType { get { return _autoType; } set { _autoType = value; Changed(); } }
        public MsoTriState Connector { get { return _connector ? MsoTriState.msoTrue : MsoTriState.msoFalse; } }
        public MsoTriState Visible
        {
            get { return (_comment != null ? _comment._visible : _visible) ? MsoTriState.msoTrue : MsoTriState.msoFalse; }
            set { if (_comment != null) _comment._visible = value != MsoTriState.msoFalse; else _visible = value != MsoTriState.msoFalse; Changed(); }
        }
        public MsoShapeStyleIndex ShapeStyle { get { return _style; } set { _style = value; Changed(); } }
        public XlPlacement Placement { get { return _placement; } set { _placement = value; Changed(); } }

        public float Left { get { return _left; } set { float d = value - _left; _left = value; foreach (var m in _members) m.Left += d; Changed(); } }
        public float Top { get { return _top; } set { float d = value - _top; _top = value; foreach (var m in _members) m.Top += d; Changed(); } }
        public float Width { get { return _width; } set { _width = Math.Max(0, value); Changed(); } }
        public float Height { get { return _height; } set { _height = Math.Max(0, value); Changed(); } }

        public Range TopLeftCell { get { int r = _ws.RowAt(_top), c = _ws.ColAt(_left); return _ws.CellRange(r, c, r, c); } }
        public Range BottomRightCell { get { int r = _ws.RowAt(_top + _height), c = _ws.ColAt(_left + _width); return _ws.CellRange(r, c, r, c); } }

        public dynamic Parent { get { return _ws; } }
        public Application Application { get { return _ws.App; } }

        internal string Text
        {
            get { return _comment != null ? _comment._text : _formula != null ? LinkedText() : _text; }
            set { if (_comment != null) _comment._text = value ?? ""; else _text = value ?? ""; FitToText(); Changed(); }
        }

        /// <summary>The text of the cell the shape is linked to (its own text when the link no longer resolves).</summary>
        string LinkedText()
        {
            try { return Convert.ToString((object)Microsoft.Office.Interop.Excel.Range.Resolve(_ws.App, _ws, _formula, null).CellAt(1, 1).Text); }
            catch (COMException) { return _text; }
        }

        internal void FitToText()
        {
            if (!_autoSize) return;
            double size = _textFormat.FontSize > 0 ? _textFormat.FontSize : _ws.App.StandardFontSize;
            var lines = (Text ?? "").Split('\n');
            // The size comes from a character-count estimate, not from measured text as in Excel.
            // For example, one line of 10 characters at 11 points gives a width of 10 × 11 × 0.55
            // + 14.4 = 74.9 and a height of 11 × 1.25 + 7.2 = 20.95.
            _width = (float)Math.Max(10, lines.Max(l => l.Length) * size * 0.55 + 14.4);
            _height = (float)(lines.Length * size * 1.25 + 7.2);
        }

        public TextFrame TextFrame { get { return new TextFrame(this); } }
        public TextFrame2 TextFrame2 { get { return new TextFrame2(() => Text, v => Text = v); } }
        public LineFormat Line { get { return _line; } }
        public Chart Chart
        {
            get
            {
                if (_chart == null) throw new COMException("The shape is not a chart.", unchecked((int)0x800A03EC));
                return _chart;
            }
        }

        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            var list = _ws._shapes;
            int i = list.IndexOf(this);
            if (i < 0) return;
            list.RemoveAt(i);
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoBringToFront: case MsoZOrderCmd.msoBringInFrontOfText: list.Add(this); break;
                case MsoZOrderCmd.msoSendToBack: case MsoZOrderCmd.msoSendBehindText: list.Insert(0, this); break;
                case MsoZOrderCmd.msoBringForward: list.Insert(Math.Min(list.Count, i + 1), this); break;
                default: list.Insert(Math.Max(0, i - 1), this); break;
            }
            Changed();
        }

        /// <summary>Selects the shape (Replace false adds it to the shapes already selected).</summary>
        public void Select(object Replace = null)
        {
            if (_ws._wb._activeSheet != _ws) _ws.Activate();
            var shapes = new List<Shape> { this };
            if (!XlRef.Bool(Replace, true) && _ws.App.Selection is DrawingObject d && d._range._ws == _ws)
                shapes = d._range._shapes.Concat(shapes).Distinct().ToList();
            _ws.App.SetSelection(DrawingObject.For(new ShapeRange(_ws, shapes)), null);
        }

        /// <summary>Breaks a group into its members, which become shapes of the sheet again.</summary>
        public ShapeRange Ungroup()
        {
            if (_type != MsoShapeType.msoGroup) throw new COMException("This member can only be accessed for a group.", unchecked((int)0x800A03EC));
            int i = _ws._shapes.IndexOf(this);
            _ws._shapes.Remove(this);
            foreach (var m in _members) m._group = null;
            _ws._shapes.InsertRange(Math.Max(0, i), _members);
            var result = new ShapeRange(_ws, _members.ToList());
            _members = new List<Shape>();
            Changed();
            return result;
        }

        public void Delete()
        {
            if (_comment != null) { _comment.Delete(); return; }
            if (_group != null) _group._members.Remove(this); else _ws._shapes.Remove(this);
            _ws._links.RemoveAll(h => h._shape == this);
            Changed();
        }

        /// <summary>
        /// Appearance and Format are ignored in this stub, and only the shape's width and height
        /// are passed on. Excel instead puts an image of the shape, drawn as those arguments ask,
        /// on the clipboard.
        /// </summary>
        public void CopyPicture(object Appearance = null, object Format = null) { _ws.App.PutPicture(_width, _height); }
    }

    /// <summary>Some shapes of one sheet taken together.</summary>
    public class ShapeRange : IEnumerable
    {
        internal readonly Worksheet _ws;
        internal readonly List<Shape> _shapes;
        internal ShapeRange(Worksheet ws, List<Shape> shapes) { _ws = ws; _shapes = shapes; }

        public int Count { get { return _shapes.Count; } }
        public IEnumerator GetEnumerator() { return _shapes.ToList().GetEnumerator(); }
        public Shape Item(object Index)
        {
            // An unknown name makes First throw InvalidOperationException, and a bad number makes
            // the list indexer throw ArgumentOutOfRangeException. Excel reports both cases as a
            // COMException.
            if (Index is string s) return _shapes.First(x => string.Equals(x._name, s, StringComparison.OrdinalIgnoreCase));
            return _shapes[Convert.ToInt32(Index) - 1];
        }
        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Shape this[object Index] { get { return Item(Index); } }

        public string Name { get { return _shapes.Count == 1 ? _shapes[0].Name : null; } }

        /// <summary>Makes one group shape of these shapes (at least two).</summary>
        public Shape Group()
        {
            if (_shapes.Count < 2) throw new COMException("At least two shapes are needed to make a group.", unchecked((int)0x800A03EC));
            float l = _shapes.Min(s => s._left), t = _shapes.Min(s => s._top);
            float r = _shapes.Max(s => s._left + s._width), b = _shapes.Max(s => s._top + s._height);
            int at = _shapes.Min(s => _ws._shapes.IndexOf(s));
            var g = new Shape(_ws, "Group " + (++_ws._shapeCounter), MsoShapeType.msoGroup, MsoAutoShapeType.msoShapeMixed, l, t, r - l, b - t);
            foreach (var s in _shapes) { _ws._shapes.Remove(s); s._group = g; g._members.Add(s); }
            _ws._shapes.Insert(Math.Max(0, Math.Min(at, _ws._shapes.Count)), g);
            _ws.Touch();
            return g;
        }

        public void Select(object Replace = null)
        {
            if (_ws._wb._activeSheet != _ws) _ws.Activate();
            _ws.App.SetSelection(DrawingObject.For(this), null);
        }

        public void Delete() { foreach (var s in _shapes.ToList()) s.Delete(); }

        public void CopyPicture(object Appearance = null, object Format = null)
        {
            float l = _shapes.Min(s => s._left), t = _shapes.Min(s => s._top);
            // The Appearance and Format arguments are ignored, and only the bounding size of the
            // shapes is handed on. Excel copies an image of the shapes themselves.
            _ws.App.PutPicture(_shapes.Max(s => s._left + s._width) - l, _shapes.Max(s => s._top + s._height) - t);
        }
    }

    /// <summary>What Selection returns when shapes are selected: Excel names it after the kind of drawing.</summary>
    public class DrawingObject
    {
        internal ShapeRange _range;
        public string Name { get { return _range.Count == 1 ? _range._shapes[0].Name : null; } }
        public ShapeRange ShapeRange { get { return _range; } }

        /// <summary>The cell the drawing's text is linked to ("=Sheet1!$A$1"); empty text removes the link.</summary>
        public string Formula
        {
            get { return _range.Count == 1 ? _range._shapes[0]._formula ?? "" : ""; }
            set { foreach (var s in _range._shapes) { s._formula = string.IsNullOrEmpty(value) ? null : value; s.FitToText(); s._ws.Touch(); } }
        }

        internal static DrawingObject For(ShapeRange r)
        {
            DrawingObject d;
            if (r.Count != 1) d = new DrawingObjects();
            else
            {
                var s = r._shapes[0];
                switch (s._type)
                {
                    case MsoShapeType.msoTextBox: d = new TextBox(); break;
                    case MsoShapeType.msoPicture: case MsoShapeType.msoLinkedPicture: d = new Picture(); break;
                    case MsoShapeType.msoGroup: d = new GroupObject(); break;
                    case MsoShapeType.msoLine: d = new Line(); break;
                    case MsoShapeType.msoFreeform: d = new Drawing(); break;
                    default: d = s._autoType == MsoAutoShapeType.msoShapeOval ? (DrawingObject)new Oval() : new Rectangle(); break;
                }
            }
            d._range = r;
            return d;
        }
    }

    /// <summary>
    /// These subclasses only tell the kind of drawing apart and add no members of their own.
    /// Excel's objects of these names each carry their own properties and methods.
    /// </summary>
    public class DrawingObjects : DrawingObject { }
    public class Rectangle : DrawingObject { }
    public class Oval : DrawingObject { }
    public class Line : DrawingObject { }
    public class Drawing : DrawingObject { }
    public class GroupObject : DrawingObject { }
    public class Picture : DrawingObject { }
    public class TextBox : DrawingObject { }

    /// <summary>The outline of a shape.</summary>
    public class LineFormat
    {
        private readonly Action _changed;
        private MsoTriState _visible = MsoTriState.msoTrue;
        internal LineFormat(Action changed) { _changed = changed; }
        public MsoTriState Visible { get { return _visible; } set { _visible = value; _changed?.Invoke(); } }
        public float Weight { get; set; } = 0.75f;
    }

    public class TextFrame
    {
        private readonly Shape _shape;
        internal TextFrame(Shape s) { _shape = s; }

        public Characters Characters(object Start = null, object Length = null)
        {
            return new Characters(_shape, XlRef.IsMissing(Start) ? 1 : Convert.ToInt32(Start), XlRef.IsMissing(Length) ? -1 : Convert.ToInt32(Length));
        }

        public bool AutoSize
        {
            get { return _shape._autoSize; }
            set { _shape._autoSize = value; _shape.FitToText(); _shape._ws.Touch(); }
        }

        public MsoTextOrientation Orientation { get { return _shape._orientation; } set { _shape._orientation = value; } }
    }

    /// <summary>A run of a shape's text (Start is 1-based; Length -1 means to the end).</summary>
    public class Characters
    {
        private readonly Shape _shape;
        private readonly int _start, _length;
        internal Characters(Shape s, int start, int length) { _shape = s; _start = Math.Max(1, start); _length = length; }

        public string Text
        {
            get
            {
                string t = _shape.Text ?? "";
                if (_start > t.Length) return "";
                int len = _length < 0 ? t.Length - _start + 1 : Math.Min(_length, t.Length - _start + 1);
                return t.Substring(_start - 1, len);
            }
            set
            {
                string t = _shape.Text ?? "";
                int s = Math.Min(_start, t.Length + 1);
                int len = _length < 0 ? t.Length - s + 1 : Math.Min(_length, t.Length - s + 1);
                _shape.Text = t.Substring(0, s - 1) + (value ?? "") + t.Substring(s - 1 + len);
            }
        }

        public int Count { get { return Text.Length; } }

        /// <summary>The font of the shape's text (the stand-in keeps one font per shape).</summary>
        public Font Font { get { return new Font(FormatAccess.Of(_shape._textFormat, () => _shape._ws.Touch()), _shape._ws.App); } }
    }

    // ================= charts =================
    /// <summary>A chart: a chart sheet of a workbook, or the chart inside a chart shape.</summary>
    public class Chart : ISheet
    {
        internal Workbook _wb;
        internal readonly Shape _shape;    // null for a chart sheet
        internal string _name;
        internal XlSheetVisibility _visible = XlSheetVisibility.xlSheetVisible;
        internal int? _tabColor;
        internal SizeHolder _picture;

        internal class SizeHolder { public float W, H; }

        internal Chart(Workbook wb, Shape shape, string name) { _wb = wb; _shape = shape; _name = name; }

        Workbook ISheet.Book { get { return _wb; } set { _wb = value; } }
        string ISheet.SheetName { get { return _name; } set { _name = value; } }
        XlSheetVisibility ISheet.SheetVisible { get { return _visible; } set { _visible = value; } }

        public Application Application { get { return _wb._app; } }
        public dynamic Parent { get { return _shape != null ? (object)new ChartObject(_shape) : _wb; } }

        public string Name
        {
            get { return _shape != null ? _shape._ws.Name + " " + _shape.Name : _name; }
            set { if (_shape != null) _shape.Name = value; else { _name = value; _wb.Saved = false; _wb._app.ModelChanged(); } }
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
                _visible = value; _wb.Saved = false; _wb._app.ModelChanged();
            }
        }

        public Tab Tab { get { return new Tab(() => _tabColor, v => { _tabColor = v; _wb.Saved = false; }); } }

        public void Activate()
        {
            if (_shape != null) { _shape.Select(); return; }
            if (_visible != XlSheetVisibility.xlSheetVisible) throw XlRef.Error("A hidden sheet cannot be activated.");
            _wb.Activate();
            _wb.ActivateSheet(this);
        }

        public void Select(object Replace = null) { Activate(); }

        public void Delete()
        {
            if (_shape != null) _shape.Delete();
            else _wb.RemoveSheet(this);
        }

        public void Move(object Before = null, object After = null)
        {
            if (_shape != null) return;
            Workbook target = (Before as ISheet)?.Book ?? (After as ISheet)?.Book ?? _wb;
            if (target == _wb)
            {
                // before or after itself: the sheet stays where it is
                if (Before == (object)this || After == (object)this) return;
                _wb._sheets.Remove(this);
                int at = _wb.InsertIndex(Before, After);
                _wb._sheets.Insert(at < 0 ? _wb._sheets.Count : at, this);
                _wb.Saved = false; _wb._app.ModelChanged();
                return;
            }
            _wb.RemoveSheet(this);
            target.InsertSheet(this, Before, After, true);
        }

        float W { get { return _shape != null ? _shape._width : 680; } }
        float H { get { return _shape != null ? _shape._height : 450; } }

        /// <summary>Writes a blank placeholder picture of the chart's size (no renderer in the stand-in).</summary>
        public bool Export(string Filename, object FilterName = null, object Interactive = null)
        {
            string filter = XlRef.IsMissing(FilterName) ? System.IO.Path.GetExtension(Filename).TrimStart('.') : Convert.ToString(FilterName);
            // Instead of drawing the chart as Excel does, this stub saves a blank white bitmap at
            // 4/3 pixel per point. Interactive is ignored, and an unknown filter name falls back
            // to PNG.
            using (var bmp = Pictures.Blank(_picture?.W ?? W, _picture?.H ?? H))
                bmp.Save(Filename, Pictures.FormatFor(filter));
            return true;
        }

        /// <summary>Takes the picture on the stand-in's clipboard (from CopyPicture) into the chart.</summary>
        public void Paste(object Type = null)
        {
            var pic = _wb._app._picture;
            if (pic == null) throw new COMException("Nothing to paste.", unchecked((int)0x800A03EC));
            // Type is ignored, and the chart keeps only the pasted picture's size, scaled by 0.75.
            // Excel places the clipboard content in the chart.
            _picture = new SizeHolder { W = pic.Width * 0.75f, H = pic.Height * 0.75f };
        }

        public void CopyPicture(object Appearance = null, object Format = null, object Size = null) { _wb._app.PutPicture(W, H); }
    }

    public class ChartObjects : IEnumerable
    {
        private readonly Worksheet _ws;
        internal ChartObjects(Worksheet ws) { _ws = ws; }
        List<ChartObject> Items { get { return _ws._shapes.Where(s => s._chart != null).Select(s => new ChartObject(s)).ToList(); } }
        public int Count { get { return Items.Count; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        public ChartObject Item(object Index)
        {
            // A name that matches no chart makes First throw InvalidOperationException, and an
            // index outside the list throws ArgumentOutOfRangeException. Excel raises a
            // COMException in both cases.
            if (Index is string s) return Items.First(c => string.Equals(c.Name, s, StringComparison.OrdinalIgnoreCase));
            return Items[Convert.ToInt32(Index) - 1];
        }
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            return new ChartObject(_ws.Shapes.AddChart(null, Left, Top, Width, Height));
        }
    }

    public class ChartObject
    {
        internal readonly Shape _shape;
        internal ChartObject(Shape s) { _shape = s; }
        public string Name { get { return _shape.Name; } set { _shape.Name = value; } }
        public Chart Chart { get { return _shape._chart; } }
        public bool Visible { get { return _shape._visible; } set { _shape._visible = value; _shape._ws.Touch(); } }
        public double Left { get { return _shape.Left; } set { _shape.Left = (float)value; } }
        public double Top { get { return _shape.Top; } set { _shape.Top = (float)value; } }
        public double Width { get { return _shape.Width; } set { _shape.Width = (float)value; } }
        public double Height { get { return _shape.Height; } set { _shape.Height = (float)value; } }
        public Range TopLeftCell { get { return _shape.TopLeftCell; } }
        public dynamic Delete() { _shape.Delete(); return true; }
        public dynamic Select(object Replace = null) { _shape.Select(Replace); return true; }
        public dynamic CopyPicture(object Appearance = null, object Format = null) { _shape.CopyPicture(); return true; }
    }

    // ================= list objects =================
    public class ListObjects : IEnumerable
    {
        private readonly Worksheet _ws;
        internal ListObjects(Worksheet ws) { _ws = ws; }
        public int Count { get { return _ws._lists.Count; } }
        public IEnumerator GetEnumerator() { return _ws._lists.ToList().GetEnumerator(); }
        public ListObject this[object Index]
        {
            get
            {
                // An unknown table name or an index outside the list gives an
                // InvalidOperationException or an ArgumentOutOfRangeException here. Excel reports
                // these through a COMException.
                if (Index is string s) return _ws._lists.First(l => string.Equals(l.Name, s, StringComparison.OrdinalIgnoreCase));
                return _ws._lists[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>Makes a table of a range (its first row the headers when there are any).</summary>
        public ListObject Add(XlListObjectSourceType SourceType = XlListObjectSourceType.xlSrcRange, object Source = null, object LinkSource = null,
            XlYesNoGuess XlListObjectHasHeaders = XlYesNoGuess.xlGuess, object Destination = null, object TableStyleName = null)
        {
            // SourceType, LinkSource and Destination are ignored in this stub, so only a range
            // source is handled. Excel uses them to make tables from external data sources.
            Range src = Source as Range ?? (_ws.App.Selection as Range);
            if (src == null || src._ws != _ws) throw new COMException("A range of this sheet is needed.", unchecked((int)0x800A03EC));
            var a = src.CurrentRect();
            if (_ws._lists.Any(l => l._rect.Intersects(a))) throw new COMException("A table cannot overlap another table.", unchecked((int)0x800A03EC));
            // xlGuess is treated the same as xlYes here, so the first row always becomes the
            // headers. Excel looks at the data to guess whether a header row is there.
            bool headers = XlListObjectHasHeaders != XlYesNoGuess.xlNo;
            if (!headers)
            {
                _ws.CellRange(a.R1, a.C1, a.R2, a.C2).Insert(XlInsertShiftDirection.xlShiftDown);
                for (int c = a.C1; c <= a.C2; c++) _ws.CellRange(a.R1, c, a.R1, c).SetCell(a.R1, c, "Column" + (c - a.C1 + 1), false, false);
                a = new Rect(a.R1, a.C1, a.R2 + 1, a.C2);
            }
            var lo = new ListObject(_ws, "Table" + (_ws.Workbook._sheets.OfType<Worksheet>().Sum(w => w._lists.Count) + 1), a);
            if (!XlRef.IsMissing(TableStyleName)) lo.TableStyle = Convert.ToString(TableStyleName);
            _ws._lists.Add(lo);
            _ws.Touch();
            return lo;
        }

        public ListObject AddEx(XlListObjectSourceType SourceType = XlListObjectSourceType.xlSrcRange, object Source = null, object LinkSource = null,
            XlYesNoGuess XlListObjectHasHeaders = XlYesNoGuess.xlGuess, object Destination = null, object TableStyleName = null)
        {
            return Add(SourceType, Source, LinkSource, XlListObjectHasHeaders, Destination, TableStyleName);
        }
    }

    public class ListObject
    {
        internal readonly Worksheet _ws;
        internal Rect _rect;
        internal string _style = "TableStyleMedium2";
        internal ListObject(Worksheet ws, string name, Rect rect) { _ws = ws; Name = name; _rect = rect; ShowHeaders = true; }

        public string Name { get; set; }
        internal bool ShowHeaders { get; set; }
        public Range Range { get { return new Range(_ws, new[] { _rect }); } }
        public Range HeaderRowRange { get { return ShowHeaders ? _ws.CellRange(_rect.R1, _rect.C1, _rect.R1, _rect.C2) : null; } }
        public Worksheet Parent { get { return _ws; } }

        /// <summary>The table's style; set it with a TableStyle or a style name.</summary>
        public dynamic TableStyle
        {
            get { return new TableStyle(_style); }
            set { object v = value; _style = v is TableStyle ts ? ts.Name : Convert.ToString(v); _ws.Touch(); }
        }

        public void Delete() { _ws._lists.Remove(this); _ws.CellRange(_rect.R1, _rect.C1, _rect.R2, _rect.C2).Clear(); }
    }

    public class TableStyle
    {
        internal TableStyle(string name) { Name = name; }
        public string Name { get; private set; }
        public string NameLocal { get { return Name; } }
        public override string ToString() { return Name; }
    }

    /// <summary>Blank placeholder pictures (the stand-in draws nothing).</summary>
    internal static class Pictures
    {
        public static System.Drawing.Bitmap Blank(double widthPt, double heightPt)
        {
            int w = Math.Max(1, (int)Math.Round(widthPt / 0.75)), h = Math.Max(1, (int)Math.Round(heightPt / 0.75));
            var bmp = new System.Drawing.Bitmap(w, h);
            using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(System.Drawing.Color.White);
            return bmp;
        }

        public static System.Drawing.Imaging.ImageFormat FormatFor(string filter)
        {
            switch ((filter ?? "").ToLowerInvariant())
            {
                case "jpg": case "jpeg": return System.Drawing.Imaging.ImageFormat.Jpeg;
                case "gif": return System.Drawing.Imaging.ImageFormat.Gif;
                case "bmp": return System.Drawing.Imaging.ImageFormat.Bmp;
                case "tif": case "tiff": return System.Drawing.Imaging.ImageFormat.Tiff;
                default: return System.Drawing.Imaging.ImageFormat.Png;
            }
        }
    }
}
