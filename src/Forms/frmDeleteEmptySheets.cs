/*
 * Confirms which empty worksheets to delete; nothing is deleted here. The constructor takes the
 * names of the empty worksheets and lists them all checked; the user clears any to keep. OK needs
 * at least one checked sheet and closes with DialogResult.OK, so the caller can read SheetList
 * (the checked names, in list order) and SaveWorkbook (save before deleting).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmDeleteEmptySheets : Form
    {
        #region Constructors

        public frmDeleteEmptySheets(List<string> sheetList)
        {
            InitializeComponent();

            if (sheetList != null)
                foreach (string sheetName in sheetList)
                    clbSheets.Items.Add(sheetName, true);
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

        public List<string> SheetList
        {
            get
            {
                var returnValue = new List<string>();
                for (int i = 0; i < clbSheets.Items.Count; i++)
                    if (clbSheets.GetItemChecked(i))
                        returnValue.Add(clbSheets.Items[i].ToString());
                return returnValue;
            }
        }

        public bool SaveWorkbook
        {
            get { return chkSaveWorkbook.Checked; }
        }

        #endregion Properties

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SheetList.Count == 0)
            {
                MessageBox.Show("Check at least one worksheet to delete.", "No Worksheets Selected");
                clbSheets.Focus();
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

        private void frmDeleteEmptySheets_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.RemoveEmptyWorksheets);
        }

        #endregion Event Handlers
    }
}
