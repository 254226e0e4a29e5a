/*
 * Collects a merge of Table 2 into Table 1 and hands it back as TableMergeProperties; nothing is
 * merged here. Each table is chosen as a workbook, a visible worksheet and either the sheet's used
 * range or a custom range (typed, or picked through the range button), with a header-row box. The
 * matching columns are checked in one list built from Table 1's columns: the merge engine reads the
 * same column positions in both tables, so each checked column pairs with the column at the same
 * position in Table 2. The options and the three highlight colours (chosen with frmColorPick) go
 * straight into the properties, and SaveWorkbook asks for a backup copy first. A range button
 * records its table in RefEditSelector, raises FormHidden and hides the form; the caller writes
 * the pick back through ParsedRangeInput1/2 and shows the form again. OK rebuilds both ranges,
 * checks them and the matching columns, then closes with DialogResult.OK so the caller can read
 * MergeProperties and SaveWorkbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmTableMergeData : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private TableSourceControls _table1;
        private TableSourceControls _table2;
        /// <summary>
        /// Theme colour grid for the colour pickers, loaded on first use.
        /// </summary>
        private int[,] _colors;

        // Default highlights as spreadsheet colours: light yellow for updated cells, light green
        // for appended rows, light red for unmatched Table 1 rows.
        private const int DefaultMergeColor = 10284031;
        private const int DefaultNewRowColor = 13561798;
        private const int DefaultUnmatchedRowColor = 13551615;

        #endregion

        #region Events

        /// <summary>
        /// Raised by either range button just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        /// <summary>
        /// Both tables start from the helper's range; OnLoad matches the combos to it.
        /// </summary>
        public frmTableMergeData(RefEditHelper refEditHelper, List<BookAndWorksheetItems> bookAndSheetItems)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            _table1 = new TableSourceControls(cboBook1, cboSheet1, rdoUsedRange1, rdoCustomRange1,
                txtInputRange1, btnSelectInputRange1, bookAndSheetItems);
            _table2 = new TableSourceControls(cboBook2, cboSheet2, rdoUsedRange2, rdoCustomRange2,
                txtInputRange2, btnSelectInputRange2, bookAndSheetItems);

            _table1.ParsedRange = refEditHelper.ParsedRange;
            _table2.ParsedRange = refEditHelper.ParsedRange;

            // Attached after the starting range is set, so the columns are first read at load; only
            // Table 1's columns are listed.
            _table1.RangeChanged += table1_RangeChanged;

            RefEditSelector = btRefEditSelector.Input;
        }

        #endregion

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                FormPositioner.PositionForm(this, _refEditHelper.Rect);
                picMergeColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(DefaultMergeColor);
                picNewRowColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(DefaultNewRowColor);
                picUnmatchedRowColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(DefaultUnmatchedRowColor);
                _table1.Populate();
                _table2.Populate();
                FontUpdater.UpdateForm(this);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Input for Table 1, Input2 for Table 2; set by the range button that was clicked.
        /// </summary>
        public btRefEditSelector RefEditSelector { get; private set; }

        public ParsedRange ParsedRangeInput1
        {
            get { return _table1.ParsedRange; }
            set { _table1.ParsedRange = value; }
        }

        public ParsedRange ParsedRangeInput2
        {
            get { return _table2.ParsedRange; }
            set { _table2.ParsedRange = value; }
        }

        /// <summary>
        /// True when a backup copy of the workbook should be saved before the merge.
        /// </summary>
        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        /// <summary>
        /// Built anew on each read from the current controls, reading both tables' columns. The
        /// engine merges every matched row, so MergeChangedCells is always set.
        /// </summary>
        public TableMergeProperties MergeProperties
        {
            get
            {
                int outputOffset = 0;
                List<TableColumnProps> colProps1 = TableSourceControls.GetColumnProps(ParsedRangeInput1,
                    chkHasHeaders1.Checked, null, ref outputOffset);
                List<TableColumnProps> colProps2 = TableSourceControls.GetColumnProps(ParsedRangeInput2,
                    chkHasHeaders2.Checked, null, ref outputOffset);

                var matchProperties = new List<TableMatchProperties>();
                foreach (int index in clbMatchColumns.CheckedIndices)
                {
                    string name1 = index < colProps1.Count ? colProps1[index].ColumnName : clbMatchColumns.Items[index].ToString();
                    string name2 = index < colProps2.Count ? colProps2[index].ColumnName : name1;
                    matchProperties.Add(new TableMatchProperties(index, name1, index, name2));
                }

                return new TableMergeProperties()
                {
                    IgnoreMatchingColumnTextCase = chkIgnoreMatchingColumnTextCase.Checked,
                    AppendNewRows = chkAppendNewRows.Checked,
                    ColorCodeNewRows = chkColorCodeNewRows.Checked,
                    OLENewRowColor = ColorUtilities.DotNetColorToExcelColor(picNewRowColor.BackColor),
                    MergeChangedCells = true,
                    ColorCodeUnmatchedTable1Rows = chkColorCodeUnmatchedTable1Rows.Checked,
                    OLEUnmatchedTable1RowsColor = ColorUtilities.DotNetColorToExcelColor(picUnmatchedRowColor.BackColor),
                    ColorCodeMerges = chkColorCodeMerges.Checked,
                    OLEMergeColor = ColorUtilities.DotNetColorToExcelColor(picMergeColor.BackColor),
                    SkipFormulas = chkSkipFormulas.Checked,
                    IgnoreTextCase = chkIgnoreTextCase.Checked,
                    CompareNumberFormats = chkCompareNumberFormats.Checked,
                    IgnoreTable2Blanks = chkIgnoreTable2Blanks.Checked,
                    AddChangeIndicatorColumn = chkAddChangeIndicatorColumn.Checked,
                    ParsedRange1 = ParsedRangeInput1,
                    Table1HasHeader = chkHasHeaders1.Checked,
                    ParsedRange2 = ParsedRangeInput2,
                    Table2HasHeader = chkHasHeaders2.Checked,
                    Table1ColumnProperties = colProps1,
                    Table2ColumnProperties = colProps2,
                    TableMatchProperties = matchProperties
                };
            }
        }

        #endregion

        #region Event Handlers

        private void table1_RangeChanged(object sender, EventArgs e)
        {
            RefreshMatchColumns();
        }

        private void chkHasHeaders1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshMatchColumns();
        }

        private void btnMergeColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picMergeColor);
        }

        private void btnNewRowColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picNewRowColor);
        }

        private void btnUnmatchedRowColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picUnmatchedRowColor);
        }

        /// <summary>
        /// The current range is rebuilt first, so the picker opens on what the dialog shows.
        /// </summary>
        private void btnSelectInputRange1_Click(object sender, EventArgs e)
        {
            _table1.UpdateParsedRange();
            RefEditSelector = btRefEditSelector.Input;
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnSelectInputRange2_Click(object sender, EventArgs e)
        {
            _table2.UpdateParsedRange();
            RefEditSelector = btRefEditSelector.Input2;
            FormHidden?.Invoke(this, EventArgs.Empty);
            Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmTableMergeData_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.MergeTables);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Lists Table 1's columns; a new table starts with only its first column checked.
        /// </summary>
        private void RefreshMatchColumns()
        {
            List<string> names = TableSourceControls.GetColumnNames(_table1.ParsedRange, chkHasHeaders1.Checked);
            bool isNewTable = clbMatchColumns.Items.Count != names.Count;
            TableSourceControls.FillColumnList(clbMatchColumns, names, false);
            if (isNewTable && clbMatchColumns.Items.Count > 0)
                clbMatchColumns.SetItemChecked(0, true);
        }

        /// <summary>
        /// The picker is modal with this form as owner; the swatch changes only when it returns OK.
        /// </summary>
        private void ChangePictureBoxColor(PictureBox pictureBox)
        {
            try
            {
                if (_colors == null)
                    _colors = ThemeColorController.LoadColors();

                using (var colorPick = new frmColorPick(_colors))
                {
                    if (colorPick.ShowDialog(this) == DialogResult.OK)
                        pictureBox.BackColor = colorPick.SelectedDotNetColor;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Both ranges are rebuilt from the controls first, so the checks use what the dialog
        /// shows now.
        /// </summary>
        private bool IsFormValid()
        {
            try
            {
                if (!_table1.UpdateParsedRange())
                {
                    Messages.ShowErrMsg("You must select a valid range for Table 1.", "Table Selection Error");
                    _table1.Focus();
                    return false;
                }
                if (!_table2.UpdateParsedRange())
                {
                    Messages.ShowErrMsg("You must select a valid range for Table 2.", "Table Selection Error");
                    _table2.Focus();
                    return false;
                }
                if (clbMatchColumns.CheckedItems.Count == 0)
                {
                    Messages.ShowErrMsg("You must select at least one column that identifies a row in both tables.",
                        "Matching Columns");
                    clbMatchColumns.Focus();
                    return false;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return true;
        }

        #endregion
    }
}
