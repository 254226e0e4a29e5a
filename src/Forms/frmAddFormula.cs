/*
 * Collects a formula name, an R1C1 formula and an optional description, with the text boxes
 * prefilled by the constructors. Trimmed values come back through FormulaName, FormulaR1C1 and
 * FormulaDescription, and btnOK_Click returns DialogResult.OK only once the formula box holds
 * non-blank text.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmAddFormula : Form
    {
        /// <summary>
        /// A call with only a formula binds here rather than to the overload below, so the title
        /// stays the designer's Add Formula text.
        /// </summary>
        public frmAddFormula(string formula)
        {
            InitializeComponent();
            txtFormula.Text = formula;
        }

        public frmAddFormula(string formula, string name = "", string desc = "")
        {
            InitializeComponent();
            txtFormula.Text = formula;
            txtName.Text = name;
            txtDescription.Text = desc;
            this.Text = "Edit Formula  |  Valsavo";
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// Name entered by user
        /// </summary>
        public string FormulaName
        {
            get { return txtName.Text.Trim(); }
        }

        /// <summary>
        /// Formula entered by user, in R1C1 format. For example, =COUNTIF(R2C14{0,1})
        /// </summary>
        public string FormulaR1C1
        {
            get
            {
                // Example: " sum(rc[-1]) " trims to "sum(rc[-1])", gains "=" and returns
                // "=SUM(RC[-1])".
                var str = txtFormula.Text.Trim();
                str = str.StartsWith("=") ? str : "=" + str; // check that the formula starts with =
                return str.ToUpperInvariant(); // convert to uppercase
            }
        }

        /// <summary>
        /// Description entered by user
        /// </summary>
        public string FormulaDescription
        {
            get { return txtDescription.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty; returning without setting DialogResult keeps
            // the dialog open for correction.
            if (string.IsNullOrEmpty(txtFormula.Text.Trim()))
            {
                Messages.ShowErrMsg("Formula cannot be empty.", "No Formula Found");
                txtFormula.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmAddFormula_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.Favorites);
        }
    }
}
