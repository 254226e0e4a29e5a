/*
 * The evaluation dialog met when no licence is installed: it tells how many days of the trial
 * have been used (read from the EvaluationMonitor) and offers Continue, Install License and Exit.
 * Continue is enabled only while the trial period lasts. The choice is handed back through
 * EvaluationDialogResult; closing the dialog any other way counts as Exit.
 */
using System;
using System.Windows.Forms;
using Infralution;

namespace Valsavo
{
    public partial class frmTrial : Form
    {
        /// <summary>
        /// Length of the trial period in days (the same limit SheetProperties checks).
        /// </summary>
        private const int TrialDays = 30;

        private readonly EvaluationMonitor _monitor;
        private readonly string _product;
        private EvaluationDialogResult _evaluationDialogResult = EvaluationDialogResult.Exit;

        public frmTrial(EvaluationMonitor monitor, string product)
        {
            InitializeComponent();
            _monitor = monitor;
            _product = product;
        }

        /// <summary>
        /// What the user chose: Continue (only while the trial lasts), InstallLicense or Exit.
        /// </summary>
        public EvaluationDialogResult EvaluationDialogResult
        {
            get { return _evaluationDialogResult; }
        }

        private bool IsTrialRunning
        {
            get { return _monitor != null && _monitor.DaysInUse <= TrialDays; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Text = string.Format("{0} Trial", _product);
            lblMessage.Text = string.Format("Thank you for evaluating {0}.", _product);
            if (IsTrialRunning)
            {
                int daysLeft = TrialDays - _monitor.DaysInUse;
                lblDays.Text = string.Format("This is day {0} of your {1}-day trial; {2} day{3} remain{4}.",
                    _monitor.DaysInUse, TrialDays, daysLeft, daysLeft == 1 ? "" : "s", daysLeft == 1 ? "s" : "");
            }
            else
            {
                lblDays.Text = string.Format("Your {0}-day trial period has ended. Please install a license to go on using {1}.",
                    TrialDays, _product);
            }
            btnContinue.Enabled = IsTrialRunning;
            FontUpdater.UpdateForm(this);
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (!IsTrialRunning)
            {
                return;
            }
            _evaluationDialogResult = EvaluationDialogResult.Continue;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnInstallLicense_Click(object sender, EventArgs e)
        {
            _evaluationDialogResult = EvaluationDialogResult.InstallLicense;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            _evaluationDialogResult = EvaluationDialogResult.Exit;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
