/*
 * Collects what goes into a table of contents; nothing is written here. The constructor takes the
 * workbook's TOC groups (one per sheet, plus "Workbook Names") and shows them in a tree with a
 * checkbox on every group and item, all checked to start with. Checking a group checks its items;
 * checking an item checks its group, and clearing the last item of a group clears the group. OK
 * needs at least one checked item, then closes with DialogResult.OK so the caller can read
 * TOCGroups (new groups holding only the checked items, in tree order), IncludeType and LinkOption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmTOC : Form
    {
        private readonly List<TOCSheetLevelGroup> _groups;

        /// <summary>
        /// True while a check handler is changing other nodes, so their own AfterCheck events do
        /// not cascade back.
        /// </summary>
        private bool _updatingChecks;

        #region Constructors

        public frmTOC(List<TOCSheetLevelGroup> groups)
        {
            InitializeComponent();
            _groups = groups ?? new List<TOCSheetLevelGroup>();
            PopulateTree();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        private void PopulateTree()
        {
            _updatingChecks = true;
            tvwContents.BeginUpdate();
            try
            {
                tvwContents.Nodes.Clear();
                foreach (TOCSheetLevelGroup group in _groups)
                {
                    TreeNode groupNode = tvwContents.Nodes.Add(group.SheetName);
                    groupNode.Tag = group;
                    groupNode.Checked = true;

                    foreach (TOCSheetSubItem item in group.SheetSubItems)
                    {
                        TreeNode itemNode = groupNode.Nodes.Add(item.Name + "  (" + item.ItemType + ")");
                        itemNode.Tag = item;
                        itemNode.Checked = true;
                    }
                }
                tvwContents.ExpandAll();
            }
            finally
            {
                tvwContents.EndUpdate();
                _updatingChecks = false;
            }
        }

        private void SetAllChecked(bool isChecked)
        {
            _updatingChecks = true;
            try
            {
                foreach (TreeNode groupNode in tvwContents.Nodes)
                {
                    groupNode.Checked = isChecked;
                    foreach (TreeNode itemNode in groupNode.Nodes)
                        itemNode.Checked = isChecked;
                }
            }
            finally
            {
                _updatingChecks = false;
            }
        }

        private bool AnyItemChecked()
        {
            foreach (TreeNode groupNode in tvwContents.Nodes)
                foreach (TreeNode itemNode in groupNode.Nodes)
                    if (itemNode.Checked)
                        return true;
            return false;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// New groups built from the tree: each keeps its sheet name, type and workbook-name flag
        /// and holds only its checked items. Groups with no checked item are left out.
        /// </summary>
        public List<TOCSheetLevelGroup> TOCGroups
        {
            get
            {
                var returnValue = new List<TOCSheetLevelGroup>();
                foreach (TreeNode groupNode in tvwContents.Nodes)
                {
                    TOCSheetLevelGroup source = groupNode.Tag as TOCSheetLevelGroup;
                    if (source == null)
                        continue;

                    var group = new TOCSheetLevelGroup(source.SheetName, source.SheetType, source.IsWorkbookNamedRange);
                    foreach (TreeNode itemNode in groupNode.Nodes)
                    {
                        TOCSheetSubItem item = itemNode.Tag as TOCSheetSubItem;
                        if (itemNode.Checked && item != null)
                            group.SheetSubItems.Add(item);
                    }

                    if (group.SheetSubItems.Count > 0)
                        returnValue.Add(group);
                }
                return returnValue;
            }
        }

        public bool IncludeType
        {
            get { return chkIncludeType.Checked; }
        }

        public btTOCLinkOption LinkOption
        {
            get
            {
                if (rdoLinkItemNames.Checked)
                    return btTOCLinkOption.LinkInItemListing;
                if (rdoLinkNextToItems.Checked)
                    return btTOCLinkOption.LinkNextToItemListing;
                return btTOCLinkOption.NoLink;
            }
        }

        #endregion Properties

        #region Event Handlers

        private void tvwContents_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_updatingChecks || e.Node == null)
                return;

            _updatingChecks = true;
            try
            {
                if (e.Node.Parent == null)
                {
                    // A group carries its check down to all of its items.
                    foreach (TreeNode itemNode in e.Node.Nodes)
                        itemNode.Checked = e.Node.Checked;
                }
                else
                {
                    // A group stays checked while any of its items is.
                    TreeNode groupNode = e.Node.Parent;
                    bool anyChecked = false;
                    foreach (TreeNode itemNode in groupNode.Nodes)
                        anyChecked |= itemNode.Checked;
                    groupNode.Checked = anyChecked;
                }
            }
            finally
            {
                _updatingChecks = false;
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
            if (!AnyItemChecked())
            {
                MessageBox.Show("Select at least one item to list in the table of contents.", "Nothing Selected");
                tvwContents.Focus();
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

        private void frmTOC_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.CreateTableofContents);
        }

        #endregion Event Handlers
    }
}
