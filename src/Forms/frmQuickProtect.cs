/*
 * Collects the settings for Quick Protect; nothing is protected here. The constructor takes the
 * active workbook's cell styles and lists them; cells formatted with a checked style stay unlocked
 * when the sheet is protected. The user picks the active worksheet or every worksheet of the
 * workbook and may type a password (blank protects without one). OK closes with DialogResult.OK, so
 * the caller can read Password, ApplyToWorkbook and UnlockedStyles (the checked styles' names).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmQuickProtect : Form
    {
        /// <summary>
        /// The styles in list order, so index i of clbStyles describes _styles[i].
        /// </summary>
        private readonly List<StyleItem> _styles;

        #region Constructors

        public frmQuickProtect(List<StyleItem> styles)
        {
            InitializeComponent();

            // Index follows the built-in style order first, then the workbook's own styles.
            _styles = styles != null ? new List<StyleItem>(styles) : new List<StyleItem>();
            _styles.Sort((s1, s2) => s1.Index.CompareTo(s2.Index));

            foreach (StyleItem style in _styles)
                clbStyles.Items.Add(string.IsNullOrEmpty(style.NameLocal) ? style.Name : style.NameLocal, false);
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

        public string Password
        {
            get { return txtPassword.Text; }
        }

        public bool ApplyToWorkbook
        {
            get { return rdoWorkbook.Checked; }
        }

        public List<string> UnlockedStyles
        {
            get
            {
                var returnValue = new List<string>();
                for (int i = 0; i < _styles.Count; i++)
                    if (clbStyles.GetItemChecked(i))
                        returnValue.Add(_styles[i].Name);
                return returnValue;
            }
        }

        #endregion Properties

        #region Event Handlers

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

        private void frmQuickProtect_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.QuickProtect);
        }

        #endregion Event Handlers
    }
}
