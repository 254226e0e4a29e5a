/*
 * Lets the user reorder (and rename) the workbook's sheet tabs; nothing is moved here. The
 * constructor takes one SheetTab per sheet in workbook order and lists each with its tab colour.
 * The move buttons shift the selected tab, the sort buttons order all tabs by name, and Rename
 * gives the selected tab the name typed in txtNewName once it passes the sheet-name rules. OK
 * closes with DialogResult.OK; GetUpdatedTabList then returns the tabs in their new order with
 * NewIndex set to each one's 1-based position and NewSheetName to its (possibly new) name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmTabSort : Form
    {
        /// <summary>
        /// The tabs in the order shown in lvwTabs.
        /// </summary>
        private readonly List<SheetTab> _tabs;

        #region Constructors

        public frmTabSort(List<SheetTab> tabs)
        {
            InitializeComponent();
            _tabs = tabs != null ? new List<SheetTab>(tabs) : new List<SheetTab>();
            _tabs.Sort((t1, t2) => t1.Index.CompareTo(t2.Index));
            RefreshList(_tabs.Count > 0 ? 0 : -1);
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// Returns the tabs in their new order; NewIndex is the 1-based position in the list.
        /// </summary>
        public List<SheetTab> GetUpdatedTabList()
        {
            for (int i = 0; i < _tabs.Count; i++)
                _tabs[i].NewIndex = i + 1;

            return new List<SheetTab>(_tabs);
        }

        private void RefreshList(int selectedIndex)
        {
            lvwTabs.BeginUpdate();
            try
            {
                lvwTabs.Items.Clear();
                foreach (SheetTab tab in _tabs)
                {
                    var item = new ListViewItem(tab.NewSheetName) { Tag = tab, UseItemStyleForSubItems = false };
                    ListViewItem.ListViewSubItem colorItem = item.SubItems.Add(tab.ColorDesc ?? "");
                    if (tab.ColorIndex != Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexNone)
                        colorItem.BackColor = tab.DotNetColor;
                    lvwTabs.Items.Add(item);
                }

                if (selectedIndex >= 0 && selectedIndex < lvwTabs.Items.Count)
                {
                    lvwTabs.Items[selectedIndex].Selected = true;
                    lvwTabs.Items[selectedIndex].Focused = true;
                    lvwTabs.EnsureVisible(selectedIndex);
                }
            }
            finally
            {
                lvwTabs.EndUpdate();
            }

            UpdateSelectionControls();
        }

        /// <summary>
        /// Read from the items themselves, which also works before the list has a handle.
        /// </summary>
        private int SelectedIndex
        {
            get
            {
                for (int i = 0; i < lvwTabs.Items.Count; i++)
                    if (lvwTabs.Items[i].Selected)
                        return i;
                return -1;
            }
        }

        private void UpdateSelectionControls()
        {
            int index = SelectedIndex;
            bool hasSelection = index >= 0;

            txtNewName.Text = hasSelection ? _tabs[index].NewSheetName : "";
            btnMoveTop.Enabled = hasSelection && index > 0;
            btnMoveUp.Enabled = hasSelection && index > 0;
            btnMoveDown.Enabled = hasSelection && index < _tabs.Count - 1;
            btnMoveBottom.Enabled = hasSelection && index < _tabs.Count - 1;
            btnRename.Enabled = hasSelection;
        }

        /// <summary>
        /// Moves the selected tab to newIndex (clamped to the list) and keeps it selected.
        /// </summary>
        private void MoveSelectedTab(int newIndex)
        {
            int index = SelectedIndex;
            if (index < 0)
                return;

            newIndex = Math.Max(0, Math.Min(_tabs.Count - 1, newIndex));
            if (newIndex == index)
                return;

            SheetTab tab = _tabs[index];
            _tabs.RemoveAt(index);
            _tabs.Insert(newIndex, tab);
            RefreshList(newIndex);
        }

        private void SortTabs(bool ascending)
        {
            SheetTab selected = SelectedIndex >= 0 ? _tabs[SelectedIndex] : null;

            // List<T>.Sort is not stable, so equal names keep their order through the position.
            var order = new Dictionary<SheetTab, int>();
            for (int i = 0; i < _tabs.Count; i++)
                order[_tabs[i]] = i;

            _tabs.Sort((t1, t2) =>
            {
                int result = string.Compare(t1.NewSheetName, t2.NewSheetName, StringComparison.CurrentCultureIgnoreCase);
                if (!ascending)
                    result = -result;
                return result != 0 ? result : order[t1].CompareTo(order[t2]);
            });

            RefreshList(selected != null ? _tabs.IndexOf(selected) : -1);
        }

        /// <summary>
        /// Applies the spreadsheet's sheet-name rules. The name must also differ (ignoring case)
        /// from every other tab's current and new name, since the tabs are renamed one at a time.
        /// Returns an error message, or null when the name can be used.
        /// </summary>
        private string GetSheetNameError(string name, SheetTab renamedTab)
        {
            if (string.IsNullOrWhiteSpace(name))
                return "A sheet name cannot be blank.";
            if (name.Length > 31)
                return "A sheet name cannot be longer than 31 characters.";
            if (name.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0)
                return "A sheet name cannot contain any of these characters: : \\ / ? * [ ]";
            if (name.StartsWith("'") || name.EndsWith("'"))
                return "A sheet name cannot begin or end with an apostrophe.";
            if (string.Equals(name, "History", StringComparison.OrdinalIgnoreCase))
                return "\"History\" is a reserved name and cannot be used as a sheet name.";

            foreach (SheetTab tab in _tabs)
            {
                if (tab == renamedTab)
                    continue;
                if (string.Equals(tab.SheetName, name, StringComparison.CurrentCultureIgnoreCase) ||
                    string.Equals(tab.NewSheetName, name, StringComparison.CurrentCultureIgnoreCase))
                    return "The name \"" + name + "\" is already used by another sheet.";
            }

            return null;
        }

        #endregion Methods

        #region Event Handlers

        private void lvwTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSelectionControls();
        }

        private void btnMoveTop_Click(object sender, EventArgs e)
        {
            MoveSelectedTab(0);
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelectedTab(SelectedIndex - 1);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelectedTab(SelectedIndex + 1);
        }

        private void btnMoveBottom_Click(object sender, EventArgs e)
        {
            MoveSelectedTab(_tabs.Count - 1);
        }

        private void btnSortAscending_Click(object sender, EventArgs e)
        {
            SortTabs(true);
        }

        private void btnSortDescending_Click(object sender, EventArgs e)
        {
            SortTabs(false);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex;
            if (index < 0)
                return;

            SheetTab tab = _tabs[index];
            string newName = txtNewName.Text.Trim();
            if (newName == tab.NewSheetName)
                return;

            string error = GetSheetNameError(newName, tab);
            if (error != null)
            {
                MessageBox.Show(error, "Invalid Sheet Name");
                txtNewName.Focus();
                return;
            }

            tab.NewSheetName = newName;
            RefreshList(index);
        }

        private void txtNewName_Enter(object sender, EventArgs e)
        {
            // Enter in the name box renames rather than closing the dialog.
            this.AcceptButton = btnRename;
        }

        private void txtNewName_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmTabSort_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SortSheetTabs);
        }

        #endregion Event Handlers
    }
}
