/*
 * Collects one favorite for the Favorites Manager: its title, the group it goes in (an existing
 * group or a new name typed in), and the range it opens, on the workbook and worksheet of the
 * selection the constructor is given. Nothing is stored here. The title starts as the sheet and
 * range, the group list holds the existing groups, and the workbook and worksheet are shown read
 * only. OK checks that a title and a group are given and that the typed range is a valid address
 * on that worksheet, then closes with DialogResult.OK so the caller can read Title, GroupName,
 * BookName, SheetName and RangeAddress. Cancel closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmAddFavorite : Form
    {
        private const string DefaultGroupName = "General";

        private ParsedRange _parsedRange;

        public frmAddFavorite(ParsedRange parsedRange, List<FavoritesGroup> groups)
        {
            InitializeComponent();
            _parsedRange = parsedRange;

            txtBookName.Text = parsedRange.BookName;
            txtSheetName.Text = parsedRange.SheetName;
            txtRangeAddress.Text = parsedRange.MinimalRangeAddress;
            txtTitle.Text = parsedRange.SheetName + "!" + parsedRange.MinimalRangeAddress;

            if (groups != null)
            {
                foreach (FavoritesGroup group in groups)
                {
                    if (!string.IsNullOrEmpty(group.GroupName) && !cboGroup.Items.Contains(group.GroupName))
                        cboGroup.Items.Add(group.GroupName);
                }
            }

            if (cboGroup.Items.Count > 0)
                cboGroup.SelectedIndex = 0;
            else
                cboGroup.Text = DefaultGroupName;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
            txtTitle.SelectAll();
            txtTitle.Focus();
        }

        #region Properties

        public string Title => txtTitle.Text.Trim();

        /// <summary>
        /// The chosen or typed group; a name that matches no existing group makes a new group.
        /// </summary>
        public string GroupName => cboGroup.Text.Trim();

        public string BookName => _parsedRange.BookName;

        public string SheetName => _parsedRange.SheetName;

        /// <summary>
        /// The range on SheetName, without book or sheet, e.g. "B2:D10".
        /// </summary>
        public string RangeAddress => txtRangeAddress.Text.Trim();

        #endregion

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool IsFormValid()
        {
            if (Title.Length == 0)
            {
                MessageBox.Show("Please enter a title for the favorite.", "Title Missing");
                txtTitle.Focus();
                return false;
            }

            if (GroupName.Length == 0)
            {
                MessageBox.Show("Please choose a group or type the name of a new group.", "Group Missing");
                cboGroup.Focus();
                return false;
            }

            ParsedRange parsedRange = ParsedRangeFactory.CreateParsedRange(BookName, SheetName, RangeAddress);
            if (RangeAddress.Length == 0 || parsedRange == null)
            {
                MessageBox.Show("The range address is not valid.", "Invalid Range");
                txtRangeAddress.Focus();
                return false;
            }

            // Store the range as Excel reads it back, e.g. "b2:d10" becomes "B2:D10".
            txtRangeAddress.Text = parsedRange.MinimalRangeAddress;
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmAddFavorite_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.Favorites);
        }

        #endregion
    }
}
