/*
 * Shows or hides sheets in one step; nothing changes in the workbook here. The constructor takes
 * the workbook's sheets (very hidden ones are not offered) and lists them with a check on each
 * visible sheet: a checked sheet will be visible, a cleared one hidden. Show All checks every
 * sheet. OK needs at least one checked sheet, since a workbook must keep a visible sheet, and
 * closes with DialogResult.OK; the caller then reads SheetItems with IsHidden set from the checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmQuickHide : Form
    {
        /// <summary>
        /// The sheets in list order, so index i of clbSheets describes _sheetItems[i].
        /// </summary>
        private readonly List<SheetItem2> _sheetItems;

        #region Constructors

        public frmQuickHide(List<SheetItem2> sheetItems)
        {
            InitializeComponent();
            _sheetItems = sheetItems != null ? new List<SheetItem2>(sheetItems) : new List<SheetItem2>();

            foreach (SheetItem2 item in _sheetItems)
                clbSheets.Items.Add(item.ToString(), !item.IsHidden && !item.IsVeryHidden);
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

        /// <summary>
        /// New items carrying each sheet's name and type, hidden when unchecked. The sheets to
        /// show come first, so the workbook always keeps a visible sheet while the hidden flags
        /// are applied in list order.
        /// </summary>
        public List<SheetItem2> SheetItems
        {
            get
            {
                var shown = new List<SheetItem2>();
                var hidden = new List<SheetItem2>();
                for (int i = 0; i < _sheetItems.Count; i++)
                {
                    SheetItem2 source = _sheetItems[i];
                    bool isVisible = clbSheets.GetItemChecked(i);
                    var item = new SheetItem2()
                    {
                        Name = source.Name,
                        IsChart = source.IsChart,
                        IsHidden = !isVisible,
                        IsVeryHidden = false
                    };
                    (isVisible ? shown : hidden).Add(item);
                }
                shown.AddRange(hidden);
                return shown;
            }
        }

        #endregion Properties

        #region Event Handlers

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSheets.Items.Count; i++)
                clbSheets.SetItemChecked(i, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (clbSheets.CheckedIndices.Count == 0)
            {
                MessageBox.Show("A workbook must contain at least one visible sheet. Check the sheets to keep visible.", "No Visible Sheets");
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

        private void frmQuickHide_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.QuickHideUnhideSheets);
        }

        #endregion Event Handlers
    }
}
