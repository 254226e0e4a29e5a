/*
 * Collects a single-table extraction (filtered rows, columns or duplicate rows, as chosen by the
 * caller) and hands it back as SingleTableQueryProperties; nothing is extracted here. The table is
 * chosen as a workbook, a visible worksheet and either the sheet's used range or a custom range
 * (typed, or picked through the range button), with a header-row box. The checked columns are
 * marked as output: the columns to extract, the columns to include with the visible rows, or the
 * columns whose values together identify a duplicate row. Filtered rows always skip hidden rows;
 * the other two types offer that box, duplicate rows also offer case matching, and only column
 * extraction offers PasteValues. The destination is a new worksheet in the active workbook or a
 * new workbook, with a sheet name. The range button raises FormHidden and hides the form; the
 * caller writes the pick back through ParsedRangeInput and shows the form again. OK rebuilds the
 * range, checks it and the columns, then closes with DialogResult.OK so the caller can read
 * QueryProps and PasteValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmTableExtractData : Form
    {
        #region Private Fields

        private RefEditHelper _refEditHelper;
        private TableSourceControls _table1;
        private btQueryExtractionType _extractionType;

        #endregion

        #region Events

        /// <summary>
        /// Raised by the range button just before the form hides itself.
        /// </summary>
        public event EventHandler FormHidden;

        #endregion

        #region Constructor

        /// <summary>
        /// The extraction type sets the title, the column-list heading, the default sheet name and
        /// which options are shown.
        /// </summary>
        public frmTableExtractData(RefEditHelper refEditHelper, List<BookAndWorksheetItems> bookAndSheetItems,
            btQueryExtractionType extractionType)
        {
            InitializeComponent();
            _refEditHelper = refEditHelper;
            _extractionType = extractionType;

            _table1 = new TableSourceControls(cboBook1, cboSheet1, rdoUsedRange1, rdoCustomRange1,
                txtInputRange1, btnSelectInputRange1, bookAndSheetItems);
            _table1.ParsedRange = refEditHelper.ParsedRange;
            // Attached after the starting range is set, so the columns are first read at load.
            _table1.RangeChanged += table1_RangeChanged;

            if (extractionType == btQueryExtractionType.FilteredRows)
            {
                Text = "Extract Filtered Data  |  Valsavo";
                lblColumnsHeader.Text = "Select Columns to Include";
                txtSheetName.Text = "Filtered Data";
                chkSkipHiddenRows.Visible = false;
                chkIgnoreCase.Visible = false;
                chkPasteValues.Visible = false;
            }
            else if (extractionType == btQueryExtractionType.ExtractColumns)
            {
                Text = "Extract Columns  |  Valsavo";
                lblColumnsHeader.Text = "Select Columns to Extract";
                txtSheetName.Text = "Extracted Columns";
                chkIgnoreCase.Visible = false;
            }
            else
            {
                Text = "Extract Duplicate Data  |  Valsavo";
                lblColumnsHeader.Text = "Select Columns to Compare for Duplicates";
                txtSheetName.Text = "Duplicate Data";
                chkPasteValues.Visible = false;
            }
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
                FontUpdater.UpdateForm(this);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        #endregion

        #region Properties

        public ParsedRange ParsedRangeInput
        {
            get { return _table1.ParsedRange; }
            set { _table1.ParsedRange = value; }
        }

        /// <summary>
        /// True when the extracted columns are pasted as values only; false for the other types.
        /// </summary>
        public bool PasteValues
        {
            get { return _extractionType == btQueryExtractionType.ExtractColumns && chkPasteValues.Checked; }
        }

        /// <summary>
        /// Built anew on each read from the current controls. Filtered rows always skip hidden
        /// rows; case is ignored unless duplicate rows are compared with the case box cleared.
        /// </summary>
        public SingleTableQueryProperties QueryProps
        {
            get
            {
                int outputOffset = 0;
                List<TableColumnProps> colProps = TableSourceControls.GetColumnProps(ParsedRangeInput,
                    chkHasHeaders1.Checked, clbColumns, ref outputOffset);

                bool skipHiddenRows = _extractionType == btQueryExtractionType.FilteredRows || chkSkipHiddenRows.Checked;
                bool ignoreCase = _extractionType != btQueryExtractionType.DuplicateRows || chkIgnoreCase.Checked;

                return new SingleTableQueryProperties(ParsedRangeInput, colProps, chkHasHeaders1.Checked,
                    rdoNewWorkbook.Checked, txtSheetName.Text.Trim(), skipHiddenRows, ignoreCase);
            }
        }

        #endregion

        #region Event Handlers

        private void table1_RangeChanged(object sender, EventArgs e)
        {
            RefreshColumns();
        }

        private void chkHasHeaders1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshColumns();
        }

        /// <summary>
        /// The current range is rebuilt first, so the picker opens on what the dialog shows.
        /// </summary>
        private void btnSelectInputRange1_Click(object sender, EventArgs e)
        {
            _table1.UpdateParsedRange();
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

        private void frmTableExtractData_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (_extractionType == btQueryExtractionType.FilteredRows)
                HelpLoader.OpenHelpPage(this, btsHelpTopic.ExtractFilteredData);
            else if (_extractionType == btQueryExtractionType.ExtractColumns)
                HelpLoader.OpenHelpPage(this, btsHelpTopic.ExtractColumns);
            else
                HelpLoader.OpenHelpPage(this, btsHelpTopic.ExtractDuplicateData);
        }

        #endregion

        #region Private Methods

        private void RefreshColumns()
        {
            List<string> names = TableSourceControls.GetColumnNames(_table1.ParsedRange, chkHasHeaders1.Checked);
            TableSourceControls.FillColumnList(clbColumns, names, true);
        }

        /// <summary>
        /// The range is rebuilt from the controls first, so the checks use what the dialog shows
        /// now.
        /// </summary>
        private bool IsFormValid()
        {
            try
            {
                if (!_table1.UpdateParsedRange())
                {
                    Messages.ShowErrMsg("You must select a valid table source.", "Table Selection Error");
                    _table1.Focus();
                    return false;
                }
                if (clbColumns.CheckedItems.Count == 0)
                {
                    Messages.ShowErrMsg("You must select at least one column.", "Columns");
                    clbColumns.Focus();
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
