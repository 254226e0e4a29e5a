/*
 * Collects the names (and optional tab colours) of worksheets to add to the active workbook;
 * nothing is added here. The user types a name in txtSheetName, may pick a tab colour with
 * btnTabColor (the theme colour picker; its No Fill choice clears the colour), and presses Add
 * (or Enter in the name box) to put it in the list. A name is refused when it breaks the
 * sheet-name rules or is already used in the list or by a sheet of the active workbook. Remove
 * takes the selected entries out. OK adds a name still waiting in the box, needs at least one entry
 * and closes with DialogResult.OK; the caller then reads WorksheetList, in the order shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Forms
{
    public partial class frmAddWorksheets : Form
    {
        private readonly List<WorksheetNameColorSet> _worksheets = new List<WorksheetNameColorSet>();

        /// <summary>
        /// Names of the sheets already in the active workbook, read once when the form is built.
        /// </summary>
        private readonly List<string> _existingSheetNames;

        private bool _hasTabColor;
        private Color _tabColor = Color.Empty;

        #region Constructors

        public frmAddWorksheets()
        {
            InitializeComponent();
            _existingSheetNames = GetActiveWorkbookSheetNames();
            ShowTabColor();
            UpdateButtons();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// Worksheets and chart sheets both take names, so both are collected. Any failure is
        /// logged and leaves the list as far as it got.
        /// </summary>
        private static List<string> GetActiveWorkbookSheetNames()
        {
            var names = new List<string>();
            try
            {
                Excel.Workbook book = XL.App.ActiveWorkbook;
                if (book != null)
                {
                    Excel.Sheets sheets = book.Sheets;
                    if (sheets != null)
                    {
                        int count = sheets.Count;
                        for (int i = 1; i <= count; i++)
                        {
                            object sheet = sheets[i];
                            if (sheet is Excel.Worksheet worksheet)
                                names.Add(worksheet.Name);
                            else if (sheet is Excel.Chart chart)
                                names.Add(chart.Name);
                            Utilities.MRCO(sheet);
                        }
                        Utilities.MRCO(sheets);
                    }
                    Utilities.MRCO(book);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            return names;
        }

        /// <summary>
        /// Applies the spreadsheet's sheet-name rules and checks the name is not taken, ignoring
        /// case. Returns an error message, or null when the name can be used.
        /// </summary>
        private string GetSheetNameError(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return "Enter a name for the worksheet.";
            if (name.Length > 31)
                return "A sheet name cannot be longer than 31 characters.";
            if (name.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
                return "A sheet name cannot contain any of these characters: : \\ / ? * [ ]";
            if (name.StartsWith("'") || name.EndsWith("'"))
                return "A sheet name cannot begin or end with an apostrophe.";
            if (string.Equals(name, "History", StringComparison.OrdinalIgnoreCase))
                return "\"History\" is a reserved name and cannot be used as a sheet name.";

            foreach (string existing in _existingSheetNames)
                if (string.Equals(existing, name, StringComparison.CurrentCultureIgnoreCase))
                    return "The workbook already has a sheet named \"" + existing + "\".";

            foreach (WorksheetNameColorSet set in _worksheets)
                if (string.Equals(set.Name, name, StringComparison.CurrentCultureIgnoreCase))
                    return "\"" + set.Name + "\" is already in the list.";

            return null;
        }

        /// <summary>
        /// Adds the typed name with the current tab colour and clears the box. On a bad name a
        /// message is shown, the box keeps its text and false is returned.
        /// </summary>
        private bool AddTypedSheet()
        {
            string name = txtSheetName.Text.Trim();
            string error = GetSheetNameError(name);
            if (error != null)
            {
                MessageBox.Show(error, "Invalid Sheet Name");
                txtSheetName.Focus();
                return false;
            }

            var set = new WorksheetNameColorSet()
            {
                Name = name,
                HasColor = _hasTabColor,
                Color = _hasTabColor ? _tabColor : Color.Empty
            };
            _worksheets.Add(set);

            var item = new ListViewItem(set.Name) { Tag = set, UseItemStyleForSubItems = false };
            ListViewItem.ListViewSubItem colorItem = item.SubItems.Add(set.HasColor ? "" : "No Color");
            if (set.HasColor)
                colorItem.BackColor = set.Color;
            lvwWorksheets.Items.Add(item);

            txtSheetName.Clear();
            txtSheetName.Focus();
            UpdateButtons();
            return true;
        }

        private void ShowTabColor()
        {
            picTabColor.BackColor = _hasTabColor ? _tabColor : SystemColors.Control;
            lblNoColor.Visible = !_hasTabColor;
        }

        private void UpdateButtons()
        {
            btnAdd.Enabled = txtSheetName.Text.Trim().Length > 0;
            btnRemove.Enabled = lvwWorksheets.SelectedItems.Count > 0;
        }

        #endregion Methods

        #region Properties

        public List<WorksheetNameColorSet> WorksheetList
        {
            get { return new List<WorksheetNameColorSet>(_worksheets); }
        }

        #endregion Properties

        #region Event Handlers

        private void txtSheetName_TextChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void txtSheetName_Enter(object sender, EventArgs e)
        {
            // Enter in the name box adds the name rather than closing the dialog.
            this.AcceptButton = btnAdd;
        }

        private void txtSheetName_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddTypedSheet();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in new List<ListViewItem>(GetSelectedItems()))
            {
                _worksheets.Remove(item.Tag as WorksheetNameColorSet);
                lvwWorksheets.Items.Remove(item);
            }
            UpdateButtons();
        }

        private IEnumerable<ListViewItem> GetSelectedItems()
        {
            foreach (ListViewItem item in lvwWorksheets.Items)
                if (item.Selected)
                    yield return item;
        }

        private void lvwWorksheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// The picker's swatches close it with OK; its No Fill button followed by OK clears the
        /// colour. Cancel keeps the current choice.
        /// </summary>
        private void btnTabColor_Click(object sender, EventArgs e)
        {
            try
            {
                int[,] colors = ThemeColorController.LoadColors();
                if (colors == null)
                    return;

                using (var picker = new frmColorPick(colors, false, true))
                {
                    if (picker.ShowDialog(this) == DialogResult.OK)
                    {
                        _hasTabColor = !picker.NoFill;
                        _tabColor = _hasTabColor ? picker.SelectedDotNetColor : Color.Empty;
                        ShowTabColor();
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSheetName.Text.Trim().Length > 0 && !AddTypedSheet())
                return;

            if (_worksheets.Count == 0)
            {
                MessageBox.Show("Enter the name of at least one worksheet to add.", "No Worksheets");
                txtSheetName.Focus();
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmAddWorksheets_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.InsertMultipleWorksheets);
        }

        #endregion Event Handlers
    }
}
