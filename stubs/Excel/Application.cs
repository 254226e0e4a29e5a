// Stand-in for Excel's object model (Excel is the host program and is not available here):
// the Application. It holds the open workbooks of an in-memory model, the selection, the
// settings the add-in reads and writes, the events it raises, and the small window
// (HostForm) that shows the active sheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);

    public class _Application
    {
        internal _Application()
        {
            _workbooks = new Workbooks((Application)this);
            ScreenUpdating = true; EnableEvents = true; DisplayAlerts = true; Interactive = true;
            DisplayStatusBar = true;
            Calculation = XlCalculation.xlCalculationAutomatic;
            // Excel's UserName is the user name set in Office's options; this stub starts from the
            // Windows login name of the current process instead.
            UserName = Environment.UserName;
            StandardFont = "Calibri"; StandardFontSize = 11;
        }

        private readonly Workbooks _workbooks;
        private object _selection;
        internal Range _clipboard;          // what Copy put on the clipboard
        private int _bookCounter;

        // ---- events ----
        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        internal void RaiseSelectionChange(object sh, Range target)
        {
            if (EnableEvents) SheetSelectionChange?.Invoke(sh, target);
        }
        /// <summary>Something in a sheet changed: the window shows it.</summary>
        internal void RaiseSheetChange(object sh, Range target)
        {
            // Excel raises its SheetChange event for the changed range here, subject to
            // EnableEvents; this stub has no such event and only schedules a redraw of the host
            // window, so sh and target go unused.
            ModelChanged();
        }

        internal int NextBookNumber() { return ++_bookCounter; }

        // ---- workbooks, sheets, selection ----
        public Workbooks Workbooks { get { return _workbooks; } }

        internal Workbook _activeWorkbook;
        public Workbook ActiveWorkbook { get { return _activeWorkbook; } }

        public dynamic ActiveSheet { get { return _activeWorkbook == null ? null : (object)_activeWorkbook.ActiveSheet; } }

        public Range ActiveCell
        {
            get
            {
                var ws = _activeWorkbook?._activeSheet as Worksheet;
                return ws?._activeCell;
            }
        }

        public dynamic Selection
        {
            get
            {
                if (_selection is Range r && r.Worksheet != null && !r.Worksheet._deleted && r.Worksheet == (object)ActiveSheet) return r;
                if (_selection is DrawingObject d && d._range._ws == (object)ActiveSheet && !d._range._ws._deleted) return d;
                var ws = _activeWorkbook?._activeSheet as Worksheet;
                return ws?._selection;
            }
        }

        /// <summary>Sets what is selected (a range or shapes) and tells those listening.</summary>
        internal void SetSelection(object sel, Range activeCell)
        {
            _selection = sel;
            if (sel is Range r)
            {
                r.Worksheet._selection = r;
                r.Worksheet._activeCell = activeCell ?? r.CellAt(1, 1);
                RaiseSelectionChange(r.Worksheet, r);
            }
            ModelChanged();
        }

        public Window ActiveWindow { get { return _activeWorkbook?.Windows[1]; } }

        public Windows Windows
        {
            get
            {
                var list = new List<Window>();
                foreach (Workbook wb in _workbooks) list.AddRange(wb._windows);
                return new Windows(list, _activeWorkbook);
            }
        }

        public Range this[object Cell1, object Cell2 = null] { get { return get_Range(Cell1, Cell2); } }

        public RangeIndexer Range { get { return new RangeIndexer(get_Range); } }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var ws = ActiveSheet as Worksheet;
            return Microsoft.Office.Interop.Excel.Range.Resolve((Application)this, ws, Cell1, Cell2);
        }

        /// <summary>Finds a worksheet by book and sheet name (book may be a file name or a full path).</summary>
        internal Worksheet FindSheet(string book, string sheet, Worksheet dflt)
        {
            Workbook wb = dflt?.Workbook ?? _activeWorkbook;
            if (book != null)
            {
                wb = _workbooks.Find(book);
                if (wb == null) throw XlRef.Error("No open workbook is named '" + book + "'.");
            }
            if (sheet == null) return dflt ?? (wb?._activeSheet as Worksheet);
            var s = wb?.FindSheet(sheet) as Worksheet;
            if (s == null) throw XlRef.Error("No worksheet is named '" + sheet + "'.");
            return s;
        }

        public Range Union(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            var all = new List<Range> { Arg1, Arg2 };
            foreach (var a in new[] { Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30 }) if (a is Range r) all.Add(r);
            var ws = Arg1.Worksheet;
            if (all.Any(r => r.Worksheet != ws)) throw XlRef.Error("Union of ranges on different sheets.");
            return new Range(ws, all.SelectMany(r => r._areas));
        }

        public Range Intersect(Range Arg1, Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            var all = new List<Range> { Arg1, Arg2 };
            foreach (var a in new[] { Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30 }) if (a is Range r) all.Add(r);
            var ws = Arg1.Worksheet;
            if (all.Any(r => r.Worksheet != ws)) throw XlRef.Error("Intersect of ranges on different sheets.");
            List<Rect> cur = new List<Rect>(Arg1._areas);
            foreach (var r in all.Skip(1))
            {
                var next = new List<Rect>();
                foreach (var a in cur) foreach (var b in r._areas) { var x = a.Intersect(b); if (x.HasValue) next.Add(x.Value); }
                cur = next;
            }
            return cur.Count == 0 ? null : new Range(ws, cur);
        }

        // ---- settings ----
        private bool _screenUpdating;
        /// <summary>While false the window is not redrawn; turning it back on shows the changes made meanwhile.</summary>
        public bool ScreenUpdating
        {
            get { return _screenUpdating; }
            set { bool was = _screenUpdating; _screenUpdating = value; if (value && !was) ModelChanged(); }
        }
        public bool EnableEvents { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool Interactive { get; set; }
        public bool DisplayStatusBar { get; set; }
        public bool DisplayFullScreen { get; set; }
        public XlCalculation Calculation { get; set; }
        public string UserName { get; set; }
        public string StandardFont { get; set; }
        public double StandardFontSize { get; set; }
        /// <summary>
        /// Fixed at 16.0 in this stub, whereas Excel reports the version of the program that is
        /// running.
        /// </summary>
        public string Version { get { return "16.0"; } }
        /// <summary>
        /// In Excel, DecimalSeparator and ThousandsSeparator can also be set and then apply when
        /// UseSystemSeparators is false; here they are read-only and always follow the current
        /// culture's number format.
        /// </summary>
        public string DecimalSeparator { get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; } }
        public string ThousandsSeparator { get { return CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator; } }

        /// <summary>Copy mode: false/0 when nothing is on the clipboard, else xlCopy or xlCut. Setting false empties it.</summary>
        public dynamic CutCopyMode
        {
            // This stub reports xlCopy whenever a range is on the clipboard, even after a cut,
            // where Excel reports xlCut; setting a true or non-zero value is ignored.
            get { return _clipboard == null ? (object)false : XlCutCopyMode.xlCopy; }
            set { object v = value; if (v is bool b ? !b : Convert.ToInt32(v) == 0) _clipboard = null; }
        }

        private ErrorCheckingOptions _errorChecking;
        public ErrorCheckingOptions ErrorCheckingOptions { get { return _errorChecking ?? (_errorChecking = new ErrorCheckingOptions()); } }

        public LanguageSettings LanguageSettings { get { return new LanguageSettings(); } }

        public CommandBars CommandBars
        {
            get
            {
                // Excel has many command bars; this stub offers only one, named Ribbon, whose
                // height is the sum of the heights of the host window's visible top-docked
                // controls, or 0 when that window is absent.
                return new CommandBars(new[] { new CommandBar("Ribbon", () => HostFormRibbonHeight()) });
            }
        }

        private RecentFiles _recent;
        public RecentFiles RecentFiles { get { return _recent ?? (_recent = new RecentFiles()); } }

        private WorksheetFunction _wsf;
        public WorksheetFunction WorksheetFunction { get { return _wsf ?? (_wsf = new WorksheetFunction()); } }

        /// <summary>Closes every workbook (without saving) and the window.</summary>
        public void Quit()
        {
            // Unlike Excel, which asks about unsaved workbooks unless DisplayAlerts is false, this
            // stub drops the changes of every workbook without asking.
            foreach (var wb in _workbooks.ToList()) wb.CloseNoSave();
            if (_hostForm != null && !_hostForm.IsDisposed) _hostForm.Close();
        }

        // ---- the stand-in's window ----
        internal HostWindow _hostForm;

        /// <summary>Stand-in only: the window that shows the active sheet (created on first use).</summary>
        public System.Windows.Forms.Form HostForm
        {
            get
            {
                if (_hostForm == null || _hostForm.IsDisposed) _hostForm = new HostWindow((Application)this);
                return _hostForm;
            }
        }

        /// <summary>Stand-in only: shows the model's current state in the window.</summary>
        public void RefreshHostForm()
        {
            if (_hostForm != null && !_hostForm.IsDisposed) _hostForm.RefreshFromModel();
        }

        internal void ModelChanged()
        {
            if (_hostForm != null && !_hostForm.IsDisposed && ScreenUpdating) _hostForm.ScheduleRefresh();
        }

        int HostFormRibbonHeight()
        {
            if (_hostForm == null || _hostForm.IsDisposed) return 0;
            int h = 0;
            foreach (System.Windows.Forms.Control c in _hostForm.Controls)
                if (c.Dock == System.Windows.Forms.DockStyle.Top && c.Visible) h += c.Height;
            return h;
        }

        public int Hwnd { get { return unchecked((int)HostForm.Handle.ToInt64()); } }

        // ---- pictures ----
        internal System.Drawing.Bitmap _picture;

        /// <summary>Puts a blank picture of the given size (points) on the clipboard: the stand-in has no renderer.</summary>
        internal void PutPicture(double widthPt, double heightPt)
        {
            _picture?.Dispose();
            _picture = Pictures.Blank(widthPt, heightPt);
            try { System.Windows.Forms.Clipboard.SetImage(_picture); }
            catch (Exception) { /* no clipboard (headless): the picture stays with the stand-in for Chart.Paste */ }
        }

        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Application() { }
    }

    /// <summary>A named indexed property that returns a range (Application.Range, Worksheet.Range).</summary>
    public class RangeIndexer
    {
        private readonly Func<object, object, Range> _get;
        internal RangeIndexer(Func<object, object, Range> get) { _get = get; }
        public Range this[object Cell1, object Cell2 = null] { get { return _get(Cell1, Cell2); } }
    }

    /// <summary>Excel's error-checking settings: which kinds of error the checks look for (all on, as in a new Excel).</summary>
    public class ErrorCheckingOptions
    {
        internal ErrorCheckingOptions() { }
        public bool EvaluateToError { get; set; } = true;
        public bool NumberAsText { get; set; } = true;
        public bool UnlockedFormulaCells { get; set; } = true;
    }

    /// <summary>The languages of the host: the user interface's is the current UI culture's.</summary>
    public class LanguageSettings
    {
        public int this[MsoAppLanguageID Id]
        {
            get
            {
                var c = Id == MsoAppLanguageID.msoLanguageIDUI || Id == MsoAppLanguageID.msoLanguageIDHelp
                    ? CultureInfo.CurrentUICulture : CultureInfo.CurrentCulture;
                return c.LCID == 127 ? 1033 : c.LCID;
            }
        }
    }

    /// <summary>The files opened or saved lately, newest first.</summary>
    public class RecentFiles
    {
        internal readonly List<RecentFile> _items = new List<RecentFile>();
        internal RecentFiles() { }
        public RecentFile Add(string Name)
        {
            _items.RemoveAll(f => string.Equals(f.Path, Name, StringComparison.OrdinalIgnoreCase));
            var rf = new RecentFile(Name);
            _items.Insert(0, rf);
            while (_items.Count > 50) _items.RemoveAt(_items.Count - 1);
            return rf;
        }
    }

    public class RecentFile
    {
        internal RecentFile(string path) { Path = path; }
        public string Path { get; private set; }
    }
}
