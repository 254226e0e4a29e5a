/*
 * Collects the two worksheets to compare for the worksheet comparison report and what to compare
 * (values, formulas, number formats, cell formats); nothing is compared here. The constructor
 * fills both workbook lists from the open books; worksheet 2, the sheet the report is measured
 * against and whose workbook receives the report, starts on the active workbook and sheet, and
 * worksheet 1 on another open book when there is one. Choosing a workbook lists its visible
 * worksheets. OK closes with DialogResult.OK once two different sheets and at least one check are
 * chosen; the caller then reads SheetCompareProperties. Cancel closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmCompareWorksheetsReport : Form
    {
        /// <summary>
        /// Both workbook lists hold one entry per item, in this list's order.
        /// </summary>
        private List<BookAndSheetItems> _bookAndSheetItems;

        public frmCompareWorksheetsReport(List<BookAndSheetItems> bookAndSheetItems, string activeBookName, string activeSheetName)
        {
            InitializeComponent();
            _bookAndSheetItems = bookAndSheetItems ?? new List<BookAndSheetItems>();

            int activeIndex = 0;
            for (int i = 0; i < _bookAndSheetItems.Count; i++)
            {
                cboBook1.Items.Add(_bookAndSheetItems[i].BookName);
                cboBook2.Items.Add(_bookAndSheetItems[i].BookName);

                if (_bookAndSheetItems[i].BookName == activeBookName)
                    activeIndex = i;
            }

            if (cboBook2.Items.Count > 0)
            {
                // Selecting a book fills its sheet list through the SelectedIndexChanged handlers.
                cboBook2.SelectedIndex = activeIndex;
                cboBook1.SelectedIndex = (cboBook1.Items.Count > 1 && activeIndex == 0) ? 1 : 0;

                if (!string.IsNullOrEmpty(activeSheetName) && cboSheet2.Items.Contains(activeSheetName))
                    cboSheet2.SelectedItem = activeSheetName;

                // With a single open book, start worksheet 1 on another sheet of it when there is one.
                if (cboBook1.SelectedIndex == cboBook2.SelectedIndex && cboSheet1.Items.Count > 1 &&
                    Equals(cboSheet1.SelectedItem, cboSheet2.SelectedItem))
                {
                    cboSheet1.SelectedIndex = cboSheet2.SelectedIndex == 0 ? 1 : 0;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        #region Properties

        /// <summary>
        /// Built from the current selections on every read; an empty selection reads as "".
        /// </summary>
        public SheetCompareProperties SheetCompareProperties
        {
            get
            {
                var result = new SheetCompareProperties
                {
                    Book1Name = SelectedText(cboBook1),
                    Sheet1Name = SelectedText(cboSheet1),
                    Book2Name = SelectedText(cboBook2),
                    Sheet2Name = SelectedText(cboSheet2),
                    InspectValues = chkValues.Checked,
                    InspectFormulas = chkFormulas.Checked,
                    InspectNumberFormats = chkNumberFormat.Checked,
                    InspectCellFormats = chkCellFormat.Checked
                };
                result.OriginalBook1Name = result.Book1Name;
                result.OriginalSheet1Name = result.Sheet1Name;

                return result;
            }
        }

        #endregion

        #region Event Handlers

        private void cboBook1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSheetList(cboBook1, cboSheet1);
        }

        private void cboBook2_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSheetList(cboBook2, cboSheet2);
        }

        /// <summary>
        /// Lists the visible worksheets (no chart sheets) of the chosen book and selects the first.
        /// </summary>
        private void FillSheetList(ComboBox cboBook, ComboBox cboSheet)
        {
            try
            {
                cboSheet.Items.Clear();

                int index = cboBook.SelectedIndex;
                if (index < 0 || index >= _bookAndSheetItems.Count || _bookAndSheetItems[index].SheetItems == null)
                    return;

                foreach (SheetItem sheetItem in _bookAndSheetItems[index].SheetItems)
                {
                    if (!sheetItem.IsChart && !sheetItem.IsHidden)
                        cboSheet.Items.Add(sheetItem.Name);
                }

                if (cboSheet.Items.Count > 0)
                    cboSheet.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private static string SelectedText(ComboBox comboBox)
        {
            return comboBox.SelectedItem != null ? comboBox.SelectedItem.ToString() : "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool IsFormValid()
        {
            string book1 = SelectedText(cboBook1);
            string sheet1 = SelectedText(cboSheet1);
            string book2 = SelectedText(cboBook2);
            string sheet2 = SelectedText(cboSheet2);

            if (sheet1 == "" || sheet2 == "")
            {
                Messages.ShowInfoMsg("Please select a worksheet for both worksheet 1 and worksheet 2.", "Selection Error");
                return false;
            }

            if (book1 == book2 && sheet1 == sheet2)
            {
                Messages.ShowInfoMsg("The same sheet is selected for both worksheet 1 and worksheet 2.", "Selection Error");
                return false;
            }

            if (!chkValues.Checked && !chkFormulas.Checked && !chkNumberFormat.Checked && !chkCellFormat.Checked)
            {
                Messages.ShowInfoMsg("At least one comparison option must be checked", "No Comparison Options");
                return false;
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmCompareWorksheetsReport_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.WorksheetComparisonReport);
        }

        #endregion
    }
}
