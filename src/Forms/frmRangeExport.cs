/*
 * Saves a picture of a worksheet range to an image file. The constructor takes the ImageExporter
 * that has already captured the selected range (its WorksheetRangeAddress); the picture is shown
 * in the preview. The user may type another range and press Update to capture it instead, and
 * picks the file (typed, or through Browse) and its format. Save captures the typed range again if
 * it was changed, writes the picture and closes with DialogResult.OK; the caller then reads
 * ImageFullPath. A range that cannot be captured shows the range capture message and keeps the
 * dialog open. Cancel closes.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmRangeExport : Form
    {
        private ImageExporter _exporter;
        private string _imageFullPath = "";
        /// <summary>
        /// The address whose picture the preview shows; empty when there is none.
        /// </summary>
        private string _previewAddress = "";

        public frmRangeExport(ImageExporter exporter)
        {
            InitializeComponent();
            _exporter = exporter;

            cboImageFormat.Items.AddRange(ImageExportFile.FormatNames);
            cboImageFormat.SelectedIndex = 0;
            txtFileName.Text = ImageExportFile.DefaultPath("Range", 0);

            txtInputRange.Text = exporter.WorksheetRangeAddress;
            if (exporter.CaptureSuccessful && exporter.RangeImage != null)
            {
                ImageExportFile.ShowPreview(picPreview, exporter.RangeImage);
                _previewAddress = exporter.WorksheetRangeAddress;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ImageExportFile.ShowPreview(picPreview, null);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// The full path of the file written by Save; empty until then.
        /// </summary>
        public string ImageFullPath => _imageFullPath;

        /// <summary>
        /// Captures the typed range. On failure the preview is cleared, the range capture message
        /// is shown and false is returned.
        /// </summary>
        private bool CaptureTypedRange()
        {
            string address = txtInputRange.Text.Trim();
            bool captured = false;

            try
            {
                if (address.Length > 0)
                {
                    _exporter.WorksheetRangeAddress = address;
                    _exporter.CaptureRangeImage(address);
                    captured = _exporter.CaptureSuccessful;
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }

            ImageExportFile.ShowPreview(picPreview, captured ? _exporter.RangeImage : null);
            _previewAddress = captured ? address : "";

            if (!captured)
            {
                Messages.ShowImageCaptureErrMessage(btImageCaptureType.Range);
                txtInputRange.Focus();
            }

            return captured;
        }

        #region Event Handlers

        private void btnUpdatePreview_Click(object sender, EventArgs e)
        {
            CaptureTypedRange();
        }

        private void cboImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFileName.Text = ImageExportFile.WithExtension(txtFileName.Text, cboImageFormat.SelectedIndex);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            ImageExportFile.Browse(this, txtFileName, cboImageFormat);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (picPreview.Image == null || _previewAddress != txtInputRange.Text.Trim())
            {
                if (!CaptureTypedRange())
                    return;
            }

            string path = ImageExportFile.Save(picPreview.Image, txtFileName, cboImageFormat);
            if (path == null)
                return;

            _imageFullPath = path;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmRangeExport_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SaveRangetoImageFile);
        }

        #endregion
    }
}
