/*
 * Picks shapes on the active worksheet to select, by type or one by one; nothing is selected here.
 * The constructor takes one FlowchartShapeSelection per shape. The tree lists each shape type with
 * its count, and the list shows every shape (name, type, text, top-left cell) sorted by type, then
 * row, then column. Checking a type checks all of its shapes; a type stays checked while all of
 * its shapes are. Select All and Select None set every check. OK needs at least one checked shape
 * and closes with DialogResult.OK; the caller then reads ShapeNameStrings, the checked shapes'
 * names in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmSelectShapes : Form
    {
        private readonly List<FlowchartShapeSelection> _shapes;

        /// <summary>
        /// True while one check handler is changing other checks, so those changes do not
        /// cascade back.
        /// </summary>
        private bool _updatingChecks;

        #region Constructors

        public frmSelectShapes(List<FlowchartShapeSelection> shapes)
        {
            InitializeComponent();
            _shapes = shapes != null ? new List<FlowchartShapeSelection>(shapes) : new List<FlowchartShapeSelection>();
            _shapes.Sort(CompareShapes);
            PopulateControls();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// By type, then top row, then left column (a shorter column name comes first, so "Z" sorts
        /// before "AA").
        /// </summary>
        private static int CompareShapes(FlowchartShapeSelection s1, FlowchartShapeSelection s2)
        {
            int result = string.Compare(s1.FriendlyShapeType, s2.FriendlyShapeType, StringComparison.CurrentCultureIgnoreCase);
            if (result != 0)
                return result;

            result = s1.TopRow.CompareTo(s2.TopRow);
            if (result != 0)
                return result;

            string c1 = s1.LeftColumn ?? "";
            string c2 = s2.LeftColumn ?? "";
            result = c1.Length.CompareTo(c2.Length);
            if (result != 0)
                return result;

            result = string.CompareOrdinal(c1, c2);
            return result != 0 ? result : string.CompareOrdinal(s1.ShapeName, s2.ShapeName);
        }

        private void PopulateControls()
        {
            _updatingChecks = true;
            tvwShapeTypes.BeginUpdate();
            lvwShapes.BeginUpdate();
            try
            {
                // Counted first so each type node gets its final text when it is added.
                var typeCounts = new Dictionary<string, int>();
                foreach (FlowchartShapeSelection shape in _shapes)
                {
                    string shapeType = shape.FriendlyShapeType ?? "";
                    typeCounts.TryGetValue(shapeType, out int count);
                    typeCounts[shapeType] = count + 1;
                }

                foreach (FlowchartShapeSelection shape in _shapes)
                {
                    string shapeType = shape.FriendlyShapeType ?? "";
                    if (FindTypeNode(shapeType) == null)
                    {
                        TreeNode node = tvwShapeTypes.Nodes.Add(shapeType + " (" + typeCounts[shapeType] + ")");
                        node.Tag = shapeType;
                    }

                    string text = (shape.ShapeText ?? "").Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Trim();
                    var item = new ListViewItem(shape.ShapeName) { Tag = shape };
                    item.SubItems.Add(shapeType);
                    item.SubItems.Add(text);
                    item.SubItems.Add(string.IsNullOrEmpty(shape.CellAddress) ? shape.LeftColumn + shape.TopRow : shape.CellAddress);
                    lvwShapes.Items.Add(item);
                }
            }
            finally
            {
                lvwShapes.EndUpdate();
                tvwShapeTypes.EndUpdate();
                _updatingChecks = false;
            }
        }

        private TreeNode FindTypeNode(string shapeType)
        {
            foreach (TreeNode node in tvwShapeTypes.Nodes)
                if ((node.Tag as string) == shapeType)
                    return node;
            return null;
        }

        /// <summary>
        /// Checks a type node when every shape of its type is checked, and clears it otherwise.
        /// </summary>
        private void UpdateTypeNode(string shapeType)
        {
            TreeNode node = FindTypeNode(shapeType);
            if (node == null)
                return;

            bool allChecked = true;
            foreach (ListViewItem item in lvwShapes.Items)
                if ((((FlowchartShapeSelection)item.Tag).FriendlyShapeType ?? "") == shapeType && !item.Checked)
                    allChecked = false;

            node.Checked = allChecked;
        }

        private void SetAllChecked(bool isChecked)
        {
            _updatingChecks = true;
            try
            {
                foreach (ListViewItem item in lvwShapes.Items)
                    item.Checked = isChecked;
                foreach (TreeNode node in tvwShapeTypes.Nodes)
                    node.Checked = isChecked;
            }
            finally
            {
                _updatingChecks = false;
            }
        }

        #endregion Methods

        #region Properties

        public List<string> ShapeNameStrings
        {
            get
            {
                var returnValue = new List<string>();
                foreach (ListViewItem item in lvwShapes.Items)
                    if (item.Checked)
                        returnValue.Add(((FlowchartShapeSelection)item.Tag).ShapeName);
                return returnValue;
            }
        }

        #endregion Properties

        #region Event Handlers

        private void tvwShapeTypes_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_updatingChecks || e.Node == null)
                return;

            _updatingChecks = true;
            try
            {
                string shapeType = e.Node.Tag as string;
                foreach (ListViewItem item in lvwShapes.Items)
                    if ((((FlowchartShapeSelection)item.Tag).FriendlyShapeType ?? "") == shapeType)
                        item.Checked = e.Node.Checked;
            }
            finally
            {
                _updatingChecks = false;
            }
        }

        private void lvwShapes_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_updatingChecks || e.Item == null)
                return;

            _updatingChecks = true;
            try
            {
                UpdateTypeNode(((FlowchartShapeSelection)e.Item.Tag).FriendlyShapeType ?? "");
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
            if (ShapeNameStrings.Count == 0)
            {
                MessageBox.Show("Check at least one shape or shape type to select.", "No Shapes Selected");
                lvwShapes.Focus();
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

        private void frmSelectShapes_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.ShapeSelectionTool);
        }

        #endregion Event Handlers
    }
}
