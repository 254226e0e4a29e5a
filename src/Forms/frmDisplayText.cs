/*
 * Shows text that a command has built (the HTML lists and tables of OpsHTML) so the user can copy
 * it to the clipboard or save it to a file; nothing is handed back to the caller. The caller sets
 * IsCode, ResultsText and the caption before ShowDialog. IsCode shows the text in a fixed-width
 * font without word wrap and makes HTML the first file type offered by Save. Copy puts the whole
 * text on the clipboard, Save writes it as UTF-8 to the file chosen in the save dialog, and Close
 * closes the dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmDisplayText : Form
    {
        private bool _isCode;

        public frmDisplayText()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);

            // Set after the font update so code keeps its fixed-width font.
            if (_isCode)
                txtResults.Font = new Font(FontFamily.GenericMonospace, 9F);

            txtResults.Select(0, 0);
        }

        #region Properties

        /// <summary>
        /// True when the text is code (HTML): fixed-width font, no word wrap, saved as .html by
        /// default.
        /// </summary>
        public bool IsCode
        {
            get => _isCode;
            set
            {
                _isCode = value;
                txtResults.WordWrap = !value;
            }
        }

        /// <summary>
        /// The text shown in the dialog.
        /// </summary>
        public string ResultsText
        {
            get => txtResults.Text;
            set => txtResults.Text = value ?? "";
        }

        #endregion

        #region Event Handlers

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtResults.Text))
                return;

            try
            {
                Clipboard.SetText(txtResults.Text);
                lblStatus.Text = "Copied to the clipboard.";
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("The text could not be copied to the clipboard.", "Copy Failed");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = _isCode
                    ? "HTML files (*.html)|*.html|Text files (*.txt)|*.txt|All files (*.*)|*.*"
                    : "Text files (*.txt)|*.txt|HTML files (*.html)|*.html|All files (*.*)|*.*";
                dialog.FileName = (_isCode ? "Valsavo.html" : "Valsavo.txt");
                dialog.OverwritePrompt = true;

                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                try
                {
                    File.WriteAllText(dialog.FileName, txtResults.Text, Encoding.UTF8);
                    lblStatus.Text = "Saved to " + dialog.FileName;
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                    Messages.ShowErrMsg("The file could not be saved:\n" + dialog.FileName, "Save Failed");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
