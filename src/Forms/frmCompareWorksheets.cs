/*
 * Lets the user pick two worksheets from different open workbooks and the checks to run, then
 * hands those choices back to the caller. The constructor only stores its inputs; OnLoad fills
 * both workbook lists in list order, hooks the selection handlers, then picks the books, which
 * makes each handler fill its sheet list. The colour swatches are the only store of the highlight
 * colours: they are loaded from settings, changed through the picker and read back by
 * SheetCompareProperties. OK closes the dialog only once IsFormValid passes, and the caller then
 * reads SaveWorkbook and SheetCompareProperties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    /// <summary>
    /// This form allows the user to compare two worksheets.
    /// </summary>
    public partial class frmCompareWorksheets : Form
    {
        /// <summary>
        /// Theme colour grid, loaded once in OnLoad and passed to every colour picker this form
        /// opens.
        /// </summary>
        private int[,] _colors;
        /// <summary>
        /// Both workbook drop-downs get one entry per item in this list's order, so combo index i
        /// matches list index i.
        /// </summary>
        private List<BookAndSheetItems> _bookAndSheetItems;
        private SUSettings _settings;
        /// <summary>
        /// Compared with BookName when OnLoad looks for the active workbook.
        /// </summary>
        private string _activeBookName;
        private string _activeSheetName;

        /// <summary>
        /// Only stores the inputs; no control is filled until OnLoad runs.
        /// </summary>
        public frmCompareWorksheets(List<BookAndSheetItems> bookAndSheetItems, SUSettings settings, string activeBookName, string activeSheetName)
        {
            InitializeComponent();
            _bookAndSheetItems = bookAndSheetItems;
            _settings = settings;
            _activeBookName = activeBookName;
            _activeSheetName = activeSheetName;
        }

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // If no item's name matches the active book, index stays 0 and the first
                // workbook becomes worksheet 2's book.
                int index = 0;
                bool activeBook = false;

                int count = _bookAndSheetItems.Count;
                for (int i = 0; i < count; i++)
                {
                    BookAndSheetItems bookAndSheetItem = _bookAndSheetItems[i];

                    // List all for Left/Right worksheets
                    cboBook1.Items.Add(bookAndSheetItem.BookName);
                    cboBook2.Items.Add(bookAndSheetItem.BookName);

                    // List active worksheet first in Right worksheet
                    if (_activeBookName == bookAndSheetItem.BookName)
                    {
                        index = i;
                        activeBook = true;
                    }

                    // List all sheets based on Right worksheet default (active worksheet)
                    if (activeBook)
                    {
                        activeBook = false;
                        foreach (SheetItem sheetItem in bookAndSheetItem.SheetItems)
                        {
                            if (!sheetItem.IsChart && !sheetItem.IsHidden)
                            {
                                cboSheet2.Items.Add(sheetItem.Name);
                            }
                        }
                    }
                }

                // Handlers are attached only after both lists are filled, so the SelectedIndex
                // assignments below are what fire them and load the sheet lists.
                cboBook1.SelectedIndexChanged += cboBook1_SelectedIndexChanged;
                cboBook2.SelectedIndexChanged += cboBook2_SelectedIndexChanged;

                // Set workbook to active workbook
                cboBook2.SelectedIndex = index;

                // Keeps the two sides on different books when possible. With books A and B and A
                // active, book 2 is A (index 0) and book 1 is B. With B active, book 1 is A. With
                // a single book both sides get index 0, and IsFormValid will reject the pair. With
                // an empty list, setting SelectedIndex above throws, the catch logs it, and the
                // colour setup is skipped.
                if (cboBook2.SelectedIndex == 0 && cboBook1.Items.Count > 1)
                {
                    cboBook1.SelectedIndex = 1;
                }
                else
                {
                    cboBook1.SelectedIndex = 0;
                }

                // Configure settings
                picCellFormatsColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(_settings.CompareFillOLEColorCellFormat);
                picFormulasColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(_settings.CompareFillOLEColorFormula);
                picNumberFormatsColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(_settings.CompareFillOLEColorNumberFormat);
                picValuesColor.BackColor = ColorUtilities.ExcelColorToDotNetColor(_settings.CompareFillOLEColorValue);
                _colors = ThemeColorController.LoadColors();
             
                FontUpdater.UpdateForm(this);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void cboBook1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection becomes an empty string, and the method then leaves cboSheet1
                // unchanged.
                string selectedBook1 = cboBook1.SelectedItem != null ? cboBook1.SelectedItem.ToString() : "";
                if (string.IsNullOrEmpty(selectedBook1))
                {
                    return;
                }

                // Matches on the display name, so if two books share a BookName the first one in
                // the list wins.
                foreach (BookAndSheetItems bookAndSheetItem in _bookAndSheetItems)
                {
                    if (bookAndSheetItem.BookName == selectedBook1)
                    {
                        // The old book's sheets are cleared first. Only visible worksheets are
                        // listed, and the first is selected. If the book has none, cboSheet1 stays
                        // empty and its name reads as "" later.
                        cboSheet1.Items.Clear();
                        foreach (SheetItem sheetItem in bookAndSheetItem.SheetItems)
                        {
                            if (!sheetItem.IsChart && !sheetItem.IsHidden)
                            {
                                cboSheet1.Items.Add(sheetItem.Name);
                            }
                        }
                        if (cboSheet1.Items.Count > 0)
                        {
                            cboSheet1.SelectedIndex = 0;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Same steps as the worksheet 1 handler, but it fills cboSheet2. When OnLoad selects the
        /// active book, this handler runs and rebuilds cboSheet2 from scratch.
        /// </summary>
        private void cboBook2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedBook2 = cboBook2.SelectedItem != null ? cboBook2.SelectedItem.ToString() : "";
                if (string.IsNullOrEmpty(selectedBook2))
                {
                    return;
                }

                foreach (BookAndSheetItems bookAndSheetItem in _bookAndSheetItems)
                {
                    if (bookAndSheetItem.BookName == selectedBook2)
                    {
                        cboSheet2.Items.Clear();
                        foreach (SheetItem sheetItem in bookAndSheetItem.SheetItems)
                        {
                            if (!sheetItem.IsChart && !sheetItem.IsHidden)
                            {
                                cboSheet2.Items.Add(sheetItem.Name);
                            }
                        }
                        if (cboSheet2.Items.Count > 0)
                        {
                            cboSheet2.SelectedIndex = 0;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// Indicates whether the current active workbook should be saved 
        /// before running audit.
        /// </summary>
        public bool SaveWorkbook => chkSave.Checked;

        /// <summary>
        /// Gets the <see cref="SheetCompareProperties"/> based on the users selection/desired behavior.
        /// </summary>
        public SheetCompareProperties SheetCompareProperties
        {
            get
            {
                // A new object is built from the current control state on every read, and an empty
                // selection gives "".
                var result = new SheetCompareProperties
                {
                    Book2Name = cboBook2.SelectedItem != null ? cboBook2.SelectedItem.ToString() : "",
                    Sheet2Name = cboSheet2.SelectedItem != null ? cboSheet2.SelectedItem.ToString() : "",
                    Book1Name = cboBook1.SelectedItem != null ? cboBook1.SelectedItem.ToString() : "",
                    Sheet1Name = cboSheet1.SelectedItem != null ? cboSheet1.SelectedItem.ToString() : ""
                };
                // At this point the original names are simply copies of the book 1 and sheet 1
                // selections.
                result.OriginalBook1Name = result.Book1Name;
                result.OriginalSheet1Name = result.Sheet1Name;
                result.InspectValues = chkValues.Checked;
                result.InspectFormulas = chkFormulas.Checked;
                result.InspectNumberFormats = chkNumberFormat.Checked;
                result.InspectCellFormats = chkCellFormat.Checked;
                // Each swatch colour is converted back to an OLE colour, whether or not its
                // comparison is checked.
                result.ValuesOLEColor = ColorUtilities.DotNetColorToExcelColor(picValuesColor.BackColor);
                result.FormulasOLEColor = ColorUtilities.DotNetColorToExcelColor(picFormulasColor.BackColor);
                result.NumberFormatsOLEColor = ColorUtilities.DotNetColorToExcelColor(picNumberFormatsColor.BackColor);
                result.CellFormatsOLEColor = ColorUtilities.DotNetColorToExcelColor(picCellFormatsColor.BackColor);

                return result;
            }
        }

        private void btnValuesColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picValuesColor);
        }

        private void btnFormulasColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picFormulasColor);
        }

        private void btnNumberFormatsColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picNumberFormatsColor);
        }

        private void btnCellFormatsColor_Click(object sender, EventArgs e)
        {
            ChangePictureBoxColor(picCellFormatsColor);
        }

        /// <summary>
        /// The picker is modal with this form as owner. The swatch changes only when it returns OK,
        /// so Cancel keeps the old colour.
        /// </summary>
        private void ChangePictureBoxColor(PictureBox pictureBox)
        {
            try
            {
                using (var frmColorPick = new frmColorPick(_colors))
                {
                    if (frmColorPick.ShowDialog(this) == DialogResult.OK)
                    {
                        pictureBox.BackColor = frmColorPick.SelectedDotNetColor;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// btnOK has no DialogResult of its own, so an invalid form leaves the dialog open. Cancel
        /// closes it through the DialogResult set in the designer.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsFormValid())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Compares display names, so an unselected side reads as "". Two empty book selections
        /// count as the same book.
        /// </summary>
        private bool IsFormValid()
        {
            string book1 = cboBook1.SelectedItem != null ? cboBook1.SelectedItem.ToString() : "";
            string sheet1 = cboSheet1.SelectedItem != null ? cboSheet1.SelectedItem.ToString() : "";
            string book2 = cboBook2.SelectedItem != null ? cboBook2.SelectedItem.ToString() : "";
            string sheet2 = cboSheet2.SelectedItem != null ? cboSheet2.SelectedItem.ToString() : "";

            // This runs before the broader same-book check so that picking the identical sheet
            // gets its own message. For example, A.xlsx/Sheet1 on both sides hits this branch,
            // while A.xlsx/Sheet1 against A.xlsx/Sheet2 falls through to the next one.
            if (book2 == book1 && sheet2 == sheet1)
            {
                Messages.ShowInfoMsg("The same sheet is selected for both worksheet 1 and worksheet 2.",
                    "Selection Error");

                return false;
            }
            if (book2 == book1)
            {
                Messages.ShowInfoMsg(
                    $"We're sorry, but this tool can only compare worksheets in separate workbooks. " +
                    $"Please see the help file on how to compare two sheets in the same workbook.",
                    "Selection Error");

                return false;
            }

            // With every option unchecked the comparison would have nothing to inspect, so at
            // least one must be ticked.
            if (!chkCellFormat.Checked && !chkFormulas.Checked && !chkNumberFormat.Checked && !chkValues.Checked)
            {
                Messages.ShowInfoMsg("At least one comparison option must be checked", "No Comparison Options");

                return false;
            }
            return true;
        }

        private void frmCompareWorksheets_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.CompareWorksheets);
        }

        #endregion
    }
}
