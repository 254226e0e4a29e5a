/*
 * Shows a caller-supplied list of shape text entries in a grid, where the user ticks entries,
 * edits text, reorders rows by sorting or dragging, and picks an output cell. The grid is the
 * working copy: UpdateEntriesFromDGV copies ticks and text back into the list before every sort
 * and whenever Entries is read. Each sort reorders the list in place, and FillGrid then rebuilds
 * all rows from it. The range button raises FormHidden and hides the form without closing it, so
 * ParsedRangeOutput can be set again afterwards. OK reads the output address typed in the box and
 * closes only when it is valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valsavo
{
	public class frmExtractText : Form
	{
		
		#region Instance Variables

		/// <summary>
		/// The caller's list itself is kept, not a copy, so sorting and write-backs change the
		/// caller's list in place.
		/// </summary>
		private List<ExtractTextShape> _entries;

		/// <summary>
		/// Supplies the initial output range and the rectangle used to position the form.
		/// </summary>
		private RefEditHelper _refEditHelper;
		private ParsedRange _parsedRangeOutput;

		#endregion


		#region Events

		/// <summary>
		/// Raised just before the form hides itself so a range can be selected.
		/// </summary>
		public event EventHandler FormHidden;

		#endregion


		#region Constructors

		public frmExtractText(RefEditHelper refEditHelper, List<ExtractTextShape> entries)
		{
			InitializeComponent();

			_refEditHelper = refEditHelper;
			_entries = entries;
			// Set through the property so that txtCell is filled too, which needs
			// InitializeComponent to have run first.
			ParsedRangeOutput = refEditHelper.ParsedRange;
		}

		#endregion


		#region Overrides
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			FormPositioner.PositionForm(this, _refEditHelper.Rect);
			
			InitializeFormControls();
			// Matches the combo's default index 1, set quietly in InitializeFormControls, so the
			// list order and the combo agree on first display.
			SortEntriesByColumns();
			FillGrid();
			
			FontUpdater.UpdateForm(this);
		}
		
		#endregion
		
		
		#region Properties

		public List<ExtractTextShape> Entries
		{
			// Syncing first means the returned entries carry the ticks and edited text currently
			// shown in the grid.
			get
			{
				UpdateEntriesFromDGV();
				return _entries;
			}
		}

		public bool LinkShapesToCells
		{
			get { return chkLinkToCells.Checked; }
		}

		public ParsedRange ParsedRangeOutput
		{
			get { return _parsedRangeOutput; }
			set
			{
				_parsedRangeOutput = value;
				txtCell.Text = _parsedRangeOutput.FirstCellAddress;
			}
		}

		#endregion


		#region Methods

		private void InitializeFormControls()
		{
			// Detached while index 1 is set, otherwise the handler would sync and refill the
			// still-empty grid before OnLoad's own sort and fill.
			cboSort.SelectedIndexChanged -= cboSort_SelectedIndexChanged;
			cboSort.Items.Add("text (A to Z)");
			cboSort.Items.Add("columns then rows");
			cboSort.Items.Add("rows then columns");
			cboSort.SelectedIndex = 1;
			cboSort.SelectedIndexChanged += cboSort_SelectedIndexChanged;
		}

		private void cboSort_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Without this write-back, ticks and text edits would be lost when FillGrid
				// rebuilds the rows from the list.
				UpdateEntriesFromDGV();
				if (cboSort.SelectedIndex == 0)
				{
					SortEntriesByText();
				}
				else if (cboSort.SelectedIndex == 1)
				{
					SortEntriesByColumns();
				}
				else if (cboSort.SelectedIndex == 2)
				{
					SortEntriesByRow();
				}
				FillGrid();
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		private void FillGrid()
		{
			try
			{
				if (_entries == null || _entries.Count == 0)
				{
					return;
				}

				SuspendLayout();
				dgvEntries.Rows.Clear();

				foreach (ExtractTextShape entry in _entries)
				{
					// Only the displayed tick changes here; the entry keeps IsChecked true until
					// the next write-back stores the unticked state.
					var entryIsChecked = entry.IsChecked;
					
					// connectors are shown unchecked
					if (entryIsChecked && (entry.SymbolId == Microsoft.Office.Core.MsoAutoShapeType.msoShapeFlowchartConnector || entry.SymbolId == Microsoft.Office.Core.MsoAutoShapeType.msoShapeFlowchartOffpageConnector))
						entryIsChecked = false;

					// Rows.Add returns the new row's index, and cells are addressed by column
					// Index so the order of the designer columns doesn't matter here.
					var rowIndex = dgvEntries.Rows.Add();
					dgvEntries[colExtract.Index, rowIndex].Value = entryIsChecked;
					dgvEntries[colText.Index, rowIndex].Value = entry.Text;
					dgvEntries[colShapeName.Index, rowIndex].Value = entry.ShapeName;
				}
			}
			catch (Exception e)
			{
				EventLogger.LogEvent(e);
			}
			finally
			{
				ResumeLayout();
			}
		}

		private void UpdateEntriesFromDGV()
		{
			var rowCount = dgvEntries.Rows.Count;
			for (int i = 0; i < rowCount; i++)
			{
				// Columns 0 and 1 are read by position, which matches the designer order
				// colExtract, colText; the shape name is read by its Index.
				var cell = dgvEntries[0, i] as DataGridViewCheckBoxCell;
				if (cell == null || cell.Value == null)
					continue;

				// The cast holds because the cell values are only ever set to bool, by FillGrid
				// and the check-all buttons.
				bool isChecked = (bool) cell.Value;
				string text = dgvEntries[1, i] == null || dgvEntries[1, i].Value == null ? "" : dgvEntries[1, i].Value.ToString();
				var shapeName = dgvEntries[colShapeName.Index, i] == null || dgvEntries[colShapeName.Index, i].Value == null ? "" : dgvEntries[colShapeName.Index, i].Value.ToString();

				// match is based exclusively on shape name
				ExtractTextShape entry = _entries.Find(o => o.ShapeName == shapeName);
				// Find returns the first entry with that name, so with duplicate shape names only
				// the first is updated; an unknown name leaves every entry unchanged.
				if (entry != null)
				{
					entry.IsChecked = isChecked;
					entry.Text = text;
				}
			}
		}

		private void SortEntriesByText()
		{
			if (_entries == null || _entries.Count == 0)
			{
				return;
			}
			// Ordinal order compares character codes, so "Zeta" sorts before "alpha".
			_entries.Sort((s1, s2) => string.Compare(s1.Text, s2.Text, StringComparison.Ordinal));
		}

		private void SortEntriesByColumns()
		{
			if (_entries == null || _entries.Count == 0)
			{
				return;
			}
			// For example, (column 2, row 5), (1, 9) and (1, 3) sort to (1, 3), (1, 9), (2, 5);
			// List.Sort is unstable, so entries tied on both keep no set order.
			_entries.Sort((s1, s2) =>
						  {
							  int colCompare = s1.Column.CompareTo(s2.Column);
							  if (colCompare == 0)
							  {
								  colCompare = s1.Row.CompareTo(s2.Row);
							  }
							  return colCompare;
						  });
		}

		private void SortEntriesByRow()
		{
			if (_entries == null || _entries.Count == 0)
			{
				return;
			}
			// The same example sorts to (1, 3), (2, 5), (1, 9).
			_entries.Sort((s1, s2) =>
						  {
							  int rowCompare = s1.Row.CompareTo(s2.Row);
							  if (rowCompare == 0)
							  {
								  rowCompare = s1.Column.CompareTo(s2.Column);
							  }
							  return rowCompare;
						  });
		}

		private void btnSelectRange_Click(object sender, EventArgs e)
		{
			if (FormHidden != null)
				FormHidden(this, EventArgs.Empty);
			Hide();
		}

		#region DragDrop

		private int _rowIndexFromMouseDown;                // rowIndex from where the mouse drag started on the grid
		private int _rowIndexOfItemUnderMouseToDrop;        // rowIndex of item under the mouse pointer, where the drop should occur
		private Rectangle _dragBoxFromMouseDown;            // box to calculate whether a drag occurred

		private void dgvEntries_MouseDown(object sender, MouseEventArgs e)
		{
			// get the rowIndex for the row clicked on (based upon before the drag starts)
			_rowIndexFromMouseDown = dgvEntries.HitTest(e.X, e.Y).RowIndex;

			if (_rowIndexFromMouseDown == -1)  // clicked in an empty area, so abort
			{
				// clear the drag box
				_dragBoxFromMouseDown = Rectangle.Empty;
				return;
			}
			// calculate the drag box to determine if a drag is in effect (when MouseMove occurs)
			Size dragSize = SystemInformation.DragSize;

			// calculate the rectangle the mouse must be outside of to register as a drag
			_dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
		}

		/// <summary>
		/// With a 4x4 DragSize and a press at (100, 50), the box spans x 98 to 101, so moving to x
		/// 102 with the left button held starts the drag.
		/// </summary>
		private void dgvEntries_MouseMove(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
			{
				return;
			}

			if (_dragBoxFromMouseDown != Rectangle.Empty && !_dragBoxFromMouseDown.Contains(e.X, e.Y))
			{
				// do drag drop
				dgvEntries.DoDragDrop(dgvEntries.Rows[_rowIndexFromMouseDown], DragDropEffects.Move);
			}
		}

		private void dgvEntries_DragOver(object sender, DragEventArgs e)
		{
			// Every drag over the grid is accepted as a move, so the check in DragDrop passes for
			// drops coming from this grid.
			e.Effect = DragDropEffects.Move;
		}

		private void dgvEntries_DragDrop(object sender, DragEventArgs e)
		{
			// get the rowIndex of the item the mouse is below 
			var clientPoint = dgvEntries.PointToClient(new Point(e.X, e.Y));
			// Drag coordinates are in screen space, hence PointToClient; HitTest gives -1 outside
			// the rows, which ends the drop.
			_rowIndexOfItemUnderMouseToDrop = dgvEntries.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

			if (e.Effect != DragDropEffects.Move)
			{
				return;
			}
			
			var rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
			if (rowToMove == null || _rowIndexOfItemUnderMouseToDrop < 0)
			{
				return;
			}

			// The row is removed before it is inserted again. With rows A B C D E, dragging B onto
			// D gives A C D B E, and dragging D onto B gives A D B C E.
			dgvEntries.Rows.RemoveAt(_rowIndexFromMouseDown);
			dgvEntries.Rows.Insert(_rowIndexOfItemUnderMouseToDrop, rowToMove);

			// Only the grid order changes; the write-back copies ticks and text but not row order,
			// so _entries keeps its sorted order.
			dgvEntries.Rows[_rowIndexFromMouseDown].Selected = false;
			dgvEntries.Rows[_rowIndexOfItemUnderMouseToDrop].Selected = true;
		}

		#endregion


		#region Events

		private void frmExtractText_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			HelpLoader.OpenHelpPage(this, btsHelpTopic.ExtractText);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!IsFormValid())
				return;

			DialogResult = DialogResult.OK;
			Close();
		}

		private bool IsFormValid()
		{
			// The address in txtCell, typed or set by the range button, becomes ParsedRangeOutput.
			ParsedRange typedOutput = ParsedRangeFactory.CreateParsedRange(txtCell.Text.Trim(), false);
			if (typedOutput == null)
			{
				MessageBox.Show("The output range entered is not valid.", "Invalid Range");
				txtCell.Focus();
				return false;
			}

			_parsedRangeOutput = typedOutput;
			return true;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnCheckAll_Click(object sender, EventArgs e)
		{
			// Writes to the grid only, re-ticking connectors too; entries pick this up at the next
			// write-back.
			for (int i = 0; i < dgvEntries.Rows.Count; i++)
			{
				dgvEntries[colExtract.Index, i].Value = true;
			}
		}

		private void btnUncheckAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < dgvEntries.Rows.Count; i++)
			{
				dgvEntries[colExtract.Index, i].Value = false;
			}
		}

		#endregion

		#endregion

		#region [Designer Stuff]

		private System.Windows.Forms.ComboBox cboSort;
		private System.Windows.Forms.Label lblSortBy;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnSelectRange;
		private System.Windows.Forms.Label lblCell;
		private System.Windows.Forms.TextBox txtCell;
		private System.Windows.Forms.Label lblSelectEntries;
		private System.Windows.Forms.DataGridView dgvEntries;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.CheckBox chkLinkToCells;
		private IContainer components;
		private DataGridViewCheckBoxColumn colExtract;
		private DataGridViewTextBoxColumn colText;
		private DataGridViewTextBoxColumn colShapeName;
		private ToolTip toolTip1;
		private FlowLayoutPanel flowLayoutPanel1;
		private Button btnCheckAll;
		private Button btnUncheckAll;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		
		
		#region WinForms Designer

		/// <summary>
		/// The hidden colShapeName column holds the key that UpdateEntriesFromDGV uses to match
		/// rows back to entries; AcceptButton and CancelButton map Enter to OK and Escape to
		/// Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtractText));
			cboSort = new ComboBox();
			lblSortBy = new Label();
			btnCancel = new Button();
			btnOK = new Button();
			btnSelectRange = new Button();
			lblCell = new Label();
			txtCell = new TextBox();
			lblSelectEntries = new Label();
			dgvEntries = new DataGridView();
			colExtract = new DataGridViewCheckBoxColumn();
			colText = new DataGridViewTextBoxColumn();
			colShapeName = new DataGridViewTextBoxColumn();
			tableLayoutPanel1 = new TableLayoutPanel();
			tableLayoutPanel2 = new TableLayoutPanel();
			tableLayoutPanel3 = new TableLayoutPanel();
			chkLinkToCells = new CheckBox();
			flowLayoutPanel1 = new FlowLayoutPanel();
			btnCheckAll = new Button();
			btnUncheckAll = new Button();
			toolTip1 = new ToolTip(components);
			((System.ComponentModel.ISupportInitialize)dgvEntries).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// cboSort
			// 
			cboSort.DropDownStyle = ComboBoxStyle.DropDownList;
			cboSort.FormattingEnabled = true;
			cboSort.Location = new Point(78, 3);
			cboSort.Name = "cboSort";
			cboSort.Size = new Size(181, 21);
			cboSort.TabIndex = 1;
			cboSort.SelectedIndexChanged += cboSort_SelectedIndexChanged;
			// 
			// lblSortBy
			// 
			lblSortBy.AutoSize = true;
			lblSortBy.Location = new Point(3, 6);
			lblSortBy.Margin = new Padding(3, 6, 3, 0);
			lblSortBy.Name = "lblSortBy";
			lblSortBy.Size = new Size(43, 13);
			lblSortBy.TabIndex = 0;
			lblSortBy.Text = "Sort by:";
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.AutoSize = true;
			btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(84, 3);
			btnCancel.MinimumSize = new Size(75, 23);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// 
			// btnOK
			// 
			btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.AutoSize = true;
			btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnOK.Location = new Point(3, 3);
			btnOK.MinimumSize = new Size(75, 23);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.TabIndex = 0;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click;
			// 
			// btnSelectRange
			// 
			btnSelectRange.AutoSize = true;
			btnSelectRange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnSelectRange.Image = Properties.Resources.RefEditOpen;
			btnSelectRange.Location = new Point(334, 30);
			btnSelectRange.Name = "btnSelectRange";
			btnSelectRange.Size = new Size(23, 20);
			btnSelectRange.TabIndex = 4;
			toolTip1.SetToolTip(btnSelectRange, "Click to select the output location");
			btnSelectRange.UseVisualStyleBackColor = true;
			btnSelectRange.Click += btnSelectRange_Click;
			// 
			// lblCell
			// 
			lblCell.AutoSize = true;
			lblCell.Location = new Point(3, 33);
			lblCell.Margin = new Padding(3, 6, 3, 0);
			lblCell.Name = "lblCell";
			lblCell.Size = new Size(69, 13);
			lblCell.TabIndex = 2;
			lblCell.Text = "Output range";
			// 
			// txtCell
			// 
			txtCell.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtCell.BackColor = SystemColors.Window;
			txtCell.Location = new Point(78, 30);
			txtCell.Name = "txtCell";
			txtCell.Size = new Size(250, 20);
			txtCell.TabIndex = 3;
			// 
			// lblSelectEntries
			// 
			lblSelectEntries.AutoSize = true;
			lblSelectEntries.Location = new Point(3, 6);
			lblSelectEntries.Margin = new Padding(3, 6, 3, 0);
			lblSelectEntries.Name = "lblSelectEntries";
			lblSelectEntries.Size = new Size(121, 13);
			lblSelectEntries.TabIndex = 0;
			lblSelectEntries.Text = "Select entries to extract:";
			// 
			// dgvEntries
			// 
			dgvEntries.AllowDrop = true;
			dgvEntries.AllowUserToAddRows = false;
			dgvEntries.AllowUserToDeleteRows = false;
			dgvEntries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dgvEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvEntries.Columns.AddRange(new DataGridViewColumn[] { colExtract, colText, colShapeName });
			dgvEntries.Location = new Point(3, 22);
			dgvEntries.MultiSelect = false;
			dgvEntries.Name = "dgvEntries";
			dgvEntries.RowHeadersVisible = false;
			dgvEntries.RowHeadersWidth = 24;
			dgvEntries.RowTemplate.Height = 28;
			dgvEntries.Size = new Size(360, 219);
			dgvEntries.TabIndex = 1;
			dgvEntries.DragDrop += dgvEntries_DragDrop;
			dgvEntries.DragOver += dgvEntries_DragOver;
			dgvEntries.MouseDown += dgvEntries_MouseDown;
			dgvEntries.MouseMove += dgvEntries_MouseMove;
			// 
			// colExtract
			// 
			colExtract.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
			colExtract.HeaderText = "Extract";
			colExtract.Name = "colExtract";
			colExtract.Width = 46;
			// 
			// colText
			// 
			colText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colText.HeaderText = "Text";
			colText.Name = "colText";
			// 
			// colShapeName
			// 
			colShapeName.HeaderText = "Shape Name";
			colShapeName.Name = "colShapeName";
			colShapeName.Visible = false;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.Controls.Add(txtCell, 1, 1);
			tableLayoutPanel1.Controls.Add(lblCell, 0, 1);
			tableLayoutPanel1.Controls.Add(lblSortBy, 0, 0);
			tableLayoutPanel1.Controls.Add(btnSelectRange, 2, 1);
			tableLayoutPanel1.Controls.Add(cboSort, 1, 0);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(3, 276);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.Size = new Size(360, 53);
			tableLayoutPanel1.TabIndex = 3;
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			tableLayoutPanel2.AutoSize = true;
			tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel2.Controls.Add(btnOK, 0, 0);
			tableLayoutPanel2.Controls.Add(btnCancel, 1, 0);
			tableLayoutPanel2.Location = new Point(201, 364);
			tableLayoutPanel2.Margin = new Padding(3, 9, 3, 0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.Size = new Size(162, 29);
			tableLayoutPanel2.TabIndex = 5;
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel3.ColumnCount = 1;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Controls.Add(tableLayoutPanel2, 0, 5);
			tableLayoutPanel3.Controls.Add(tableLayoutPanel1, 0, 3);
			tableLayoutPanel3.Controls.Add(lblSelectEntries, 0, 0);
			tableLayoutPanel3.Controls.Add(dgvEntries, 0, 1);
			tableLayoutPanel3.Controls.Add(chkLinkToCells, 0, 4);
			tableLayoutPanel3.Controls.Add(flowLayoutPanel1, 0, 2);
			tableLayoutPanel3.Dock = DockStyle.Fill;
			tableLayoutPanel3.Location = new Point(9, 9);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 6;
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.Size = new Size(366, 393);
			tableLayoutPanel3.TabIndex = 0;
			// 
			// chkLinkToCells
			// 
			chkLinkToCells.AutoSize = true;
			chkLinkToCells.Location = new Point(6, 335);
			chkLinkToCells.Margin = new Padding(6, 3, 3, 3);
			chkLinkToCells.Name = "chkLinkToCells";
			chkLinkToCells.Size = new Size(153, 17);
			chkLinkToCells.TabIndex = 4;
			chkLinkToCells.Text = "Link shape content to cells";
			toolTip1.SetToolTip(chkLinkToCells, "Links updates shape text when worksheet text is changed");
			chkLinkToCells.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			flowLayoutPanel1.AutoSize = true;
			flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			flowLayoutPanel1.Controls.Add(btnCheckAll);
			flowLayoutPanel1.Controls.Add(btnUncheckAll);
			flowLayoutPanel1.Location = new Point(0, 244);
			flowLayoutPanel1.Margin = new Padding(0);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new Size(162, 29);
			flowLayoutPanel1.TabIndex = 2;
			// 
			// btnCheckAll
			// 
			btnCheckAll.AutoSize = true;
			btnCheckAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnCheckAll.Location = new Point(3, 3);
			btnCheckAll.MinimumSize = new Size(75, 0);
			btnCheckAll.Name = "btnCheckAll";
			btnCheckAll.Size = new Size(75, 23);
			btnCheckAll.TabIndex = 0;
			btnCheckAll.Text = "Check All";
			btnCheckAll.UseVisualStyleBackColor = true;
			btnCheckAll.Click += btnCheckAll_Click;
			// 
			// btnUncheckAll
			// 
			btnUncheckAll.AutoSize = true;
			btnUncheckAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnUncheckAll.Location = new Point(84, 3);
			btnUncheckAll.MinimumSize = new Size(75, 0);
			btnUncheckAll.Name = "btnUncheckAll";
			btnUncheckAll.Size = new Size(75, 23);
			btnUncheckAll.TabIndex = 1;
			btnUncheckAll.Text = "Uncheck All";
			btnUncheckAll.UseVisualStyleBackColor = true;
			btnUncheckAll.Click += btnUncheckAll_Click;
			// 
			// frmExtractText
			// 
			AcceptButton = btnOK;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			CancelButton = btnCancel;
			ClientSize = new Size(384, 411);
			Controls.Add(tableLayoutPanel3);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			HelpButton = true;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Margin = new Padding(4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmExtractText";
			Padding = new Padding(9);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Extract Text from Shapes";
			TopMost = true;
			HelpButtonClicked += frmExtractText_HelpButtonClicked;
			((System.ComponentModel.ISupportInitialize)dgvEntries).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion

		#endregion
	}
}
