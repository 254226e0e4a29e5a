/*
 * Collects which user names to strip from comments, and where; nothing is changed here. The
 * constructor takes the user names found in the workbook's comments, listed all checked, and
 * whether the workbook still has a default "Book" name; the save box starts checked only for a
 * workbook that has been named. The user picks the active worksheet or the whole workbook. OK
 * needs at least one checked name and closes with DialogResult.OK, so the caller can read
 * UserNames (the checked names), ApplyToWorkbook and SaveWorkbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmCommentUserName : Form
    {
        #region Constructors

        public frmCommentUserName(List<string> userNames, bool isNamedWorkbook)
        {
            InitializeComponent();

            if (userNames != null)
                foreach (string userName in userNames)
                    clbUserNames.Items.Add(userName, true);

            if (clbUserNames.Items.Count == 0)
                lblUserNames.Text = "No user names were found in the comments of this workbook.";

            chkSaveWorkbook.Checked = !isNamedWorkbook;
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        #endregion Methods

        #region Properties

        public List<string> UserNames
        {
            get
            {
                var returnValue = new List<string>();
                for (int i = 0; i < clbUserNames.Items.Count; i++)
                    if (clbUserNames.GetItemChecked(i))
                        returnValue.Add(clbUserNames.Items[i].ToString());
                return returnValue;
            }
        }

        public bool ApplyToWorkbook
        {
            get { return rdoWorkbook.Checked; }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion Properties

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (UserNames.Count == 0)
            {
                MessageBox.Show("Check at least one user name to remove.", "No User Names Selected");
                clbUserNames.Focus();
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

        private void frmCommentUserName_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.RemoveUserName);
        }

        #endregion Event Handlers
    }
}
