/*
 * Shows an always-on-top tool window that lists the cells found different between two worksheets
 * and lets the user inspect and copy each difference. On load it colours the legend swatches and
 * fills a list view whose items carry their ChangedCell in Tag. It then selects the first row,
 * which runs the selection handler that activates the cell in workbook 2 and shows both sheets'
 * formula or value. Both copy buttons go through CopySelectedCell or CopyAllCells into
 * CopyChangedCell, which writes through Excel interop. Every cell address is built from the
 * workbook and sheet names held in _props.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Valsavo.Forms
{
    /// <summary>
    /// Every handler and helper logs its exceptions through EventLogger and every handler catches
    /// them, so a failing cell leaves the window open rather than throwing into the host.
    /// </summary>
    public class frmCompareNavigator : Form
    {
        /// <summary>
        /// The list received from the caller; it is only read to build the list view, and later
        /// work uses the items' Tag references.
        /// </summary>
        private List<ChangedCell> _changeList;
        /// <summary>
        /// Supplies the legend colours and the workbook and sheet names used to build every cell
        /// address and tooltip.
        /// </summary>
        private SheetCompareProperties _props;
        /// <summary>
        /// Rectangle the window is snapped against when it loads.
        /// </summary>
        private Rectangle _rect;
        
        /// <summary>
        /// Only stores the arguments; no list or Excel work happens until OnLoad, after the
        /// controls exist.
        /// </summary>
        public frmCompareNavigator(List<ChangedCell> changeList, SheetCompareProperties props, Rectangle rect)
        {
            InitializeComponent();
            _changeList = changeList;
            _props = props;
            _rect = rect;

        }

        /// <summary>
        /// Order matters: the list is filled before positioning and font scaling, and filling it
        /// selects the first row, so the first difference is already shown when the window appears.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                SetColorCodes();
                PopulateChangeList();
                FormPositioner.SnapFormToRightEdgeOfParent(this, _rect);
                FontUpdater.UpdateForm(this);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Reflects the "Restore formats on close" box, which starts checked, so a caller can read
        /// it after the window closes.
        /// </summary>
        public bool RestoreOnClose
        {
            get { return chkRestore.Checked; }
        }

        /// <summary>
        /// Each swatch sits next to its legend label, so a swatch takes the same colour that the
        /// caller uses for that kind of difference.
        /// </summary>
        private void SetColorCodes()
        {
            try
            {
                picCellFormats.BackColor = _props.CellFormatsColor;
                picFormulas.BackColor = _props.FormulasColor;
                picNumberDates.BackColor = _props.NumberFormatsColor;
                picValues.BackColor = _props.ValuesColor;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Each row shows the address, then the change description, and Tag keeps the ChangedCell
        /// itself for the selection and copy handlers. An empty list adds no rows and selects
        /// nothing, so the value boxes keep their empty text.
        /// </summary>
        private void PopulateChangeList()
        {
            try
            {
                this.SuspendLayout();
                lvwChanges.BeginUpdate();

                lvwChanges.Items.Clear();
                foreach (ChangedCell changedCell in _changeList)
                {
                    ListViewItem li = new ListViewItem();
                    li.Text = changedCell.Address;
                    li.SubItems.AddRange(new string[] { changedCell.ChangeDesc });
                    li.Tag = changedCell;
                    lvwChanges.Items.Add(li);
                }             

                // Both resize passes are repeated after every status edit, so column widths track
                // the text.
                lvwChanges.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                lvwChanges.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                if (lvwChanges.Items.Count > 0)
                {
                    lvwChanges.Focus();
                    // Selecting the first row raises SelectedIndexChanged, which activates that
                    // cell and fills the value boxes.
                    lvwChanges.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                // Runs even if the loop throws, so the layout suspension and BeginUpdate are
                // always undone.
                this.ResumeLayout();
                lvwChanges.EndUpdate();
            }
        }

        /// <summary>
        /// The handler also fires when a row is deselected, with an empty selection, which is why
        /// the count is checked before reading item 0.
        /// </summary>
        private void lvwChanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvwChanges.SelectedItems != null && lvwChanges.SelectedItems.Count > 0)
                {
                    var item = lvwChanges.SelectedItems[0];
                    var changedCell = item.Tag as ChangedCell;
                    if (changedCell != null)
                    {
                        // Worksheet 2 is activated at the changed address so the user sees the
                        // cell in the sheet.
                        BookUtilities.ActivateWorksheet(_props.Book2Name, _props.Sheet2Name, changedCell.Address);

                        var valueLabel = "Value:";
                        // The Formula flag is tested first, so a cell flagged both Formula and
                        // Value shows formulas and the labels read "Formula:". A cell with only
                        // format flags shows "n/a" in both boxes.
                        if ((changedCell.ChangeType & btComparisonType.Formula) == btComparisonType.Formula)
                        {
                            valueLabel = "Formula:";
                            this.txtValue2.Text = GetCellFormula(GetFullSheet2CellAddress(changedCell.Address));
                            // Worksheet 1 is read through the OriginalBook1Name and
                            // OriginalSheet1Name names, the same pair CopyChangedCell writes to.
                            this.txtValue1.Text = GetCellFormula(GetFullOriginalSheet1CellAddress(changedCell.Address));
                        }
                        else if ((changedCell.ChangeType & btComparisonType.Value) == btComparisonType.Value)
                        {
                            this.txtValue2.Text = GetCellValue(GetFullSheet2CellAddress(changedCell.Address));
                            this.txtValue1.Text = GetCellValue(GetFullOriginalSheet1CellAddress(changedCell.Address));
                        }
                        else
                        {
                            this.txtValue2.Text = "n/a";
                            this.txtValue1.Text = "n/a";
                        }

                        this.lblValue1.Text = "Worksheet 1 " + valueLabel;
                        this.lblValue2.Text = "Worksheet 2 " + valueLabel;
                        this.toolTip1.SetToolTip(this.lblValue1, "[" + _props.Book1Name + "]" + _props.Sheet1Name);
                        this.toolTip1.SetToolTip(this.lblValue2, "[" + _props.Book2Name + "]" + _props.Sheet2Name);
                        // The value boxes are small and fixed, so the tooltips carry the full text
                        // of long formulas or values.
                        this.toolTip1.SetToolTip(this.txtValue1, this.txtValue1.Text);
                        this.toolTip1.SetToolTip(this.txtValue2, this.txtValue2.Text);

                        // Brings this window back to the front after the worksheet was activated.
                        this.Activate();
                    }
                }

            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Returns an empty string when the cell has no formula or when any interop call fails.
        /// HasFormula arrives as an object, hence Convert.ToBoolean.
        /// </summary>
        private string GetCellFormula(string fullAddress)
        {
            string result = "";
            try
            {
                var cell = XL.App.Range[fullAddress];
                if (Convert.ToBoolean(cell.HasFormula))
                {
                    result = LocaleUtility.GetFormula(cell);
                }
                Utilities.MRCO(cell);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Value2 is Excel's raw value without currency or date conversion, so a date cell yields
        /// its serial number as text. An empty cell gives an empty string.
        /// </summary>
        private string GetCellValue(string fullAddress)
        {
            string result = "";
            try
            {
                var cell = XL.App.Range[fullAddress];
                if (cell.Value2 != null)
                {
                    result = cell.Value2.ToString();
                }
                Utilities.MRCO(cell);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        private string GetFullSheet1CellAddress(string address)
        {
            return "'[" + _props.Book1Name + "]" + _props.Sheet1Name + "'!" + address;
        }

        /// <summary>
        /// Builds an external reference, for example book "Data.xlsx" and sheet "Q1" with "B7" give
        /// "'[Data.xlsx]Q1'!B7". The single quotes let names contain spaces.
        /// </summary>
        private string GetFullOriginalSheet1CellAddress(string address)
        {
            return "'[" + _props.OriginalBook1Name + "]" + _props.OriginalSheet1Name + "'!" + address;
        }

        /// <summary>
        /// Same format as above, using workbook 2's names.
        /// </summary>
        private string GetFullSheet2CellAddress(string address)
        {
            return "'[" + _props.Book2Name + "]" + _props.Sheet2Name + "'!" + address;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The "All cells" option copies every listed row after a confirmation. Otherwise only the
        /// selected row is copied; "Selected cell" is the default.
        /// </summary>
        private void btnCopy1To2_Click(object sender, EventArgs e)
        {
            try
            {
                if (radAllCells.Checked)
                {
                    CopyAllCells(true);
                }
                else
                {
                    CopySelectedCell(true);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void btnCopy2To1_Click(object sender, EventArgs e)
        {
            try
            {
                if (radAllCells.Checked)
                {
                    CopyAllCells(false);
                }
                else
                {
                    CopySelectedCell(false);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// The row stays in the list after copying and only its description changes to "Updated",
        /// so it can be copied again in either direction.
        /// </summary>
        private void CopySelectedCell(bool from1To2)
        {
            try
            {
                if (lvwChanges.SelectedItems != null && lvwChanges.SelectedItems.Count > 0)
                {
                    var item = lvwChanges.SelectedItems[0];
                    var changedCell = item.Tag as ChangedCell;
                    if (changedCell != null)
                    {
                        CopyChangedCell(changedCell, from1To2);
                        if (item.SubItems != null && item.SubItems.Count > 1)
                        {
                            item.SubItems[1].Text = "Updated";
                            lvwChanges.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            lvwChanges.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                        }
                    }
     
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// initialized is set only after the user confirms, and just before layout is suspended, so
        /// the finally block resumes only what was suspended. A "No" answer leaves both initialized
        /// and xlSpeed unset, and nothing is resumed.
        /// </summary>
        private void CopyAllCells(bool from1To2)
        {
            XLSpeed xlSpeed = null;
            var initialized = false;
            try
            {
                // confirm update?
                var sheet1Display = "["+ _props.OriginalBook1Name +"] "+ _props.OriginalSheet1Name;
                // Worksheet 1 is named by its original workbook and sheet names, matching the
                // cells CopyChangedCell writes.
                var sheet2Display = "[" + _props.Book2Name + "] " + _props.Sheet2Name;
                var msg = "";
                if (from1To2)
                {
                    msg = "Are you sure that you want to update all the cells?" + 
                        Environment.NewLine + "From: " + sheet1Display + 
                        Environment.NewLine + "To:   " + sheet2Display;
                }
                else
                {
                    // The note about formats matches CopyChangedCell, which pastes cell formats
                    // only when copying from sheet 1 to sheet 2.
                    msg = "Are you sure that you want to update all the cells?" + 
                        Environment.NewLine + "From: " + sheet2Display + 
                        Environment.NewLine + "To:   " + sheet1Display + 
                        Environment.NewLine + "(Due to cell difference highlighting, " 
                        + "formats will" + Environment.NewLine
                        + " not be copied from worksheet 2 to worksheet 1.)";

                }
                var title = "Confirm Update";
                if (Messages.ShowYesNoConfirmation(msg, title))
                {
                    initialized = true;
                    xlSpeed = new XLSpeed();
                    // ResumeTriggers in the finally block runs whenever xlSpeed was created, even
                    // if a copy throws.
                    xlSpeed.SuspendTriggers();  
                    
                    this.SuspendLayout();
                    lvwChanges.BeginUpdate();

                    // Runs from the last row to the first; no rows are removed, so every row is
                    // attempted and marked once copied.
                    for (int i = lvwChanges.Items.Count - 1; i >= 0; i--)
                    {
                        var item = lvwChanges.Items[i];
                        var changedCell = item.Tag as ChangedCell;
                        if (changedCell != null)
                        {
                            try
                            {
                                CopyChangedCell(changedCell, from1To2);
                            }
                            catch (Exception)
                            {
                                // CopyChangedCell has logged the error; this row stays unmarked.
                                continue;
                            }
                            if (item.SubItems != null && item.SubItems.Count > 1)
                            {
                                item.SubItems[1].Text = "Updated";
                                lvwChanges.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                                lvwChanges.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                if (xlSpeed != null)
                {
                    xlSpeed.ResumeTriggers();
                }
                if (initialized)
                {
                    lvwChanges.EndUpdate();
                    this.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Direction only swaps source and target; both use the same address, so for example C4 in
        /// sheet 2 is written from C4 in sheet 1. The flag checks are independent, so a Formula
        /// plus NumberFormat change copies both the formula and the number format.
        /// </summary>
        private void CopyChangedCell(ChangedCell changedCell, bool from1To2)
        {
            try
            {
                var address = changedCell.Address;
                var fromAddress = "";
                var toAddress = "";

                // determine which way to copy
                if (from1To2)
                { 
                    fromAddress = GetFullOriginalSheet1CellAddress(address); 
                    toAddress = GetFullSheet2CellAddress(address);

                }
                else
                {
                    fromAddress = GetFullSheet2CellAddress(address);
                    toAddress = GetFullOriginalSheet1CellAddress(address);
                }

                var fromCell = XL.App.Range[fromAddress];
                var toCell = XL.App.Range[toAddress];

                if ((changedCell.ChangeType & btComparisonType.Formula) == btComparisonType.Formula)
                {
                    // R1C1 notation describes references relative to the cell, and source and
                    // target share the address, so the formula keeps the same meaning in the
                    // target.
                    string fromFormulaR1C1 = LocaleUtility.GetFormulaR1C1(fromCell);
                    LocaleUtility.SetFormulaR1C1(toCell, fromFormulaR1C1);
                }
                else if ((changedCell.ChangeType & btComparisonType.Value) == btComparisonType.Value)
                {
                    if (fromCell.Value2 != null)
                    {
                        // Sheet 2 carries the difference highlighting, so from it only the values are pasted.
                        if (from1To2)
                        {
                            fromCell.Copy(toCell);
                        }
                        else
                        {
                            fromCell.Copy();
                            toCell.PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteValues);
                        }
                    }
                    else
                    {
                        // just clear
                        toCell.ClearContents();
                    }
                }

                if ((changedCell.ChangeType & btComparisonType.NumberFormat) == btComparisonType.NumberFormat
                    || (changedCell.ChangeType & btComparisonType.DateFormat) == btComparisonType.DateFormat
                    )
                {
                    // "General" is used when the source reports no number format; otherwise the
                    // source's format string is applied as is.
                    string numberFormat = "General";
                    if (fromCell.NumberFormat != null)
                    {
                        numberFormat = fromCell.NumberFormat.ToString();
                    }
                    toCell.NumberFormat = numberFormat;
                }

                // Cell formats go through the clipboard with a formats-only paste and are skipped
                // for sheet 2 to sheet 1 copies, as the confirmation message says.
                if (from1To2 && (changedCell.ChangeType & btComparisonType.CellFormat) == btComparisonType.CellFormat)
                {
                    fromCell.Copy();
                    toCell.PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats);
                }

                Utilities.MRCO(toCell);
                Utilities.MRCO(fromCell);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                throw;
            }
        }

        /// <summary>
        /// Holds toolTip1, which is created with this container so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a nine-row table: the legend, the list (80% of the spare height), the two value
        /// boxes (20%), the copy-scope radios, the copy buttons, the restore box and Close. The
        /// list is single-select with HideSelection off, so the chosen row stays highlighted while
        /// Excel has focus. Close is the cancel button, so Esc closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompareNavigator));
            this.btnClose = new System.Windows.Forms.Button();
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.lvwChanges = new System.Windows.Forms.ListView();
            this.colCell = new System.Windows.Forms.ColumnHeader();
            this.colChangeType = new System.Windows.Forms.ColumnHeader();
            this.chkRestore = new System.Windows.Forms.CheckBox();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.lblValue1 = new System.Windows.Forms.Label();
            this.btnCopy1to2 = new System.Windows.Forms.Button();
            this.tableColorCodes = new System.Windows.Forms.TableLayoutPanel();
            this.lblColorCodeLegend = new System.Windows.Forms.Label();
            this.picFormulas = new System.Windows.Forms.PictureBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.picValues = new System.Windows.Forms.PictureBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.picNumberDates = new System.Windows.Forms.PictureBox();
            this.lblNumberFormat = new System.Windows.Forms.Label();
            this.lblCellFormat = new System.Windows.Forms.Label();
            this.picCellFormats = new System.Windows.Forms.PictureBox();
            this.btnCopy2to1 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.radCell = new System.Windows.Forms.RadioButton();
            this.radAllCells = new System.Windows.Forms.RadioButton();
            this.txtValue1 = new System.Windows.Forms.TextBox();
            this.txtValue2 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableMain.SuspendLayout();
            this.tableColorCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNumberDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCellFormats)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoSize = true;
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(248, 467);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.btnClose.MinimumSize = new System.Drawing.Size(75, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableMain
            // 
            this.tableMain.AutoSize = true;
            this.tableMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.Controls.Add(this.label6, 0, 1);
            this.tableMain.Controls.Add(this.lvwChanges, 0, 2);
            this.tableMain.Controls.Add(this.chkRestore, 0, 8);
            this.tableMain.Controls.Add(this.lblValue2, 1, 3);
            this.tableMain.Controls.Add(this.lblValue1, 0, 3);
            this.tableMain.Controls.Add(this.btnCopy1to2, 1, 7);
            this.tableMain.Controls.Add(this.tableColorCodes, 0, 0);
            this.tableMain.Controls.Add(this.btnCopy2to1, 0, 7);
            this.tableMain.Controls.Add(this.btnClose, 1, 8);
            this.tableMain.Controls.Add(this.flowLayoutPanel1, 0, 5);
            this.tableMain.Controls.Add(this.txtValue1, 0, 4);
            this.tableMain.Controls.Add(this.txtValue2, 1, 4);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(9, 9);
            this.tableMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 9;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.Size = new System.Drawing.Size(326, 493);
            this.tableMain.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 46);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Change List";
            // 
            // lvwChanges
            // 
            this.lvwChanges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCell,
            this.colChangeType});
            this.tableMain.SetColumnSpan(this.lvwChanges, 2);
            this.lvwChanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwChanges.FullRowSelect = true;
            this.lvwChanges.GridLines = true;
            this.lvwChanges.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwChanges.HideSelection = false;
            this.lvwChanges.Location = new System.Drawing.Point(3, 62);
            this.lvwChanges.MultiSelect = false;
            this.lvwChanges.Name = "lvwChanges";
            this.lvwChanges.Size = new System.Drawing.Size(320, 251);
            this.lvwChanges.TabIndex = 2;
            this.lvwChanges.UseCompatibleStateImageBehavior = false;
            this.lvwChanges.View = System.Windows.Forms.View.Details;
            this.lvwChanges.SelectedIndexChanged += new System.EventHandler(this.lvwChanges_SelectedIndexChanged);
            // 
            // colCell
            // 
            this.colCell.Text = "Cell";
            // 
            // colChangeType
            // 
            this.colChangeType.Text = "Change Type";
            this.colChangeType.Width = 101;
            // 
            // chkRestore
            // 
            this.chkRestore.AutoSize = true;
            this.chkRestore.Checked = true;
            this.chkRestore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRestore.Location = new System.Drawing.Point(3, 454);
            this.chkRestore.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.chkRestore.Name = "chkRestore";
            this.chkRestore.Size = new System.Drawing.Size(143, 17);
            this.chkRestore.TabIndex = 10;
            this.chkRestore.Text = "Restore formats on close";
            this.chkRestore.UseVisualStyleBackColor = true;
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.Location = new System.Drawing.Point(166, 319);
            this.lblValue2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(101, 13);
            this.lblValue2.TabIndex = 5;
            this.lblValue2.Text = "Worksheet 2 Value:";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.Location = new System.Drawing.Point(3, 319);
            this.lblValue1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(101, 13);
            this.lblValue1.TabIndex = 3;
            this.lblValue1.Text = "Worksheet 1 Value:";
            // 
            // btnCopy1to2
            // 
            this.btnCopy1to2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy1to2.Location = new System.Drawing.Point(166, 422);
            this.btnCopy1to2.Name = "btnCopy1to2";
            this.btnCopy1to2.Size = new System.Drawing.Size(157, 23);
            this.btnCopy1to2.TabIndex = 9;
            this.btnCopy1to2.Text = "Sheet 1 => Sheet 2";
            this.btnCopy1to2.UseVisualStyleBackColor = true;
            this.btnCopy1to2.Click += new System.EventHandler(this.btnCopy1To2_Click);
            // 
            // tableColorCodes
            // 
            this.tableColorCodes.AutoSize = true;
            this.tableColorCodes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableColorCodes.ColumnCount = 8;
            this.tableMain.SetColumnSpan(this.tableColorCodes, 2);
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColorCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableColorCodes.Controls.Add(this.lblColorCodeLegend, 0, 0);
            this.tableColorCodes.Controls.Add(this.picFormulas, 0, 1);
            this.tableColorCodes.Controls.Add(this.lblFormula, 1, 1);
            this.tableColorCodes.Controls.Add(this.picValues, 2, 1);
            this.tableColorCodes.Controls.Add(this.lblValue, 3, 1);
            this.tableColorCodes.Controls.Add(this.picNumberDates, 4, 1);
            this.tableColorCodes.Controls.Add(this.lblNumberFormat, 5, 1);
            this.tableColorCodes.Controls.Add(this.lblCellFormat, 7, 1);
            this.tableColorCodes.Controls.Add(this.picCellFormats, 6, 1);
            this.tableColorCodes.Location = new System.Drawing.Point(0, 0);
            this.tableColorCodes.Margin = new System.Windows.Forms.Padding(0);
            this.tableColorCodes.Name = "tableColorCodes";
            this.tableColorCodes.RowCount = 2;
            this.tableColorCodes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColorCodes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColorCodes.Size = new System.Drawing.Size(306, 37);
            this.tableColorCodes.TabIndex = 0;
            // 
            // lblColorCodeLegend
            // 
            this.lblColorCodeLegend.AutoSize = true;
            this.tableColorCodes.SetColumnSpan(this.lblColorCodeLegend, 4);
            this.lblColorCodeLegend.Location = new System.Drawing.Point(3, 3);
            this.lblColorCodeLegend.Margin = new System.Windows.Forms.Padding(3);
            this.lblColorCodeLegend.Name = "lblColorCodeLegend";
            this.lblColorCodeLegend.Size = new System.Drawing.Size(96, 13);
            this.lblColorCodeLegend.TabIndex = 0;
            this.lblColorCodeLegend.Text = "Color code legend:";
            // 
            // picFormulas
            // 
            this.picFormulas.Location = new System.Drawing.Point(1, 20);
            this.picFormulas.Margin = new System.Windows.Forms.Padding(1);
            this.picFormulas.Name = "picFormulas";
            this.picFormulas.Size = new System.Drawing.Size(16, 16);
            this.picFormulas.TabIndex = 4;
            this.picFormulas.TabStop = false;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(21, 21);
            this.lblFormula.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(44, 13);
            this.lblFormula.TabIndex = 1;
            this.lblFormula.Text = "Formula";
            // 
            // picValues
            // 
            this.picValues.Location = new System.Drawing.Point(69, 20);
            this.picValues.Margin = new System.Windows.Forms.Padding(1);
            this.picValues.Name = "picValues";
            this.picValues.Size = new System.Drawing.Size(16, 16);
            this.picValues.TabIndex = 6;
            this.picValues.TabStop = false;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(89, 21);
            this.lblValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 2;
            this.lblValue.Text = "Value";
            // 
            // picNumberDates
            // 
            this.picNumberDates.Location = new System.Drawing.Point(127, 20);
            this.picNumberDates.Margin = new System.Windows.Forms.Padding(1);
            this.picNumberDates.Name = "picNumberDates";
            this.picNumberDates.Size = new System.Drawing.Size(16, 16);
            this.picNumberDates.TabIndex = 5;
            this.picNumberDates.TabStop = false;
            // 
            // lblNumberFormat
            // 
            this.lblNumberFormat.AutoSize = true;
            this.lblNumberFormat.Location = new System.Drawing.Point(147, 22);
            this.lblNumberFormat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblNumberFormat.Name = "lblNumberFormat";
            this.lblNumberFormat.Size = new System.Drawing.Size(76, 13);
            this.lblNumberFormat.TabIndex = 3;
            this.lblNumberFormat.Text = "Number format";
            // 
            // lblCellFormat
            // 
            this.lblCellFormat.AutoSize = true;
            this.lblCellFormat.Location = new System.Drawing.Point(247, 22);
            this.lblCellFormat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCellFormat.Name = "lblCellFormat";
            this.lblCellFormat.Size = new System.Drawing.Size(56, 13);
            this.lblCellFormat.TabIndex = 4;
            this.lblCellFormat.Text = "Cell format";
            // 
            // picCellFormats
            // 
            this.picCellFormats.Location = new System.Drawing.Point(227, 20);
            this.picCellFormats.Margin = new System.Windows.Forms.Padding(1);
            this.picCellFormats.Name = "picCellFormats";
            this.picCellFormats.Size = new System.Drawing.Size(16, 16);
            this.picCellFormats.TabIndex = 7;
            this.picCellFormats.TabStop = false;
            // 
            // btnCopy2to1
            // 
            this.btnCopy2to1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy2to1.AutoSize = true;
            this.btnCopy2to1.Location = new System.Drawing.Point(3, 422);
            this.btnCopy2to1.Name = "btnCopy2to1";
            this.btnCopy2to1.Size = new System.Drawing.Size(157, 23);
            this.btnCopy2to1.TabIndex = 8;
            this.btnCopy2to1.Text = "Sheet 1 <= Sheet 2";
            this.btnCopy2to1.UseVisualStyleBackColor = true;
            this.btnCopy2to1.Click += new System.EventHandler(this.btnCopy2To1_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableMain.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.radCell);
            this.flowLayoutPanel1.Controls.Add(this.radAllCells);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 396);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(198, 23);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Copy:";
            // 
            // radCell
            // 
            this.radCell.AutoSize = true;
            this.radCell.Checked = true;
            this.radCell.Location = new System.Drawing.Point(43, 3);
            this.radCell.Name = "radCell";
            this.radCell.Size = new System.Drawing.Size(86, 17);
            this.radCell.TabIndex = 1;
            this.radCell.TabStop = true;
            this.radCell.Text = "Selected cell";
            this.radCell.UseVisualStyleBackColor = true;
            // 
            // radAllCells
            // 
            this.radAllCells.AutoSize = true;
            this.radAllCells.Location = new System.Drawing.Point(135, 3);
            this.radAllCells.Name = "radAllCells";
            this.radAllCells.Size = new System.Drawing.Size(60, 17);
            this.radAllCells.TabIndex = 2;
            this.radAllCells.TabStop = true;
            this.radAllCells.Text = "All cells";
            this.radAllCells.UseVisualStyleBackColor = true;
            // 
            // txtValue1
            // 
            this.txtValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue1.Location = new System.Drawing.Point(3, 333);
            this.txtValue1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.txtValue1.Multiline = true;
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.ReadOnly = true;
            this.txtValue1.Size = new System.Drawing.Size(157, 60);
            this.txtValue1.TabIndex = 4;
            // 
            // txtValue2
            // 
            this.txtValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue2.Location = new System.Drawing.Point(166, 333);
            this.txtValue2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.txtValue2.Multiline = true;
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.ReadOnly = true;
            this.txtValue2.Size = new System.Drawing.Size(157, 60);
            this.txtValue2.TabIndex = 6;
            // 
            // frmCompareNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(344, 511);
            this.ControlBox = false;
            this.Controls.Add(this.tableMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompareNavigator";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Text = "Compare Navigator  |  Valsavo";
            this.TopMost = true;
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableColorCodes.ResumeLayout(false);
            this.tableColorCodes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNumberDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCellFormats)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.Label lblNumberFormat;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblCellFormat;
        private System.Windows.Forms.PictureBox picFormulas;
        private System.Windows.Forms.PictureBox picNumberDates;
        private System.Windows.Forms.PictureBox picValues;
        private System.Windows.Forms.PictureBox picCellFormats;
        private System.Windows.Forms.Label lblColorCodeLegend;
        /// <summary>
        /// Each item's Tag holds the ChangedCell its row describes; the second column shows its
        /// description or "Updated".
        /// </summary>
        private System.Windows.Forms.ListView lvwChanges;
        private System.Windows.Forms.ColumnHeader colCell;
        private System.Windows.Forms.ColumnHeader colChangeType;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Starts checked; only its state is exposed, through RestoreOnClose.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRestore;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.TextBox txtValue1;
        private System.Windows.Forms.TextBox txtValue2;
        private System.Windows.Forms.Button btnCopy2to1;
        private System.Windows.Forms.Button btnCopy1to2;
        private System.Windows.Forms.RadioButton radCell;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// When checked, both copy buttons process every row instead of only the selected one.
        /// </summary>
        private System.Windows.Forms.RadioButton radAllCells;
        private System.Windows.Forms.TableLayoutPanel tableColorCodes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Shows the full workbook and sheet names on the labels and the full text of each value
        /// box.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
