// Stand-in for Excel's object model (Excel is the host program and is not available here):
// the stand-in's own window. It shows the active sheet of the in-memory workbook in a grid with
// sheet tabs below; selecting cells sets Application.Selection (raising SheetSelectionChange),
// editing a cell sets its value, and changes made through the object model are shown again.
// Its top and right are left free for the add-in's ribbon and task panes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    internal class HostWindow : Form
    {
        private readonly Application _app;
        private readonly Panel _sheetArea;
        private readonly DataGridView _grid;
        private readonly TabControl _tabs;
        private readonly System.Windows.Forms.TextBox _formulaBar;
        private readonly Label _nameBox;
        private readonly Timer _timer;
        private bool _refreshing, _dirty;
        private Worksheet _shown;
        private const int MinRows = 100, MinCols = 26;

        public HostWindow(Application app)
        {
            _app = app;
            Text = "Workbook";
            Size = new Size(1100, 720);
            StartPosition = FormStartPosition.CenterScreen;
            // made now: made later (when a task pane's list first asks for it) it rebinds the grid, which moves the selection to A1
            BindingContext = new BindingContext();

            _sheetArea = new Panel { Dock = DockStyle.Fill, Name = "pnlSheet" };

            var bar = new Panel { Dock = DockStyle.Top, Height = 24, Name = "pnlFormulaBar" };
            _nameBox = new Label { Dock = DockStyle.Left, Width = 90, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle, Name = "lblNameBox" };
            _formulaBar = new System.Windows.Forms.TextBox { Dock = DockStyle.Fill, Name = "txtFormulaBar" };
            _formulaBar.KeyDown += FormulaBarKeyDown;
            bar.Controls.Add(_formulaBar);
            bar.Controls.Add(_nameBox);

            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                Name = "dgvSheet",
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 60,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                VirtualMode = true,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            _grid.CellValueNeeded += GridCellValueNeeded;
            _grid.CellValuePushed += GridCellValuePushed;
            _grid.SelectionChanged += GridSelectionChanged;
            _grid.CellBeginEdit += (s, e) => { };
            _grid.CellFormatting += GridCellFormatting;
            _grid.Scroll += (s, e) => GrowIfNeeded();

            _tabs = new TabControl { Dock = DockStyle.Bottom, Height = 26, Alignment = TabAlignment.Bottom, Name = "tabSheets" };
            _tabs.SelectedIndexChanged += TabChanged;

            _sheetArea.Controls.Add(_grid);
            _sheetArea.Controls.Add(bar);
            _sheetArea.Controls.Add(_tabs);
            Controls.Add(_sheetArea);

            _timer = new Timer { Interval = 50 };
            _timer.Tick += (s, e) => { _timer.Stop(); if (_dirty) RefreshFromModel(); };

            RefreshFromModel();
        }

        /// <summary>The grid (for the start program and tests).</summary>
        internal DataGridView Grid { get { return _grid; } }

        internal void ScheduleRefresh()
        {
            _dirty = true;
            if (IsDisposed) return;
            if (!IsHandleCreated) { RefreshFromModel(); return; }
            if (InvokeRequired) { BeginInvoke((Action)ScheduleRefresh); return; }
            if (_refreshing) return;
            _timer.Stop(); _timer.Start();
        }

        /// <summary>Shows the active sheet and its selection as the model has them now.</summary>
        internal void RefreshFromModel()
        {
            if (IsDisposed) return;
            if (IsHandleCreated && InvokeRequired) { Invoke((Action)RefreshFromModel); return; }
            _dirty = false;
            _refreshing = true;
            try
            {
                var wb = _app.ActiveWorkbook;
                Text = wb == null ? "Workbook" : wb.Name;
                // tabs
                var visible = wb == null ? new List<object>() : wb._sheets.Where(s => ((ISheet)s).SheetVisible == XlSheetVisibility.xlSheetVisible).ToList();
                bool same = _tabs.TabPages.Count == visible.Count && visible.Select((s, i) => _tabs.TabPages[i].Tag == s && _tabs.TabPages[i].Text == ((ISheet)s).SheetName).All(x => x);
                if (!same)
                {
                    _tabs.TabPages.Clear();
                    foreach (var s in visible) _tabs.TabPages.Add(new TabPage(((ISheet)s).SheetName) { Tag = s });
                }
                int at = wb == null ? -1 : visible.IndexOf(wb._activeSheet);
                if (at >= 0 && _tabs.SelectedIndex != at) _tabs.SelectedIndex = at;

                var ws = wb?._activeSheet as Worksheet;
                _grid.Enabled = ws != null;
                if (ws != _shown) { _shown = ws; _grid.RowCount = 0; _grid.ColumnCount = 0; }
                if (ws == null) { _nameBox.Text = ""; _formulaBar.Text = ""; return; }
                var used = ws.UsedRect();
                int rows = Math.Max(MinRows, (used?.R2 ?? 0) + 20), cols = Math.Max(MinCols, (used?.C2 ?? 0) + 5);
                if (ws._selection != null) { rows = Math.Max(rows, Math.Min(XlRef.MaxRows, ws._selection.First.R1 + 20)); cols = Math.Max(cols, Math.Min(XlRef.MaxCols, ws._selection.First.C1 + 5)); }
                // The grid stops at 100000 rows and 2000 columns, however far the used range or
                // the selection reaches, while an Excel sheet has 1,048,576 rows and 16,384
                // columns, so cells beyond these limits cannot be shown or selected here.
                rows = Math.Min(rows, 100000); cols = Math.Min(cols, 2000);
                SetSize(rows, cols, ws);
                _grid.Invalidate();
                ShowSelection(ws);
            }
            finally { _refreshing = false; }
        }

        void SetSize(int rows, int cols, Worksheet ws)
        {
            if (_grid.ColumnCount < cols)
            {
                for (int c = _grid.ColumnCount + 1; c <= cols; c++)
                {
                    var col = new DataGridViewTextBoxColumn { HeaderText = XlRef.ColLetters(c), Name = "col" + XlRef.ColLetters(c), SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = 1 };
                    _grid.Columns.Add(col);
                }
            }
            if (_grid.RowCount < rows) _grid.RowCount = rows;
            for (int c = 1; c <= _grid.ColumnCount; c++)
            {
                var col = _grid.Columns[c - 1];
                double w = ws.ColWidthOf(c);
                col.Visible = w > 0;
                if (w > 0) col.Width = Math.Max(20, (int)(w * 7 + 5));
            }
            // Row headers, heights and hidden rows are applied only to the first 2000 rows, so a
            // row hidden further down still shows here, unlike Excel, which hides it wherever it
            // is.
            for (int r = 1; r <= Math.Min(_grid.RowCount, 2000); r++)
            {
                var row = _grid.Rows[r - 1];
                if (row.HeaderCell.Value as string != r.ToString()) row.HeaderCell.Value = r.ToString();
                double h = ws.RowHeightOf(r);
                bool vis = h > 0;
                // A zero-height row that holds the grid's current cell stays visible here, whereas
                // Excel hides a hidden row whether or not it holds the active cell.
                if (row.Visible != vis && !(r - 1 == _grid.CurrentCell?.RowIndex && !vis)) row.Visible = vis;
                if (vis) row.Height = Math.Max(18, (int)(h / 0.75));
            }
        }

        void GrowIfNeeded()
        {
            if (_shown == null) return;
            if (_grid.FirstDisplayedScrollingRowIndex + 60 > _grid.RowCount && _grid.RowCount < 100000) _grid.RowCount = Math.Min(100000, _grid.RowCount + 100);
        }

        void ShowSelection(Worksheet ws)
        {
            var sel = ws._selection;
            var act = ws._activeCell ?? sel;
            if (sel == null) return;
            _grid.ClearSelection();
            if (act != null && act.Row <= _grid.RowCount && act.Column <= _grid.ColumnCount && _grid.Columns[act.Column - 1].Visible && _grid.Rows[act.Row - 1].Visible)
                _grid.CurrentCell = _grid[act.Column - 1, act.Row - 1];
            foreach (var a in sel._areas)
                for (int r = a.R1; r <= Math.Min(a.R2, _grid.RowCount); r++)
                    for (int c = a.C1; c <= Math.Min(a.C2, _grid.ColumnCount); c++)
                        if (_grid.Rows[r - 1].Visible && _grid.Columns[c - 1].Visible) _grid[c - 1, r - 1].Selected = true;
            _nameBox.Text = act != null ? XlRef.CellA1(act.Row, act.Column, false, false) : "";
            _formulaBar.Text = act != null ? Convert.ToString(act.CellFormulaText()) : "";
        }

        void GridCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (_shown == null) return;
            e.Value = _shown.CellRange(e.RowIndex + 1, e.ColumnIndex + 1, e.RowIndex + 1, e.ColumnIndex + 1).CellText(e.RowIndex + 1, e.ColumnIndex + 1);
        }

        void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_shown == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var f = _shown.GetCell(e.RowIndex + 1, e.ColumnIndex + 1)?.Format;
            if (f == null) return;
            if (f.InteriorColor.HasValue) e.CellStyle.BackColor = ToColor(f.InteriorColor.Value);
            if (!f.FontColorAuto) e.CellStyle.ForeColor = ToColor(f.FontColor);
            // Only fill colour, font colour, bold, italic and centre or right alignment are drawn.
            // Excel also shows borders, underline, and font size and name, which this window
            // ignores.
            if (f.Bold || f.Italic)
                e.CellStyle.Font = new System.Drawing.Font(_grid.Font, (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0));
            if (f.HAlign == (int)XlHAlign.xlHAlignCenter || f.HAlign == (int)XlHAlign.xlHAlignCenterAcrossSelection) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (f.HAlign == (int)XlHAlign.xlHAlignRight) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        static Color ToColor(int excel) { return Color.FromArgb(excel & 0xFF, (excel >> 8) & 0xFF, (excel >> 16) & 0xFF); }

        void GridCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (_shown == null || _refreshing) return;
            var cell = _shown.CellRange(e.RowIndex + 1, e.ColumnIndex + 1, e.RowIndex + 1, e.ColumnIndex + 1);
            try { cell.Value2 = e.Value == null ? null : Convert.ToString(e.Value); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        void FormulaBarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || _shown == null || _shown._activeCell == null) return;
            e.SuppressKeyPress = true;
            try { _shown._activeCell.Formula = _formulaBar.Text; }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        void GridSelectionChanged(object sender, EventArgs e)
        {
            if (_refreshing || _shown == null) return;
            var cells = _grid.SelectedCells.Cast<DataGridViewCell>().Select(c => new Rect(c.RowIndex + 1, c.ColumnIndex + 1, c.RowIndex + 1, c.ColumnIndex + 1)).ToList();
            if (cells.Count == 0) return;
            var cur = _grid.CurrentCell;
            var sel = new Range(_shown, Range.Compact(cells));
            var act = cur != null ? _shown.CellRange(cur.RowIndex + 1, cur.ColumnIndex + 1, cur.RowIndex + 1, cur.ColumnIndex + 1) : sel.CellAt(1, 1);
            _refreshing = true;
            try
            {
                _app.SetSelection(sel, act);
                _nameBox.Text = XlRef.CellA1(act.Row, act.Column, false, false);
                _formulaBar.Text = Convert.ToString(act.CellFormulaText());
            }
            finally { _refreshing = false; }
        }

        void TabChanged(object sender, EventArgs e)
        {
            if (_refreshing || _tabs.SelectedTab == null) return;
            var sheet = _tabs.SelectedTab.Tag;
            if (sheet is Worksheet ws) ws.Activate();
            else if (sheet is Chart ch) ch.Activate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _timer.Stop();
            base.OnFormClosed(e);
        }
    }
}
