/*
 * Collects which worksheets to save as separate workbooks, under which file names and in which
 * folder; nothing is saved here. The constructor takes the workbook's sheets and lists each visible
 * worksheet (chart sheets and hidden sheets are left out) in a grid: a Save check, the sheet name
 * and an editable file name that starts as the sheet name plus ".xlsx". The folder starts as the
 * active workbook's folder (or Documents for an unsaved workbook) and can be typed or browsed to.
 * OK checks the folder exists, that at least one sheet is checked and that the file names are
 * usable and distinct, then closes with DialogResult.OK; the caller reads SheetFileNamePairs,
 * FolderPath and MoveSheets. Sheets are always copied, so MoveSheets is always false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmSaveWorksheets : Form
    {
        private const string FileExtension = ".xlsx";

        private const int colSaveIndex = 0;
        private const int colSheetNameIndex = 1;
        private const int colFileNameIndex = 2;

        /// <summary>
        /// The platform's invalid file-name characters plus the ones Windows refuses, so a name
        /// that works here also works for a Windows user.
        /// </summary>
        private static readonly char[] InvalidFileNameChars =
            Path.GetInvalidFileNameChars().Union(new[] { '<', '>', ':', '"', '/', '\\', '|', '?', '*' }).ToArray();

        #region Constructors

        public frmSaveWorksheets(List<SheetItem> sheetList)
        {
            InitializeComponent();

            if (sheetList != null)
                foreach (SheetItem item in sheetList)
                    if (!item.IsChart && !item.IsHidden)
                        dgvSheets.Rows.Add(true, item.Name, ToFileName(item.Name));

            txtFolderPath.Text = GetDefaultFolder();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// The active workbook's folder, or the Documents folder when the workbook has never been
        /// saved or cannot be read.
        /// </summary>
        private static string GetDefaultFolder()
        {
            try
            {
                var book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    string path = book.Path;
                    Utilities.MRCO(book);
                    if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                        return path;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>
        /// Replaces characters that cannot appear in a file name and adds the workbook extension
        /// when the name does not already end with it.
        /// </summary>
        private static string ToFileName(string name)
        {
            name = (name ?? "").Trim();
            foreach (char c in InvalidFileNameChars)
                name = name.Replace(c, '_');

            if (!name.EndsWith(FileExtension, StringComparison.OrdinalIgnoreCase))
                name += FileExtension;
            return name;
        }

        private static bool IsRowChecked(DataGridViewRow row)
        {
            return row.Cells[colSaveIndex].Value is bool isChecked && isChecked;
        }

        private void SetAllChecked(bool isChecked)
        {
            dgvSheets.EndEdit();
            foreach (DataGridViewRow row in dgvSheets.Rows)
                if (!row.IsNewRow)
                    row.Cells[colSaveIndex].Value = isChecked;
        }

        private bool IsFormValid()
        {
            dgvSheets.EndEdit();

            string folder = txtFolderPath.Text.Trim();
            if (folder.Length == 0 || !Directory.Exists(folder))
            {
                MessageBox.Show("Choose a folder that exists to save the worksheets in.", "Invalid Folder");
                txtFolderPath.Focus();
                return false;
            }

            var fileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int checkedCount = 0;
            foreach (DataGridViewRow row in dgvSheets.Rows)
            {
                if (row.IsNewRow || !IsRowChecked(row))
                    continue;
                checkedCount++;

                string typed = Convert.ToString(row.Cells[colFileNameIndex].Value).Trim();
                string baseName = typed.EndsWith(FileExtension, StringComparison.OrdinalIgnoreCase)
                    ? typed.Substring(0, typed.Length - FileExtension.Length) : typed;
                if (baseName.Trim().Length == 0 || typed.IndexOfAny(InvalidFileNameChars) >= 0)
                {
                    MessageBox.Show("The file name for worksheet \"" + row.Cells[colSheetNameIndex].Value + "\" is not valid.", "Invalid File Name");
                    dgvSheets.CurrentCell = row.Cells[colFileNameIndex];
                    dgvSheets.Focus();
                    return false;
                }

                if (!fileNames.Add(ToFileName(typed)))
                {
                    MessageBox.Show("The file name \"" + ToFileName(typed) + "\" is used for more than one worksheet.", "Duplicate File Name");
                    dgvSheets.CurrentCell = row.Cells[colFileNameIndex];
                    dgvSheets.Focus();
                    return false;
                }
            }

            if (checkedCount == 0)
            {
                MessageBox.Show("Check at least one worksheet to save.", "No Worksheets Selected");
                dgvSheets.Focus();
                return false;
            }

            return true;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// One pair per checked row, in grid order; each file name ends with ".xlsx".
        /// </summary>
        public List<WorksheetFileNamePair> SheetFileNamePairs
        {
            get
            {
                dgvSheets.EndEdit();
                var returnValue = new List<WorksheetFileNamePair>();
                foreach (DataGridViewRow row in dgvSheets.Rows)
                {
                    if (row.IsNewRow || !IsRowChecked(row))
                        continue;
                    returnValue.Add(new WorksheetFileNamePair()
                    {
                        SheetName = Convert.ToString(row.Cells[colSheetNameIndex].Value),
                        FileName = ToFileName(Convert.ToString(row.Cells[colFileNameIndex].Value))
                    });
                }
                return returnValue;
            }
        }

        public string FolderPath
        {
            get { return txtFolderPath.Text.Trim(); }
        }

        /// <summary>
        /// Sheets are copied to their new workbooks, never moved.
        /// </summary>
        public bool MoveSheets
        {
            get { return false; }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Commits a click on a Save checkbox at once, so the value is current without leaving the
        /// cell.
        /// </summary>
        private void dgvSheets_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvSheets.IsCurrentCellDirty && dgvSheets.CurrentCell != null && dgvSheets.CurrentCell.ColumnIndex == colSaveIndex)
                dgvSheets.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Choose the folder to save the worksheets in";
                if (Directory.Exists(txtFolderPath.Text.Trim()))
                    dialog.SelectedPath = txtFolderPath.Text.Trim();

                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFolderPath.Text = dialog.SelectedPath;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SetAllChecked(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SetAllChecked(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmSaveWorksheets_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SaveWorksheetstoSeparateFi);
        }

        #endregion Event Handlers
    }
}
