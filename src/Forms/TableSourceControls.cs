/*
 * Binds one table-source block of the table dialogs (workbook combo, worksheet combo, used-range and
 * custom-range radios, range box and its pick button) to a ParsedRange, the way
 * frmTableDeleteHiddenRows does for its single table. Populate fills the combos from the cached
 * book and sheet list and matches them to the current range. Picking a sheet, switching the radios
 * or leaving an edited range box rebuilds the range and raises RangeChanged, so the dialog can
 * reload the column names it shows. The ParsedRange setter, used when the range picker returns,
 * writes the address and moves the combos without running their handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    internal class TableSourceControls
    {
        private readonly ComboBox _cboBook;
        private readonly ComboBox _cboSheet;
        private readonly RadioButton _rdoUsedRange;
        private readonly RadioButton _rdoCustomRange;
        private readonly TextBox _txtRange;
        private readonly Button _btnSelectRange;
        private readonly List<BookAndWorksheetItems> _bookAndWorksheetItems;
        private ParsedRange _parsedRange;
        /// <summary>
        /// Set while the code itself changes the combos, so their handlers leave the range alone.
        /// </summary>
        private bool _syncingCombos;

        /// <summary>
        /// Raised after the range has been rebuilt from the controls or set from outside.
        /// </summary>
        public event EventHandler RangeChanged;

        public TableSourceControls(ComboBox cboBook, ComboBox cboSheet, RadioButton rdoUsedRange,
            RadioButton rdoCustomRange, TextBox txtRange, Button btnSelectRange,
            List<BookAndWorksheetItems> bookAndWorksheetItems)
        {
            _cboBook = cboBook;
            _cboSheet = cboSheet;
            _rdoUsedRange = rdoUsedRange;
            _rdoCustomRange = rdoCustomRange;
            _txtRange = txtRange;
            _btnSelectRange = btnSelectRange;
            _bookAndWorksheetItems = bookAndWorksheetItems ?? new List<BookAndWorksheetItems>();

            // The range box and its button are live only in custom mode, as in the designer
            // defaults.
            _txtRange.Enabled = _rdoCustomRange.Checked;
            _btnSelectRange.Enabled = _rdoCustomRange.Checked;
            _rdoCustomRange.CheckedChanged += rdoCustomRange_CheckedChanged;
            _txtRange.Leave += txtRange_Leave;
            _cboBook.SelectedIndexChanged += cboBook_SelectedIndexChanged;
            _cboSheet.SelectedIndexChanged += cboSheet_SelectedIndexChanged;
        }

        /// <summary>
        /// Writes the address to the range box and moves the combos to the range's book and sheet,
        /// refilling the sheet list when the book changes; the combo handlers stand aside meanwhile,
        /// so the used range does not replace the address. Combos with no selection, as before
        /// Populate, are left alone.
        /// </summary>
        public ParsedRange ParsedRange
        {
            get { return _parsedRange; }
            set
            {
                _parsedRange = value;
                if (_parsedRange == null)
                    return;

                _txtRange.Text = _parsedRange.RangeAddress;
                _syncingCombos = true;
                try
                {
                    if (_cboBook.SelectedItem != null && _cboBook.SelectedItem.ToString() != _parsedRange.BookName
                        && _cboBook.Items.Contains(_parsedRange.BookName))
                    {
                        _cboBook.SelectedItem = _parsedRange.BookName;
                        FillSheetCombo(_parsedRange.BookName);
                    }
                    if (_cboBook.SelectedItem != null && _cboSheet.Items.Contains(_parsedRange.SheetName))
                        _cboSheet.SelectedItem = _parsedRange.SheetName;
                }
                finally
                {
                    _syncingCombos = false;
                }
                OnRangeChanged();
            }
        }

        /// <summary>
        /// Lists the books with at least one visible sheet and the visible sheets of the range's
        /// book, and selects the range's book and sheet (index 0 when not found). Only the sheet
        /// selection runs its handler, which builds the first range from the controls.
        /// </summary>
        public void Populate()
        {
            try
            {
                string bookName = _parsedRange != null ? _parsedRange.BookName : null;
                string sheetName = _parsedRange != null ? _parsedRange.SheetName : null;

                _syncingCombos = true;
                try
                {
                    _cboBook.Items.Clear();
                    foreach (BookAndWorksheetItems items in _bookAndWorksheetItems)
                    {
                        if (items.VisibleWorksheetCount > 0)
                            _cboBook.Items.Add(items.BookName);
                    }

                    int bookIndex = bookName != null ? _cboBook.Items.IndexOf(bookName) : -1;
                    if (_cboBook.Items.Count > 0)
                    {
                        _cboBook.SelectedIndex = bookIndex >= 0 ? bookIndex : 0;
                        FillSheetCombo(_cboBook.SelectedItem.ToString());
                    }
                }
                finally
                {
                    _syncingCombos = false;
                }

                if (_cboSheet.Items.Count > 0)
                {
                    int sheetIndex = sheetName != null ? _cboSheet.Items.IndexOf(sheetName) : -1;
                    _cboSheet.SelectedIndex = sheetIndex >= 0 ? sheetIndex : 0;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Rebuilds the range from the controls: the freshly reset used range of the chosen sheet,
        /// or the typed address on that sheet. Returns false, keeping the previous range, when the
        /// combos have no selection, the used range cannot be read, or the typed address is blank
        /// or does not parse.
        /// </summary>
        public bool UpdateParsedRange()
        {
            try
            {
                if (_cboBook.SelectedItem == null || _cboSheet.SelectedItem == null)
                    return false;

                string bookName = _cboBook.SelectedItem.ToString();
                string sheetName = _cboSheet.SelectedItem.ToString();
                ParsedRange parsedRange = null;
                if (_rdoUsedRange.Checked)
                {
                    Microsoft.Office.Interop.Excel.Range usedRange =
                        RangeUtilities.GetResetUsedRangeOfBookAndSheet(bookName, sheetName);
                    if (usedRange != null)
                    {
                        parsedRange = new ParsedRange(usedRange, false, "");
                        Utilities.MRCO(usedRange);
                    }
                }
                else
                {
                    string address = _txtRange.Text.Trim();
                    if (!string.IsNullOrEmpty(address))
                        parsedRange = ParsedRangeFactory.CreateParsedRange(bookName, sheetName, address);
                }

                if (parsedRange == null)
                    return false;

                _parsedRange = parsedRange;
                OnRangeChanged();
                return true;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return false;
        }

        /// <summary>
        /// Focuses the range box when custom mode is on, otherwise the sheet combo; used after a
        /// validation message.
        /// </summary>
        public void Focus()
        {
            if (_rdoCustomRange.Checked)
                _txtRange.Focus();
            else
                _cboSheet.Focus();
        }

        private void FillSheetCombo(string bookName)
        {
            _cboSheet.Items.Clear();
            foreach (BookAndWorksheetItems items in _bookAndWorksheetItems)
            {
                if (items.VisibleWorksheetCount > 0 && items.BookName == bookName)
                {
                    foreach (WorksheetItem worksheetItem in items.WorksheetItems)
                    {
                        if (worksheetItem.Visible)
                            _cboSheet.Items.Add(worksheetItem.Name);
                    }
                    break;
                }
            }
        }

        private string GetUsedRangeAddress(string bookName, string sheetName)
        {
            foreach (BookAndWorksheetItems items in _bookAndWorksheetItems)
            {
                if (items.BookName == bookName)
                {
                    foreach (WorksheetItem worksheetItem in items.WorksheetItems)
                    {
                        if (worksheetItem.Name == sheetName)
                            return worksheetItem.UsedRangeAddress;
                    }
                    break;
                }
            }
            return "";
        }

        private void cboBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_syncingCombos || _cboBook.SelectedItem == null)
                return;
            try
            {
                // Guarded so clearing the list does not run the sheet handler on an empty list.
                _syncingCombos = true;
                try
                {
                    FillSheetCombo(_cboBook.SelectedItem.ToString());
                }
                finally
                {
                    _syncingCombos = false;
                }
                // Going from no selection to 0 runs the sheet handler, which rebuilds the range.
                if (_cboSheet.Items.Count > 0)
                    _cboSheet.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void cboSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_syncingCombos || _cboBook.SelectedItem == null || _cboSheet.SelectedItem == null)
                return;
            try
            {
                // The cached used-range address is shown in both modes, so a custom range starts
                // from the whole used range of the sheet.
                _txtRange.Text = GetUsedRangeAddress(_cboBook.SelectedItem.ToString(), _cboSheet.SelectedItem.ToString());
                UpdateParsedRange();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void rdoCustomRange_CheckedChanged(object sender, EventArgs e)
        {
            bool isCustom = _rdoCustomRange.Checked;
            _txtRange.Enabled = isCustom;
            _btnSelectRange.Enabled = isCustom;
            UpdateParsedRange();
        }

        private void txtRange_Leave(object sender, EventArgs e)
        {
            if (_rdoCustomRange.Checked)
                UpdateParsedRange();
        }

        private void OnRangeChanged()
        {
            RangeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Column names as the queries name them: the header text with headers, otherwise
        /// "Column X" after the sheet column letter. A null range gives an empty list.
        /// </summary>
        public static List<string> GetColumnNames(ParsedRange parsedRange, bool hasHeaders)
        {
            var names = new List<string>();
            if (parsedRange == null)
                return names;
            foreach (TableColumnProps colProps in QueryPropertiesUtilities.GetTableColumnProps(parsedRange, hasHeaders))
                names.Add(colProps.ColumnName);
            return names;
        }

        /// <summary>
        /// Refills a column list. With the same number of columns (for example after the header
        /// box is toggled) each item keeps its check; otherwise every item starts checked when
        /// checkAll is set, unchecked when not.
        /// </summary>
        public static void FillColumnList(CheckedListBox clb, List<string> names, bool checkAll)
        {
            bool keepChecks = clb.Items.Count == names.Count;
            var wasChecked = new List<bool>();
            for (int i = 0; i < clb.Items.Count; i++)
                wasChecked.Add(clb.GetItemChecked(i));

            clb.BeginUpdate();
            clb.Items.Clear();
            for (int i = 0; i < names.Count; i++)
                clb.Items.Add(names[i], keepChecks ? wasChecked[i] : checkAll);
            clb.EndUpdate();
        }

        /// <summary>
        /// Refills a column combo, keeping the selected index when it is still in range, else 0.
        /// </summary>
        public static void FillColumnCombo(ComboBox cbo, List<string> names)
        {
            int index = cbo.SelectedIndex;
            cbo.BeginUpdate();
            cbo.Items.Clear();
            foreach (string name in names)
                cbo.Items.Add(name);
            cbo.EndUpdate();
            if (cbo.Items.Count > 0)
                cbo.SelectedIndex = (index >= 0 && index < cbo.Items.Count) ? index : 0;
        }

        /// <summary>
        /// Reads the table's column properties and marks the checked columns of the list as output,
        /// numbering them from outputOffset on; outputOffset is left after the last output column.
        /// </summary>
        public static List<TableColumnProps> GetColumnProps(ParsedRange parsedRange, bool hasHeaders,
            CheckedListBox clbOutputColumns, ref int outputOffset)
        {
            List<TableColumnProps> colProps = QueryPropertiesUtilities.GetTableColumnProps(parsedRange, hasHeaders);
            for (int i = 0; i < colProps.Count; i++)
            {
                bool isOutput = clbOutputColumns != null && i < clbOutputColumns.Items.Count
                    && clbOutputColumns.GetItemChecked(i);
                colProps[i].IsOutput = isOutput;
                if (isOutput)
                    colProps[i].OutputIndexOffset = outputOffset++;
            }
            return colProps;
        }
    }
}
