/*
 * Collects a join of two tables and hands it back as QueryProperties; nothing is queried here.
 * Each table is chosen as a workbook, a visible worksheet and either the sheet's used range or a
 * custom range (typed, or picked through the range button), with a header-row box. The matching
 * columns are pairs of one Table 1 column and one Table 2 column, added to the list with Add; if
 * none was added, the pair shown in the two combos is used. The checked columns of each table are
 * output, in this order: Table 1's, then Table 2's. The join type, case and hidden-row options and
 * the destination (new worksheet in the active workbook or new workbook, with a sheet name) finish
 * the query. A range button records its table in RefEditSelector, raises FormHidden and hides the
 * form; the caller writes the pick back through ParsedRangeInput1/2 and shows the form again. OK
 * rebuilds both ranges from the controls, checks them, the matches and the output columns, then
 * closes with DialogResult.OK so the caller can read TableQueryProperties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmTableJoinColumns : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private TableSourceControls _table1;
        private TableSourceControls _table2;
        /// <summary>
        /// Added matches as zero-based column offsets: Key in Table 1, Value in Table 2.
        /// </summary>
        private readonly List<KeyValuePair<int, int>> _matchPairs = new List<KeyValuePair<int, int>>();
        private List<string> _columnNames1 = new List<string>();
        private List<string> _columnNames2 = new List<string>();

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
        public frmTableJoinColumns(RefEditHelper refEditHelper, List<BookAndWorksheetItems> bookAndSheetItems)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;

            _table1 = new TableSourceControls(cboBook1, cboSheet1, rdoUsedRange1, rdoCustomRange1,
                txtInputRange1, btnSelectInputRange1, bookAndSheetItems);
            _table2 = new TableSourceControls(cboBook2, cboSheet2, rdoUsedRange2, rdoCustomRange2,
                txtInputRange2, btnSelectInputRange2, bookAndSheetItems);

            _table1.ParsedRange = refEditHelper.ParsedRange;
            _table2.ParsedRange = refEditHelper.ParsedRange;

            // Attached after the starting ranges are set, so the columns are first read at load.
            _table1.RangeChanged += table1_RangeChanged;
            _table2.RangeChanged += table2_RangeChanged;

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
        /// Built anew on each read from the current controls, reading both tables' columns.
        /// </summary>
        public QueryProperties TableQueryProperties
        {
            get
            {
                int outputOffset = 0;
                List<TableColumnProps> colProps1 = TableSourceControls.GetColumnProps(ParsedRangeInput1,
                    chkHasHeaders1.Checked, clbOutputColumns1, ref outputOffset);
                List<TableColumnProps> colProps2 = TableSourceControls.GetColumnProps(ParsedRangeInput2,
                    chkHasHeaders2.Checked, clbOutputColumns2, ref outputOffset);

                var matchProperties = new List<TableMatchProperties>();
                foreach (KeyValuePair<int, int> pair in GetMatchPairs())
                {
                    if (pair.Key < colProps1.Count && pair.Value < colProps2.Count)
                        matchProperties.Add(new TableMatchProperties(pair.Key, colProps1[pair.Key].ColumnName,
                            pair.Value, colProps2[pair.Value].ColumnName));
                }

                return new QueryProperties(ParsedRangeInput1, colProps1, chkHasHeaders1.Checked,
                    ParsedRangeInput2, colProps2, chkHasHeaders2.Checked, matchProperties,
                    rdoNewWorkbook.Checked, JoinType, chkIgnoreCase.Checked, txtSheetName.Text.Trim(),
                    chkSkipHiddenRows.Checked);
            }
        }

        private btQueryType JoinType
        {
            get
            {
                if (rdoLeftOuterJoin.Checked)
                    return btQueryType.LeftOuterJoin;
                if (rdoRightOuterJoin.Checked)
                    return btQueryType.RightOuterJoin;
                return btQueryType.InnerJoin;
            }
        }

        #endregion

        #region Event Handlers

        private void table1_RangeChanged(object sender, EventArgs e)
        {
            RefreshColumns1();
        }

        private void table2_RangeChanged(object sender, EventArgs e)
        {
            RefreshColumns2();
        }

        private void chkHasHeaders1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshColumns1();
        }

        private void chkHasHeaders2_CheckedChanged(object sender, EventArgs e)
        {
            RefreshColumns2();
        }

        private void btnAddMatch_Click(object sender, EventArgs e)
        {
            if (cboMatchColumn1.SelectedIndex < 0 || cboMatchColumn2.SelectedIndex < 0)
                return;

            var pair = new KeyValuePair<int, int>(cboMatchColumn1.SelectedIndex, cboMatchColumn2.SelectedIndex);
            if (!_matchPairs.Contains(pair))
                _matchPairs.Add(pair);
            RefreshMatchList();
        }

        private void btnRemoveMatch_Click(object sender, EventArgs e)
        {
            int index = lstMatchColumns.SelectedIndex;
            if (index < 0 || index >= _matchPairs.Count)
                return;

            _matchPairs.RemoveAt(index);
            RefreshMatchList();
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

        private void frmTableJoinColumns_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.JoinTables);
        }

        #endregion

        #region Private Methods

        private void RefreshColumns1()
        {
            _columnNames1 = TableSourceControls.GetColumnNames(_table1.ParsedRange, chkHasHeaders1.Checked);
            TableSourceControls.FillColumnCombo(cboMatchColumn1, _columnNames1);
            TableSourceControls.FillColumnList(clbOutputColumns1, _columnNames1, true);
            RefreshMatchList();
        }

        private void RefreshColumns2()
        {
            _columnNames2 = TableSourceControls.GetColumnNames(_table2.ParsedRange, chkHasHeaders2.Checked);
            TableSourceControls.FillColumnCombo(cboMatchColumn2, _columnNames2);
            TableSourceControls.FillColumnList(clbOutputColumns2, _columnNames2, true);
            RefreshMatchList();
        }

        /// <summary>
        /// Drops the pairs whose columns no longer exist and shows the rest as "Table 1 column =
        /// Table 2 column".
        /// </summary>
        private void RefreshMatchList()
        {
            _matchPairs.RemoveAll(p => p.Key >= _columnNames1.Count || p.Value >= _columnNames2.Count);
            lstMatchColumns.BeginUpdate();
            lstMatchColumns.Items.Clear();
            foreach (KeyValuePair<int, int> pair in _matchPairs)
                lstMatchColumns.Items.Add(_columnNames1[pair.Key] + " = " + _columnNames2[pair.Value]);
            lstMatchColumns.EndUpdate();
        }

        /// <summary>
        /// The added pairs, or the pair shown in the combos when none was added.
        /// </summary>
        private List<KeyValuePair<int, int>> GetMatchPairs()
        {
            var pairs = new List<KeyValuePair<int, int>>(_matchPairs);
            if (pairs.Count == 0 && cboMatchColumn1.SelectedIndex >= 0 && cboMatchColumn2.SelectedIndex >= 0)
                pairs.Add(new KeyValuePair<int, int>(cboMatchColumn1.SelectedIndex, cboMatchColumn2.SelectedIndex));
            return pairs;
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
                if (GetMatchPairs().Count == 0)
                {
                    Messages.ShowErrMsg("You must select at least one pair of matching columns.", "Matching Columns");
                    cboMatchColumn1.Focus();
                    return false;
                }
                if (clbOutputColumns1.CheckedItems.Count + clbOutputColumns2.CheckedItems.Count == 0)
                {
                    Messages.ShowErrMsg("You must select at least one column to output.", "Output Columns");
                    clbOutputColumns1.Focus();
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
