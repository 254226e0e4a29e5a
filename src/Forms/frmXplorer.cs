/*
 * Shows the Excel workbooks as a list of book-level groups; picking one fills a grid with one row
 * per sheet, chart, table or named range, and moving to a row shows its address.
 * PopulateWorkbookListBox builds the list, preselects the active workbook through
 * SetInitialWorkbook and fills the grid with PopulateGrid, detaching lbBooks_SelectedIndexChanged
 * meanwhile so the grid is not rebuilt twice. Each grid row keeps its TOCSheetSubItem in Tag,
 * which the double-click, row-enter and Go-to handlers read back. ActivateSelectedItem refuses
 * hidden, hidden-parent or invalid items, otherwise activates the sheet and selects the item's
 * range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Forms
{
    public class frmXplorer : Form
    {
        /// <summary>
        /// Set once by the constructor; OnLoad uses its Rect to snap the form beside it.
        /// </summary>
        RefEditHelper _refEditHelper;

        private IContainer components;
        private TableLayoutPanel tableMain;
        private Label lblWorkbooks;
        private ListBox lbBooks;
        private Label lblWorksheets;
        private Button btnGoToSelection;
        private Button btnRefresh;
        private Label lblAddress;
        private TextBox txtAddress;
        /// <summary>
        /// Each row's Tag holds the TOCSheetSubItem it was built from, so handlers never parse the
        /// displayed text, which can carry a hidden suffix.
        /// </summary>
        private DataGridView dgvXItems;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnClose;
        private DataGridViewTextBoxColumn colXItemName;
        private DataGridViewTextBoxColumn colXItemType;
        private DataGridViewTextBoxColumn colXItemParent;
        private Button btnHelp;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmXplorer(RefEditHelper refEditHelper)
        {
            this.InitializeComponent();

            _refEditHelper = refEditHelper;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

             // Runs before positioning and font updates, so the grid is filled by the time the
             // form is first shown.
             PopulateWorkbookListBox();

            // Position Form next to ref edit
            FormPositioner.SnapFormToRightEdgeOfParent(this, _refEditHelper.Rect);

            // Organize Refedit and Tooltip fonts
            FontUpdater.UpdateForm(this);

        }

        /// <summary>
        /// Cell double click; Select and activate the clicked range
        /// </summary>
        private void dgvXItems_CellContentDoubleClick(object sender,
          DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = dgvXItems.Rows[e.RowIndex];
                if (row.Tag != null)
                {
                    // The as cast yields null for any Tag that is not a TOCSheetSubItem, so such
                    // rows are ignored instead of throwing.
                    TOCSheetSubItem subItem = row.Tag as TOCSheetSubItem;

                    if (subItem != null)
                    {
                        // SetAddressText does not appear to be used
                        // because the workbook .Select() clears out the 
                        // address at the top of form.
                        this.SetAddressText(subItem);
                        // Same steps as the Go to selected item button, so double-click and button
                        // behave alike.
                        this.ActivateSelectedItem(subItem);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Cell enter -- show the range address for the current row object
        /// </summary>
        private void dgvXItems_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                DataGridViewRow row = dgvXItems.Rows[e.RowIndex];
                // Tag is set last in PopulateGrid, so a row entered before that point has a null
                // Tag and is skipped.
                if (row.Tag != null)
                {
                    TOCSheetSubItem subItem = row.Tag as TOCSheetSubItem;

                    if (subItem != null)
                    {
                        this.SetAddressText(subItem);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void PopulateWorkbookListBox()
        {
            try
            {
                // Reset in the finally block, so an exception cannot leave the wait cursor
                // showing.
                this.Cursor = Cursors.WaitCursor;

                // Turn off the selected index event
                this.lbBooks.SelectedIndexChanged -= 
                    new EventHandler(this.lbBooks_SelectedIndexChanged);

                // Clear the items
                this.lbBooks.Items.Clear();

                // Get the workbook/book-level group objects
                List<ExplorerBookLevelGroup> bookLevelGroups =
                    OpsExplorer.GetBookLevelGroups();

                // Sort the book level and sheet level groups
                OpsExplorer.SortBookLevelGroupsByTypeAndName(bookLevelGroups);

                // Add the workbook/book-level group objects
                foreach (ExplorerBookLevelGroup bookLevelGroup in bookLevelGroups)
                {
                    // The group objects themselves are stored, so SelectedItem can be cast back to
                    // ExplorerBookLevelGroup; the list shows each one's ToString text.
                    this.lbBooks.Items.Add(bookLevelGroup);
                }

                // Select the active workbook and populate the grid
                // Did not use the lbBook.SelectedIndex = 0 because the LAST sheet
                // was displayed in the ListBox when that method was used.
                if (lbBooks.Items.Count > 0)
                {
                    // If the active workbook is not in the list, nothing gets selected, bookGroup
                    // is null below and the grid is not rebuilt.
                    this.SetInitialWorkbook();
                    ExplorerBookLevelGroup bookGroup = lbBooks.SelectedItem as ExplorerBookLevelGroup;
                    if (bookGroup != null)
                    {
                        this.PopulateGrid(bookGroup);
                    }
                }

                // Turn on the selected index event
                this.lbBooks.SelectedIndexChanged += 
                    new EventHandler(this.lbBooks_SelectedIndexChanged);

                // In case the above steps caused the selected index event
                // to fire prior to its being turned on, call the method
                // again to make sure the active workbook is still chosen.
                this.SetInitialWorkbook();

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Flattens every sheet-level group into one row per sub item, in the order the groups
        /// arrive (already sorted by OpsExplorer). Rows are cleared first, so calling it again
        /// replaces rather than appends.
        /// </summary>
        private void PopulateGrid(ExplorerBookLevelGroup bookLevelGroups)
        {
            try
            {

                // Layout of the whole form is held off while rows are added and resumed in finally
                // even if a row fails.
                this.SuspendLayout();

                // Clear the rows
                dgvXItems.Rows.Clear();

                // Create the rows
                foreach (TOCSheetLevelGroup sheetLevelGroup in bookLevelGroups.SheetLevelGroups)
                {
                    foreach (TOCSheetSubItem subItem in sheetLevelGroup.SheetSubItems)
                    {

                        string name = subItem.Name;

                        // Add a hidden/visible note, because Visible property only applies to sheets?
                        if (subItem.Visible == btXplorerVisibility.Hidden)
                        {
                            // Only the displayed text changes, e.g. Sheet2 becomes "Sheet2
                            // (hidden)"; the item in Tag keeps its real name.
                            name += " (hidden)";
                        }
                        else if (subItem.Visible == btXplorerVisibility.VeryHidden)
                        {
                            name += " (very hidden)";
                        }

                        // Set the parent
                        string parent;
                        // Sheets and workbook-scoped names show "Workbook" as parent; e.g. a table
                        // on sheet Data, or a sheet-scoped name on it, shows "Data".
                        if ((subItem.TOCItemType == btTOCItemType.ChartSheet)
                            || (subItem.TOCItemType == btTOCItemType.Worksheet)
                            || (sheetLevelGroup.IsWorkbookNamedRange))
                        {
                            parent = "Workbook";
                        }
                        else
                        {
                            parent = subItem.ParentSheetName;
                        }

                        // Rows.Add() with no arguments appends an empty row and returns its index,
                        // which is then used to fill the cells by column index.
                        int newRowIndex = dgvXItems.Rows.Add();
                        DataGridViewRow row = dgvXItems.Rows[newRowIndex];
                        row.Cells[this.colXItemName.Index].Value = name;
                        row.Cells[this.colXItemType.Index].Value = subItem.ItemType;
                        row.Cells[this.colXItemParent.Index].Value = parent;

                        // All three cells are tinted so a broken item stands out whichever column
                        // the user is reading.
                        if (subItem.IsInvalidRange)
                        {
                            row.Cells[this.colXItemType.Index].Style.BackColor =
                                Color.LightPink;
                            row.Cells[this.colXItemName.Index].Style.BackColor =
                                 Color.LightPink;
                            row.Cells[this.colXItemParent.Index].Style.BackColor =
                                 Color.LightPink;
                        }

                        // Set after the cells so the row carries its item only once fully built.
                        row.Tag = subItem;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Selects the list entry whose BookFullPath equals the active workbook's FullName by exact
        /// string comparison; the first match wins and the loop stops. With no active workbook or
        /// no match, the selection is left as it was.
        /// </summary>
        private void SetInitialWorkbook()
        {
            try
            {
                Excel.Workbook activeBook = XL.App.ActiveWorkbook;
                if (activeBook != null)
                {
                    string fullName = activeBook.FullName;

                    for (int index = 0; index < lbBooks.Items.Count; index++)
                    {
                        ExplorerBookLevelGroup bookLevelGroup =
                            lbBooks.Items[index] as ExplorerBookLevelGroup;

                        if ((bookLevelGroup != null) && (bookLevelGroup.BookFullPath == fullName))
                        {
                            // Detached around the assignment so choosing the initial book does not
                            // clear the address box or rebuild the grid.
                            lbBooks.SelectedIndexChanged -=
                                new EventHandler(lbBooks_SelectedIndexChanged);
                            lbBooks.SelectedIndex = index;
                            lbBooks.SelectedIndexChanged +=
                                new EventHandler(lbBooks_SelectedIndexChanged);
                            break;
                        }
                    }

                    Utilities.MRCO(activeBook);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void lbBooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lbBooks.SelectedItem == null)
                {
                    return;
                }

                ExplorerBookLevelGroup bookLevelGroup =
                    (lbBooks.SelectedItem as ExplorerBookLevelGroup);

                if (bookLevelGroup != null)
                {
                    // The shown address belongs to a row of the previous book, so it is cleared
                    // before the grid is replaced.
                    this.txtAddress.Text = "";

                    this.PopulateGrid(bookLevelGroup);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Refresh listbox book level group items
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.PopulateWorkbookListBox();
        }

        private void btnGoToSelection_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is false and rows are selected whole, so at most one row can be
                // selected and index 0 is it.
                if ((dgvXItems.SelectedRows != null) 
                    && (this.dgvXItems.SelectedRows.Count > 0)
                    && (this.dgvXItems.SelectedRows[0] != null))
                {
                    int rowIndex = this.dgvXItems.SelectedRows[0].Index;
                    DataGridViewRow row = dgvXItems.Rows[rowIndex];

                    if (row.Tag != null)
                    {
                        TOCSheetSubItem subItem = row.Tag as TOCSheetSubItem;
                        if (subItem != null)
                        {
                            this.SetAddressText(subItem);
                            this.ActivateSelectedItem(subItem);
                        }
                    }
                }
                else
                {
                    // Reached when no row is selected, e.g. the chosen book has no items.
                    Messages.ShowInfoMsg("Please select a sheet, chart, table, " +
                        "or named range from the list.", "No Item Selected");
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Checks run in order: item hidden, parent sheet hidden, invalid range; the first that
        /// applies shows a message and stops. Worksheets and chart sheets are activated directly;
        /// any other item activates its parent worksheet and then selects its FullAddress.
        /// </summary>
        private void ActivateSelectedItem(TOCSheetSubItem subItem)
        {
            try
            {
                if (subItem.Visible != btXplorerVisibility.Visible)
                {
                    Messages.ShowInfoMsg("Cannot navigate to a hidden item", "Hidden Item");
                    return;
                }

                if (! subItem.ParentVisible)
                {
                    Messages.ShowInfoMsg("Cannot navigate to this item because the parent worksheet is hidden.", "Hidden Sheet");
                    return;
                }

                if (subItem.IsInvalidRange)
                {
                    Messages.ShowInfoMsg("The range address for this item is invalid.", "Invalid Range");
                    return;
                }

                if (subItem.TOCItemType == btTOCItemType.Worksheet)
                {
                    // The result is not checked here, so a worksheet that fails to activate shows
                    // no message, unlike the branch below.
                    BookUtilities.ActivateWorksheet(subItem.ParentBookFullName, subItem.ParentSheetName, "");
                }
                else if (subItem.TOCItemType == btTOCItemType.ChartSheet)
                {
                    BookUtilities.ActivateChartSheet(subItem.ParentBookFullName, subItem.ParentSheetName);
                }
                else
                {
                    // The parent sheet is activated first because Excel cannot select a range on a
                    // sheet that is not active.
                    bool wsActivated = BookUtilities.ActivateWorksheet(subItem.ParentBookFullName, subItem.ParentSheetName, "");

                    if (wsActivated)
                    {
                        // With an empty address the parent sheet is still activated but nothing is
                        // selected.
                        if (!String.IsNullOrEmpty(subItem.FullAddress))
                        {
                            // FullAddress is resolved through the application, so it must carry
                            // enough of the book and sheet to find the range.
                            Excel.Range range = XL.App.Range[subItem.FullAddress];

                            Utilities.MRCOSafe(range.Select());

                            Utilities.MRCO(range);
                        }
                    }
                    else
                    {
                        string title = "Not Activated";
                        // Shows the book's full name in brackets followed by the sheet name, the
                        // same form SetAddressText uses with the short book name.
                        string msg = "Valsavo was unable to find and activate "
                            + "[" + subItem.ParentBookFullName + "]"
                            + subItem.ParentSheetName;
                        Messages.ShowInfoMsg(msg, title);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Sheets show "[book]sheet" built from ParentBookName; every other item shows its
        /// FullAddress as stored. The text turns red when it contains #REF or #NAME
        /// (case-sensitive), and back to the normal colour otherwise, so a previous red state never
        /// carries over.
        /// </summary>
        private void SetAddressText(TOCSheetSubItem subItem)
        {
            try
            {
                string address;
                if (subItem.TOCItemType == btTOCItemType.Worksheet
                    || subItem.TOCItemType == btTOCItemType.ChartSheet)
                {
                    address = "[" + subItem.ParentBookName + "]" + subItem.ParentSheetName;
                }
                else
                {
                    address = subItem.FullAddress;
                }

                this.txtAddress.Text = address;

                // Set font color to red for addresses holding #REF or #NAME errors
                if (this.txtAddress.Text.Contains("#REF")
                    || this.txtAddress.Text.Contains("#NAME"))
                {
                    this.txtAddress.ForeColor =
                        Color.Red;
                }
                else
                {
                    this.txtAddress.ForeColor =
                        Color.FromKnownColor(KnownColor.ControlText);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// btnClose is also the CancelButton with DialogResult Cancel, so Escape closes the form
        /// too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpLoader.OpenHelpPage(this, btsHelpTopic.Xplorer);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tableMain has two equal columns and seven rows: the workbooks label, the book list
        /// (30%), the items label, the grid (55%), the address row, Refresh and Go to, then Help
        /// and Close. Go to is the AcceptButton, so Enter navigates, and the form is TopMost so it
        /// stays above Excel. The lbBooks.SelectedIndexChanged handler attached here is the one
        /// that PopulateWorkbookListBox and SetInitialWorkbook detach and reattach.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmXplorer));
            this.tableMain = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblAddress = new Label();
            this.txtAddress = new TextBox();
            this.lblWorkbooks = new Label();
            this.lbBooks = new ListBox();
            this.lblWorksheets = new Label();
            this.btnRefresh = new Button();
            this.dgvXItems = new DataGridView();
            this.colXItemName = new DataGridViewTextBoxColumn();
            this.colXItemType = new DataGridViewTextBoxColumn();
            this.colXItemParent = new DataGridViewTextBoxColumn();
            this.btnGoToSelection = new Button();
            this.btnClose = new Button();
            this.btnHelp = new Button();
            this.tableMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvXItems)).BeginInit();
            this.SuspendLayout();

            // tableMain
            this.tableMain.AutoSize = true;
            this.tableMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableMain.Controls.Add(this.tableLayoutPanel1, 0, 4);
            this.tableMain.Controls.Add(this.lblWorkbooks, 0, 0);
            this.tableMain.Controls.Add(this.lbBooks, 0, 1);
            this.tableMain.Controls.Add(this.lblWorksheets, 0, 2);
            this.tableMain.Controls.Add(this.btnRefresh, 0, 5);
            this.tableMain.Controls.Add(this.dgvXItems, 0, 3);
            this.tableMain.Controls.Add(this.btnGoToSelection, 1, 5);
            this.tableMain.Controls.Add(this.btnClose, 1, 6);
            this.tableMain.Controls.Add(this.btnHelp, 0, 6);
            this.tableMain.Dock = DockStyle.Fill;
            this.tableMain.Location = new Point(9, 9);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 7;
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.RowStyles.Add(new RowStyle());
            this.tableMain.Size = new Size(366, 503);
            this.tableMain.TabIndex = 0;

            // tableLayoutPanel1
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableMain.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 1, 0);
            this.tableLayoutPanel1.Location = new Point(0, 418);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(366, 26);
            this.tableLayoutPanel1.TabIndex = 4;

            // lblAddress
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(3, 6);
            this.lblAddress.Margin = new Padding(3, 6, 3, 0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(48, 13);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";

            // txtAddress
            this.txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAddress.Location = new Point(57, 3);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(306, 20);
            this.txtAddress.TabIndex = 1;

            // lblWorkbooks
            this.lblWorkbooks.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblWorkbooks, 2);
            this.lblWorkbooks.Location = new Point(3, 0);
            this.lblWorkbooks.Name = "lblWorkbooks";
            this.lblWorkbooks.Size = new Size(240, 13);
            this.lblWorkbooks.TabIndex = 0;
            this.lblWorkbooks.Text = "Select workbook (click Refresh to update listings)";

            // lbBooks
            this.lbBooks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableMain.SetColumnSpan(this.lbBooks, 2);
            this.lbBooks.FormattingEnabled = true;
            this.lbBooks.Location = new Point(3, 16);
            this.lbBooks.Name = "lbBooks";
            this.lbBooks.Size = new Size(360, 121);
            this.lbBooks.TabIndex = 1;
            this.lbBooks.SelectedIndexChanged += new EventHandler(this.lbBooks_SelectedIndexChanged);

            // lblWorksheets
            this.lblWorksheets.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblWorksheets.AutoSize = true;
            this.tableMain.SetColumnSpan(this.lblWorksheets, 2);
            this.lblWorksheets.Location = new Point(3, 151);
            this.lblWorksheets.Name = "lblWorksheets";
            this.lblWorksheets.Size = new Size(360, 13);
            this.lblWorksheets.TabIndex = 2;
            this.lblWorksheets.Text = "Select a sheet, chart, table, or named range:";

            // btnRefresh
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnRefresh.Image = Properties.Resources.refresh_16xMD;
            this.btnRefresh.Location = new Point(3, 447);
            this.btnRefresh.MinimumSize = new Size(130, 23);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(177, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextAlign = ContentAlignment.MiddleRight;
            this.btnRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);

            // dgvXItems
            this.dgvXItems.AllowUserToAddRows = false;
            this.dgvXItems.AllowUserToDeleteRows = false;
            this.dgvXItems.AllowUserToResizeRows = false;
            this.dgvXItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvXItems.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvXItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXItems.Columns.AddRange(new DataGridViewColumn[] {
                this.colXItemName,
                this.colXItemType,
                this.colXItemParent});
            this.tableMain.SetColumnSpan(this.dgvXItems, 2);
            this.dgvXItems.Location = new Point(3, 167);
            this.dgvXItems.MultiSelect = false;
            this.dgvXItems.Name = "dgvXItems";
            this.dgvXItems.ReadOnly = true;
            this.dgvXItems.RowHeadersVisible = false;
            this.dgvXItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvXItems.ShowEditingIcon = false;
            this.dgvXItems.Size = new Size(360, 248);
            this.dgvXItems.TabIndex = 3;
            this.dgvXItems.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvXItems_CellContentDoubleClick);
            this.dgvXItems.RowEnter += new DataGridViewCellEventHandler(this.dgvXItems_RowEnter);

            // colXItemName
            this.colXItemName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colXItemName.HeaderText = "Name";
            this.colXItemName.MinimumWidth = 100;
            this.colXItemName.Name = "colXItemName";
            this.colXItemName.ReadOnly = true;

            // colXItemType
            this.colXItemType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colXItemType.HeaderText = "Item Type";
            this.colXItemType.MinimumWidth = 125;
            this.colXItemType.Name = "colXItemType";
            this.colXItemType.ReadOnly = true;
            this.colXItemType.Width = 125;

            // colXItemParent
            this.colXItemParent.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colXItemParent.HeaderText = "Parent";
            this.colXItemParent.MinimumWidth = 125;
            this.colXItemParent.Name = "colXItemParent";
            this.colXItemParent.ReadOnly = true;
            this.colXItemParent.Width = 125;

            // btnGoToSelection
            this.btnGoToSelection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnGoToSelection.AutoSize = true;
            this.btnGoToSelection.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnGoToSelection.Image = Properties.Resources.Symbols_Play_16xLG;
            this.btnGoToSelection.ImageAlign = ContentAlignment.MiddleRight;
            this.btnGoToSelection.Location = new Point(186, 447);
            this.btnGoToSelection.MinimumSize = new Size(135, 23);
            this.btnGoToSelection.Name = "btnGoToSelection";
            this.btnGoToSelection.Size = new Size(177, 23);
            this.btnGoToSelection.TabIndex = 6;
            this.btnGoToSelection.Text = "Go to selected item";
            this.btnGoToSelection.UseVisualStyleBackColor = true;
            this.btnGoToSelection.Click += new EventHandler(this.btnGoToSelection_Click);

            // btnClose
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(186, 476);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(177, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            // btnHelp
            this.btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnHelp.Location = new Point(3, 476);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(177, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);

            // frmXplorer
            this.AcceptButton = this.btnGoToSelection;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(384, 521);
            this.Controls.Add(this.tableMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new Size(400, 560);
            this.Name = "frmXplorer";
            this.Padding = new Padding(9);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Xplorer";
            this.TopMost = true;
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.dgvXItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
