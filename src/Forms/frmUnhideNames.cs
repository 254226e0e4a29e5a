/*
 * Shows or hides the workbook's named ranges in the spreadsheet's name lists; nothing changes in
 * the workbook here. The constructor takes the named ranges and lists each with its scope and what
 * it refers to, checked when the name is visible. Show All and Hide All set every check. OK closes
 * with DialogResult.OK; the caller then reads NamedRanges, where each range's Visible follows its
 * check and Dirty is set on those whose visibility changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmUnhideNames : Form
    {
        private readonly List<NamedRange> _namedRanges;

        /// <summary>
        /// Each range's visibility when the form was built, so Dirty can be worked out however
        /// often NamedRanges is read.
        /// </summary>
        private readonly Dictionary<NamedRange, bool> _originalVisible = new Dictionary<NamedRange, bool>();

        #region Constructors

        public frmUnhideNames(List<NamedRange> namedRanges)
        {
            InitializeComponent();
            _namedRanges = namedRanges ?? new List<NamedRange>();

            lvwNamedRanges.BeginUpdate();
            foreach (NamedRange namedRange in _namedRanges)
            {
                _originalVisible[namedRange] = namedRange.Visible;

                var item = new ListViewItem(namedRange.Name) { Tag = namedRange, Checked = namedRange.Visible };
                item.SubItems.Add(namedRange.Scope ?? "");
                item.SubItems.Add(namedRange.RefersTo ?? "");
                lvwNamedRanges.Items.Add(item);
            }
            lvwNamedRanges.EndUpdate();
        }

        #endregion Constructors

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        private void SetAllChecked(bool isChecked)
        {
            foreach (ListViewItem item in lvwNamedRanges.Items)
                item.Checked = isChecked;
        }

        #endregion Methods

        #region Properties

        public List<NamedRange> NamedRanges
        {
            get
            {
                foreach (ListViewItem item in lvwNamedRanges.Items)
                {
                    NamedRange namedRange = item.Tag as NamedRange;
                    if (namedRange == null)
                        continue;

                    namedRange.Visible = item.Checked;
                    namedRange.Dirty = item.Checked != _originalVisible[namedRange];
                }
                return _namedRanges;
            }
        }

        #endregion Properties

        #region Event Handlers

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            SetAllChecked(true);
        }

        private void btnHideAll_Click(object sender, EventArgs e)
        {
            SetAllChecked(false);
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

        private void frmUnhideNames_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.HideUnhideNamedRanges);
        }

        #endregion Event Handlers
    }
}
