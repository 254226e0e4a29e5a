/*
 * Shows the add-in's event log, the file EventLogger writes its entries to, so the user can read
 * it, copy it for a support request or clear it; nothing is handed back to the caller. The log is
 * read when the form loads and again after Clear. Copy puts the whole log on the clipboard, Clear
 * empties the file after a Yes/No confirmation, and Close closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmEventViewer : Form
    {
        public frmEventViewer()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
            // Set after the font update so the log keeps its fixed-width font.
            txtLog.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            LoadLog();
        }

        /// <summary>
        /// Fills the text box from the log file and shows where the file is. An empty or missing
        /// log shows a note instead and disables Copy and Clear.
        /// </summary>
        private void LoadLog()
        {
            try
            {
                lblLogPath.Text = "Log file: " + FileLocations.GetLogPath();
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            string log = EventLogger.ReadLog();
            bool hasLog = !string.IsNullOrEmpty(log.Trim());

            txtLog.Text = hasLog ? log : "The event log is empty.";
            btnCopy.Enabled = hasLog;
            btnClear.Enabled = hasLog;
            txtLog.Select(0, 0);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtLog.Text);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("The event log could not be copied to the clipboard.", "Copy Failed");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (!Messages.ShowYesNoConfirmation("Delete all entries from the event log?", "Clear Event Log"))
                return;

            EventLogger.ClearLog();
            LoadLog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmEventViewer_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.LogFiles);
        }
    }
}
