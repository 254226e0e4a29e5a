/*
 * The Hyperlink Navigator task pane: lists the hyperlinks of the active workbook (or of the active
 * worksheet only) with their sheet, cell, text, target and kind, showing broken file and in-book
 * links in red. Selecting a link goes to its cell; Follow opens its target: a web address or file
 * is handed to the system's opener, an in-book link goes to the range it names. LoadHyperlinks
 * reads the links again; the ribbon calls it after removing or converting hyperlinks, and the
 * pane calls it each time it is shown and on Refresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo
{
	public class HyperlinkTaskPane : AddinExpress.XL.ADXExcelTaskPane
	{
		#region Constants and Fields

		private System.ComponentModel.IContainer components;

		#endregion

		#region Constructors

		public HyperlinkTaskPane()
		{
			InitializeComponent();
		}

		#endregion

		private void HyperlinkTaskPane_ADXBeforeTaskPaneShow(object sender, AddinExpress.XL.ADXBeforeTaskPaneShowEventArgs e)
		{
			this.Visible = AddinModule.CurrentInstance.IsHyperlinksTaskPaneReady;
		}

		private void HyperlinkTaskPane_ADXAfterTaskPaneShow(object sender, AddinExpress.XL.ADXAfterTaskPaneShowEventArgs e)
		{
			LoadHyperlinks();
		}

		#region Loading

		/// <summary>
		/// Fills the list with the hyperlinks of the active workbook, or of the active worksheet when
		/// chkActiveSheetOnly is ticked. Each item's Tag is its LinkItem.
		/// </summary>
		public void LoadHyperlinks()
		{
			// The workbook is declared outside the try so that the finally block can release it
			// even when reading the links throws.
			Excel.Workbook book = null;

			try
			{
				this.Cursor = Cursors.WaitCursor;
				// BeginUpdate is paired with EndUpdate in the finally block, so the list repaints
				// once after it is refilled and never stays frozen after an error.
				lvwHyperlinks.BeginUpdate();
				lvwHyperlinks.Items.Clear();

				List<SheetLinks> bookLinks = new List<SheetLinks>();
				book = XL.App.ActiveWorkbook;

				if (book != null)
				{
					// A chart sheet is not a Worksheet, so the cast gives null there; a null
					// SheetLinks adds nothing and the list stays empty.
					if (chkActiveSheetOnly.Checked)
					{
						Excel.Worksheet sheet = XL.App.ActiveSheet as Excel.Worksheet;
						SheetLinks sheetLinks = OpsHyperlinks.GetWorksheetHyperlinks(sheet);
						if (sheetLinks != null)
						{
							bookLinks.Add(sheetLinks);
						}
					}
					else
					{
						bookLinks = OpsHyperlinks.GetWorkbookHyperlinks(book);
					}
				}

				foreach (SheetLinks sheetLinks in bookLinks)
				{
					foreach (LinkItem link in sheetLinks.LinkItems)
					{
						ListViewItem item = new ListViewItem(sheetLinks.SheetName);
						// The Cell column shows the shape's name for a link on a shape and the
						// range address for a link in a cell.
						item.SubItems.Add(link.IsShapeLink ? link.ShapeName : link.RangeAddress);
						item.SubItems.Add(link.TextToDisplay);
						item.SubItems.Add(link.TargetAddress);
						item.SubItems.Add(link.HyperlinkType.ToString());
						// The tooltip falls back to the target when the link has no ScreenTip of
						// its own.
						item.ToolTipText = string.IsNullOrEmpty(link.ScreenTip) ? link.TargetAddress : link.ScreenTip;
						// SelectedLink reads the LinkItem back from this Tag.
						item.Tag = link;

						if (link.IsLinkBroken)
						{
							item.ForeColor = Color.Red;
						}

						lvwHyperlinks.Items.Add(item);
					}
				}

				int count = lvwHyperlinks.Items.Count;
				// For example, 1 link with the box ticked in Book1.xlsx gives "1 hyperlink in
				// active sheet of Book1.xlsx", and 3 links in the whole book give "3 hyperlinks in
				// Book1.xlsx".
				string scope = book == null ? "" : (chkActiveSheetOnly.Checked ? "active sheet of " : "") + book.Name;
				lblCount.Text = book == null
					? "No workbook is open."
					: string.Format("{0} hyperlink{1} in {2}", count, count == 1 ? "" : "s", scope);
			}
			catch (Exception ex)
			{
				// Errors are only logged, so the list can be left partly filled.
				EventLogger.LogEvent(ex);
			}
			finally
			{
				if (book != null)
				{
					Utilities.MRCO(book);
				}
				lvwHyperlinks.EndUpdate();
				this.Cursor = Cursors.Default;
				// Clearing the items drops the selection, so this leaves Follow Link disabled
				// until a row is picked.
				UpdateButtons();
			}
		}

		#endregion

		#region Event Handlers

		private LinkItem SelectedLink
		{
			// MultiSelect is off, so there is at most one selected item.
			get { return lvwHyperlinks.SelectedItems.Count > 0 ? lvwHyperlinks.SelectedItems[0].Tag as LinkItem : null; }
		}

		private void UpdateButtons()
		{
			btnFollowLink.Enabled = SelectedLink != null;
		}

		/// <summary>
		/// Goes to the cell that holds the selected link (for a shape, the cell under its top left
		/// corner).
		/// </summary>
		private void lvwHyperlinks_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateButtons();

			LinkItem link = SelectedLink;
			// Without a parsed cell range there is nothing to go to, and the pane only updates its
			// button.
			if (link != null && link.CellParsedRange != null)
			{
				RangeUtilities.SelectRange(link.CellParsedRange.FullAddress);
			}
		}

		private void lvwHyperlinks_ItemActivate(object sender, EventArgs e)
		{
			FollowSelectedLink();
		}

		private void btnFollowLink_Click(object sender, EventArgs e)
		{
			FollowSelectedLink();
		}

		private void FollowSelectedLink()
		{
			LinkItem link = SelectedLink;
			if (link == null)
				return;

			try
			{
				// The order matters: an in-book link selects the range its SubAddress names, and a
				// broken file link shows a message instead of being launched. Anything else with a
				// target, such as a web address or an existing file, goes to Process.Start, and an
				// empty target does nothing.
				if (link.HyperlinkType == btHyperlinkType.Internal)
				{
					RangeUtilities.SelectRange(link.SubAddress);
				}
				else if (link.HyperlinkType == btHyperlinkType.File && link.IsLinkBroken)
				{
					Messages.ShowErrMsg("Cannot locate file:\n" + link.TargetAddress, "File Not Found");
				}
				else if (!string.IsNullOrEmpty(link.TargetAddress))
				{
					Process.Start(link.TargetAddress);
				}
			}
			catch (Exception ex)
			{
				// A failed launch is both logged and reported to the user together with its
				// target.
				EventLogger.LogEvent(ex);
				Messages.ShowErrMsg("The hyperlink could not be opened:\n" + link.TargetAddress, "Hyperlink Error");
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadHyperlinks();
		}

		private void chkActiveSheetOnly_CheckedChanged(object sender, EventArgs e)
		{
			// Changing the scope rebuilds the list at once from the new scope.
			LoadHyperlinks();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// components holds the ToolTip created in InitializeComponent, so disposing it frees
			// that tooltip as well.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableMain = new System.Windows.Forms.TableLayoutPanel();
			this.chkActiveSheetOnly = new System.Windows.Forms.CheckBox();
			this.lvwHyperlinks = new System.Windows.Forms.ListView();
			this.lblCount = new System.Windows.Forms.Label();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnFollowLink = new System.Windows.Forms.Button();
			this.colSheet = new System.Windows.Forms.ColumnHeader();
			this.colCell = new System.Windows.Forms.ColumnHeader();
			this.colText = new System.Windows.Forms.ColumnHeader();
			this.colTarget = new System.Windows.Forms.ColumnHeader();
			this.colType = new System.Windows.Forms.ColumnHeader();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableMain
			// 
			this.tableMain.ColumnCount = 3;
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableMain.Controls.Add(this.chkActiveSheetOnly, 0, 0);
			this.tableMain.Controls.Add(this.lvwHyperlinks, 0, 1);
			this.tableMain.Controls.Add(this.lblCount, 0, 2);
			this.tableMain.Controls.Add(this.btnRefresh, 1, 2);
			this.tableMain.Controls.Add(this.btnFollowLink, 2, 2);
			this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableMain.Location = new System.Drawing.Point(3, 3);
			this.tableMain.Name = "tableMain";
			this.tableMain.RowCount = 3;
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableMain.Size = new System.Drawing.Size(294, 464);
			this.tableMain.TabIndex = 0;
			// 
			// chkActiveSheetOnly
			// 
			this.tableMain.SetColumnSpan(this.chkActiveSheetOnly, 3);
			this.chkActiveSheetOnly.AutoSize = true;
			this.chkActiveSheetOnly.Location = new System.Drawing.Point(3, 3);
			this.chkActiveSheetOnly.Name = "chkActiveSheetOnly";
			this.chkActiveSheetOnly.Size = new System.Drawing.Size(127, 17);
			this.chkActiveSheetOnly.TabIndex = 0;
			this.chkActiveSheetOnly.Text = "Active worksheet only";
			this.chkActiveSheetOnly.UseVisualStyleBackColor = true;
			this.chkActiveSheetOnly.CheckedChanged += new System.EventHandler(this.chkActiveSheetOnly_CheckedChanged);
			// 
			// lvwHyperlinks
			// 
			this.tableMain.SetColumnSpan(this.lvwHyperlinks, 3);
			this.lvwHyperlinks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwHyperlinks.FullRowSelect = true;
			this.lvwHyperlinks.HideSelection = false;
			this.lvwHyperlinks.Location = new System.Drawing.Point(3, 26);
			this.lvwHyperlinks.MultiSelect = false;
			this.lvwHyperlinks.Name = "lvwHyperlinks";
			this.lvwHyperlinks.ShowItemToolTips = true;
			this.lvwHyperlinks.Size = new System.Drawing.Size(288, 406);
			this.lvwHyperlinks.TabIndex = 1;
			this.lvwHyperlinks.UseCompatibleStateImageBehavior = false;
			this.lvwHyperlinks.View = System.Windows.Forms.View.Details;
			this.lvwHyperlinks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.colSheet,
				this.colCell,
				this.colText,
				this.colTarget,
				this.colType});
			this.lvwHyperlinks.SelectedIndexChanged += new System.EventHandler(this.lvwHyperlinks_SelectedIndexChanged);
			this.lvwHyperlinks.ItemActivate += new System.EventHandler(this.lvwHyperlinks_ItemActivate);
			// 
			// lblCount
			// 
			this.lblCount.AutoEllipsis = true;
			this.lblCount.AutoSize = false;
			this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCount.Location = new System.Drawing.Point(3, 443);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(120, 29);
			this.lblCount.TabIndex = 2;
			this.lblCount.Text = "";
			this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnRefresh
			// 
			this.btnRefresh.AutoSize = true;
			this.btnRefresh.Location = new System.Drawing.Point(129, 438);
			this.btnRefresh.MinimumSize = new System.Drawing.Size(75, 0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 3;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnRefresh, "Read the hyperlinks again");
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnFollowLink
			// 
			this.btnFollowLink.AutoSize = true;
			this.btnFollowLink.Location = new System.Drawing.Point(210, 438);
			this.btnFollowLink.MinimumSize = new System.Drawing.Size(75, 0);
			this.btnFollowLink.Name = "btnFollowLink";
			this.btnFollowLink.Size = new System.Drawing.Size(75, 23);
			this.btnFollowLink.TabIndex = 4;
			this.btnFollowLink.Text = "Follow Link";
			this.btnFollowLink.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.btnFollowLink, "Open the target of the selected hyperlink");
			this.btnFollowLink.Click += new System.EventHandler(this.btnFollowLink_Click);
			// 
			// colSheet
			// 
			this.colSheet.Name = "colSheet";
			this.colSheet.Text = "Sheet";
			this.colSheet.Width = 70;
			// 
			// colCell
			// 
			this.colCell.Name = "colCell";
			this.colCell.Text = "Cell";
			this.colCell.Width = 50;
			// 
			// colText
			// 
			this.colText.Name = "colText";
			this.colText.Text = "Text";
			this.colText.Width = 90;
			// 
			// colTarget
			// 
			this.colTarget.Name = "colTarget";
			this.colTarget.Text = "Target";
			this.colTarget.Width = 150;
			// 
			// colType
			// 
			this.colType.Name = "colType";
			this.colType.Text = "Type";
			this.colType.Width = 60;
			// 
			// HyperlinkTaskPane
			// 
			this.Controls.Add(this.tableMain);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(300, 470);
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(300, 0);
			this.Name = "HyperlinkTaskPane";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.ShowIcon = false;
			this.Text = "Hyperlink Navigator";
			this.ADXBeforeTaskPaneShow += new AddinExpress.XL.ADXBeforeTaskPaneShowEventHandler(this.HyperlinkTaskPane_ADXBeforeTaskPaneShow);
			this.ADXAfterTaskPaneShow += new AddinExpress.XL.ADXAfterTaskPaneShowEventHandler(this.HyperlinkTaskPane_ADXAfterTaskPaneShow);
			this.tableMain.ResumeLayout(false);
			this.tableMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Control declarations

		private TableLayoutPanel tableMain;
		private CheckBox chkActiveSheetOnly;
		private ListView lvwHyperlinks;
		private Label lblCount;
		private Button btnRefresh;
		private Button btnFollowLink;
		private ColumnHeader colSheet;
		private ColumnHeader colCell;
		private ColumnHeader colText;
		private ColumnHeader colTarget;
		private ColumnHeader colType;
		private ToolTip toolTip1;

		#endregion
	}
}
