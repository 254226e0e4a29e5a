// Stand-in for Excel's object model (Excel is the host program and is not available here):
// workbooks, their sheet collections and windows, on the in-memory model. Files are read and
// written in the stand-in's own XML form (see Persist.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks : IEnumerable
    {
        private readonly Application _app;
        internal readonly List<Workbook> _list = new List<Workbook>();
        internal Workbooks(Application app) { _app = app; }

        public Application Application { get { return _app; } }
        public int Count { get { return _list.Count; } }
        public IEnumerator GetEnumerator() { return _list.ToList().GetEnumerator(); }
        internal List<Workbook> ToList() { return _list.ToList(); }

        [System.Runtime.CompilerServices.IndexerName("_Default_")] public Workbook this[object Index] { get { return Get(Index); } }
        public WorkbookIndexer Item { get { return new WorkbookIndexer(Get); } }

        private Workbook Get(object index)
        {
            if (index is string s)
            {
                var wb = Find(s);
                if (wb == null) throw XlRef.Error("No open workbook is named '" + s + "'.");
                return wb;
            }
            int i = Convert.ToInt32(index, CultureInfo.InvariantCulture);
            if (i < 1 || i > _list.Count) throw XlRef.BadIndex();
            return _list[i - 1];
        }

        internal Workbook Find(string name)
        {
            return _list.FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? _list.FirstOrDefault(b => string.Equals(b.FullName, name, StringComparison.OrdinalIgnoreCase))
                ?? _list.FirstOrDefault(b => string.Equals(Path.GetFileNameWithoutExtension(b.Name), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A new workbook with one empty worksheet (or a copy of the template file).</summary>
        public Workbook Add(object Template = null)
        {
            Workbook wb;
            if (Template is string path && File.Exists(path))
            {
                wb = Persist.Load(_app, path);
                wb._fullName = null;
                wb._name = "Book" + _app.NextBookNumber();
            }
            else
            {
                wb = new Workbook(_app, "Book" + _app.NextBookNumber());
                if (Template is XlSheetType t && t == XlSheetType.xlChart) wb.AddChartSheet(null, null);
                else wb.AddWorksheet(null, null);
            }
            Attach(wb);
            return wb;
        }

        internal void Attach(Workbook wb)
        {
            _list.Add(wb);
            wb._windows.Add(new Window(wb));
            wb.Activate();
        }

        /// <summary>Opens a workbook saved by the stand-in (its XML form). An open book of that name is returned as is.</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // Only Filename, ReadOnly and AddToMru take effect here. Password, Format, Delimiter,
            // UpdateLinks and the other arguments are ignored, whereas Excel uses them; for
            // example, Excel needs Password to open a protected file.
            string full = Path.GetFullPath(Filename);
            var open = _list.FirstOrDefault(b => string.Equals(b.FullName, full, StringComparison.OrdinalIgnoreCase));
            if (open != null) { open.Activate(); return open; }
            if (!File.Exists(full)) throw XlRef.Error("'" + Filename + "' could not be found.");
            var wb = Persist.Load(_app, full);
            wb.ReadOnly = XlRef.Bool(ReadOnly, false);
            Attach(wb);
            if (XlRef.Bool(AddToMru, true)) _app.RecentFiles.Add(full);
            return wb;
        }

        public void Close()
        {
            foreach (var wb in _list.ToList()) wb.Close();
        }
    }

    public class WorkbookIndexer
    {
        private readonly Func<object, Workbook> _get;
        internal WorkbookIndexer(Func<object, Workbook> get) { _get = get; }
        public Workbook this[object Index] { get { return _get(Index); } }
    }

    /// <summary>Something that sits in a workbook's Sheets: a worksheet or a chart sheet.</summary>
    internal interface ISheet
    {
        Workbook Book { get; set; }
        string SheetName { get; set; }
        XlSheetVisibility SheetVisible { get; set; }
    }

    public class _Workbook
    {
        internal _Workbook() { }
    }

    public class Workbook : _Workbook
    {
        internal readonly Application _app;
        internal string _name;
        internal string _fullName;   // null until saved or opened
        internal readonly List<object> _sheets = new List<object>();
        internal object _activeSheet;
        internal readonly List<Window> _windows = new List<Window>();
        internal readonly List<Name> _names = new List<Name>();
        internal readonly List<Style> _styles = new List<Style>();
        internal bool _closed;
        internal object _pendingActive;
        internal char? _textSeparator;     // set when the book was last saved as CSV / text   // the sheet to show when an opened book is first activated

        internal Workbook(Application app, string name)
        {
            _app = app; _name = name;
            foreach (var s in Style.BuiltInNames) _styles.Add(new Style(this, s, true));
            Saved = true;
        }

        public Application Application { get { return _app; } }
        public dynamic Parent { get { return _app; } }
        public string Name { get { return _name; } }
        public string FullName { get { return _fullName ?? _name; } }
        public string Path { get { return _fullName == null ? "" : System.IO.Path.GetDirectoryName(_fullName); } }
        public bool Saved { get; set; }
        public bool ReadOnly { get; internal set; }
        /// <summary>
        /// This stub always returns false, whereas Excel returns true for a workbook that is shared
        /// for multi-user editing.
        /// </summary>
        public bool MultiUserEditing { get { return false; } }

        public Sheets Sheets { get { return new Sheets(this, null); } }
        public Sheets Worksheets { get { return new Sheets(this, typeof(Worksheet)); } }
        public Sheets Charts { get { return new Sheets(this, typeof(Chart)); } }
        public Names Names { get { return new Names(this, null); } }
        public Styles Styles { get { return new Styles(this); } }
        public Windows Windows { get { return new Windows(_windows, this); } }

        public dynamic ActiveSheet { get { return _activeSheet; } }

        internal object FindSheet(string name)
        {
            return _sheets.FirstOrDefault(s => string.Equals(((ISheet)s).SheetName, name, StringComparison.OrdinalIgnoreCase));
        }

        internal string UniqueSheetName(string stem)
        {
            for (int i = 1; ; i++)
            {
                string n = stem + i;
                if (FindSheet(n) == null) return n;
            }
        }

        internal int InsertIndex(object Before, object After)
        {
            if (Before is ISheet b && b.Book == this) return _sheets.IndexOf(b);
            if (After is ISheet a && a.Book == this) return _sheets.IndexOf(a) + 1;
            return -1;
        }

        internal Worksheet AddWorksheet(object Before, object After)
        {
            var ws = new Worksheet(this, UniqueSheetName("Sheet"));
            InsertSheet(ws, Before, After, true);
            return ws;
        }

        internal Chart AddChartSheet(object Before, object After)
        {
            var ch = new Chart(this, null, UniqueSheetName("Chart"));
            InsertSheet(ch, Before, After, true);
            return ch;
        }

        internal void InsertSheet(object sheet, object Before, object After, bool activate)
        {
            int at = InsertIndex(Before, After);
            if (at < 0) at = (XlRef.IsMissing(Before) && XlRef.IsMissing(After)) ? (_activeSheet != null ? _sheets.IndexOf(_activeSheet) : _sheets.Count) : _sheets.Count;
            if (at < 0) at = 0;
            ((ISheet)sheet).Book = this;
            _sheets.Insert(Math.Min(at, _sheets.Count), sheet);
            Saved = false;
            if (activate) ActivateSheet(sheet);
            _app.ModelChanged();
        }

        internal void RemoveSheet(object sheet)
        {
            int i = _sheets.IndexOf(sheet);
            if (i < 0) return;
            // The only check is that the book keeps at least one sheet. Deleting the last visible
            // sheet while hidden sheets remain therefore succeeds in this stub, whereas Excel
            // refuses it.
            if (_sheets.Count <= 1)
                throw XlRef.Error("A workbook must contain at least one visible sheet.");
            _sheets.RemoveAt(i);
            _names.RemoveAll(n => n._sheet == sheet);
            Saved = false;
            if (_activeSheet == sheet)
            {
                var next = _sheets.Skip(Math.Max(0, i - 1)).Concat(_sheets).FirstOrDefault(s => ((ISheet)s).SheetVisible == XlSheetVisibility.xlSheetVisible);
                _activeSheet = null;
                if (next != null) ActivateSheet(next);
            }
            _app.ModelChanged();
        }

        internal void ActivateSheet(object sheet)
        {
            if (_app._activeWorkbook != this) Activate();
            if (_activeSheet == sheet) return;
            _activeSheet = sheet;
            if (sheet is Worksheet ws)
            {
                if (ws._selection == null) ws._selection = ws.CellRange(1, 1, 1, 1);
                if (ws._activeCell == null) ws._activeCell = ws.CellRange(1, 1, 1, 1);
            }
            if (sheet is Worksheet w2) _app.SetSelection(w2._selection, w2._activeCell);
            _app.ModelChanged();
        }

        public void Activate()
        {
            if (_app._activeWorkbook == this) return;
            _app._activeWorkbook = this;
            if (_activeSheet == null && _sheets.Count > 0) ActivateSheet(_pendingActive ?? _sheets[0]);
            _pendingActive = null;
            _app.ModelChanged();
        }

        public void Save()
        {
            if (_fullName == null)
            {
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (string.IsNullOrEmpty(dir)) dir = Directory.GetCurrentDirectory();
                _fullName = System.IO.Path.Combine(dir, _name + ".xlsx");
                _name = System.IO.Path.GetFileName(_fullName);
            }
            if (_textSeparator.HasValue) Persist.SaveText(_activeSheet as Worksheet, _fullName, _textSeparator.Value);
            else Persist.Save(this, _fullName);
            Saved = true;
        }

        /// <summary>Saves the book under a new name (in the stand-in's XML form; xlCSV/xlTextMSDOS write the active sheet as text).</summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode,
            // ConflictResolution, TextCodepage, TextVisualLayout and Local are ignored here. Excel
            // applies them; for example, Password sets an open password on the saved file.
            string path = XlRef.IsMissing(Filename) ? FullName : System.IO.Path.GetFullPath(Convert.ToString(Filename, CultureInfo.InvariantCulture));
            int fmt = XlRef.IsMissing(FileFormat) ? (_textSeparator == ',' ? (int)XlFileFormat.xlCSV : _textSeparator == '\t' ? (int)XlFileFormat.xlTextMSDOS : (int)XlFileFormat.xlOpenXMLWorkbook)
                : Convert.ToInt32(FileFormat, CultureInfo.InvariantCulture);
            bool text = fmt == (int)XlFileFormat.xlCSV || fmt == (int)XlFileFormat.xlTextMSDOS;
            // like Excel, a name without an extension gets the one of the format
            if (System.IO.Path.GetExtension(path).Length == 0)
                path += fmt == (int)XlFileFormat.xlCSV ? ".csv" : fmt == (int)XlFileFormat.xlTextMSDOS ? ".txt" : ".xlsx";
            _textSeparator = text ? (fmt == (int)XlFileFormat.xlCSV ? ',' : '\t') : (char?)null;
            if (text) Persist.SaveText(_activeSheet as Worksheet, path, _textSeparator.Value);
            else Persist.Save(this, path);
            _fullName = path;
            _name = System.IO.Path.GetFileName(path);
            Saved = true;
            if (XlRef.Bool(AddToMru, false)) _app.RecentFiles.Add(path);
            _app.ModelChanged();
        }

        public void SaveCopyAs(object Filename = null)
        {
            Persist.Save(this, System.IO.Path.GetFullPath(Convert.ToString(Filename, CultureInfo.InvariantCulture)));
        }

        /// <summary>Closes the book, saving it first when SaveChanges is true (to Filename when given).</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (_closed) return;
            // A missing SaveChanges counts as false, so a changed book closes unsaved without
            // asking. Excel, with alerts on, asks the user whether to save.
            if (XlRef.Bool(SaveChanges, false))
            {
                if (!XlRef.IsMissing(Filename)) SaveAs(Filename);
                else Save();
            }
            CloseNoSave();
        }

        internal void CloseNoSave()
        {
            _closed = true;
            _app.Workbooks._list.Remove(this);
            if (_app._activeWorkbook == this)
            {
                _app._activeWorkbook = null;
                var next = _app.Workbooks._list.LastOrDefault();
                if (next != null) next.Activate();
                else _app.SetSelection(null, null);
            }
            if (_app._clipboard != null && _app._clipboard.Worksheet.Workbook == this) _app._clipboard = null;
            _app.ModelChanged();
        }

    }

    /// <summary>A workbook's sheets (all of them, or only worksheets / only chart sheets).</summary>
    public class Sheets : IEnumerable
    {
        private readonly Workbook _wb;
        private readonly Type _only;
        internal Sheets(Workbook wb, Type only) { _wb = wb; _only = only; }

        private List<object> Items { get { return _only == null ? _wb._sheets.ToList() : _wb._sheets.Where(s => _only.IsInstanceOfType(s)).ToList(); } }

        public Application Application { get { return _wb._app; } }
        public dynamic Parent { get { return _wb; } }
        public int Count { get { return Items.Count; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        [System.Runtime.CompilerServices.IndexerName("_Default_")] public dynamic this[object Index] { get { return Get(Index); } }
        public dynamic get_Item(object Index) { return Get(Index); }

        private object Get(object index)
        {
            if (index is string s)
            {
                var sh = Items.FirstOrDefault(x => string.Equals(((ISheet)x).SheetName, s, StringComparison.OrdinalIgnoreCase));
                if (sh == null) throw XlRef.Error("No sheet is named '" + s + "'.");
                return sh;
            }
            int i = Convert.ToInt32(index, CultureInfo.InvariantCulture);
            var items = Items;
            if (i < 1 || i > items.Count) throw XlRef.BadIndex();
            return items[i - 1];
        }

        /// <summary>Adds Count new sheets (worksheets unless Type is xlChart) before or after a sheet; returns the last one added.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int n = XlRef.IsMissing(Count) ? 1 : Convert.ToInt32(Count, CultureInfo.InvariantCulture);
            bool chart = (!XlRef.IsMissing(Type) && Convert.ToInt32(Type, CultureInfo.InvariantCulture) == (int)XlSheetType.xlChart) || _only == typeof(Chart);
            object last = null;
            for (int i = 0; i < n; i++)
            {
                object at = last != null ? last : After;
                last = chart ? (object)_wb.AddChartSheet(last != null ? null : Before, at) : _wb.AddWorksheet(last != null ? null : Before, at);
            }
            return last;
        }
    }

    public class Windows : IEnumerable
    {
        private readonly List<Window> _list;
        private readonly Workbook _active;
        internal Windows(List<Window> list, Workbook active) { _list = list; _active = active; }
        public int Count { get { return _list.Count; } }
        public Window this[object Index]
        {
            get
            {
                if (Index is string s) return _list.First(w => w.Caption == s);
                return _list[Convert.ToInt32(Index) - 1];
            }
        }
        public IEnumerator GetEnumerator() { return _list.ToList().GetEnumerator(); }

        /// <summary>Puts the active window and the named book's window side by side.</summary>
        public bool CompareSideBySideWith(object WindowName)
        {
            var app = _active?._app;
            if (app == null) return false;
            string n = Convert.ToString(WindowName);
            var other = app.Workbooks.Find(n);
            if (other == null) throw XlRef.Error("No window is named '" + n + "'.");
            var mine = app.ActiveWorkbook;
            foreach (var w in mine._windows.Concat(other._windows)) w._sideBySide = true;
            _sideBySidePartner = other;
            return true;
        }
        private static Workbook _sideBySidePartner;

        public bool SyncScrollingSideBySide { get; set; }

        /// <summary>
        /// This stub moves no window and only reports whether a side-by-side partner is set,
        /// whereas Excel puts the two compared windows back side by side.
        /// </summary>
        public bool ResetPositionsSideBySide() { return _sideBySidePartner != null; }

        public bool BreakSideBySide()
        {
            foreach (var w in _list) w._sideBySide = false;
            if (_sideBySidePartner != null) foreach (var w in _sideBySidePartner._windows) w._sideBySide = false;
            _sideBySidePartner = null;
            return true;
        }
    }

    public class Window
    {
        private readonly Workbook _wb;
        internal bool _sideBySide;
        internal Window(Workbook wb) { _wb = wb; Visible = true; }
        internal string Caption { get { return _wb.Name; } }
        public bool Visible { get; set; }
    }
}
