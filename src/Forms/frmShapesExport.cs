/*
 * Saves a picture of the active worksheet's shapes, or of a range of it, to an image file. The
 * constructor takes the ImageExporter the command has used to capture both: the shapes are offered
 * when their picture (ShapesImage) was captured, and the range starts as the exporter's
 * WorksheetRangeAddress with its picture (RangeImage). Choosing shapes or range shows that picture
 * in the preview; after typing another range, Update (or Save) captures it through the exporter.
 * The user picks the file (typed, or through Browse) and its format. Save writes the previewed
 * picture and closes with DialogResult.OK; the caller then reads ImageFullPath. Cancel closes.
 */
using System;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmShapesExport : Form
    {
        private ImageExporter _exporter;
        private string _imageFullPath = "";
        /// <summary>
        /// The address RangeImage was captured for; null when there is no range picture.
        /// </summary>
        private string _rangeImageAddress;

        public frmShapesExport(ImageExporter exporter)
        {
            InitializeComponent();
            _exporter = exporter;

            cboImageFormat.Items.AddRange(ImageExportFile.FormatNames);
            cboImageFormat.SelectedIndex = 0;
            txtFileName.Text = ImageExportFile.DefaultPath("Shapes", 0);

            // RangeImage pictures the selected range. When the shapes capture failed, the command
            // replaced WorksheetRangeAddress with ShapesRangeAddress, which the range box then
            // shows (and is captured when shown); an empty one falls back to the selection.
            string selection = exporter.ShapesImage != null ? exporter.WorksheetRangeAddress : ComHelper.GetSelectedRangeAddress();
            txtInputRange.Text = string.IsNullOrEmpty(exporter.WorksheetRangeAddress) ? selection : exporter.WorksheetRangeAddress;
            if (exporter.RangeImage != null)
                _rangeImageAddress = selection;

            radShapes.Enabled = exporter.ShapesImage != null;

            // Checking a radio button shows its picture through the CheckedChanged handlers.
            if (radShapes.Enabled)
                radShapes.Checked = true;
            else
                radRange.Checked = true;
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
        /// Shows the picture of the chosen source; the range is captured first when the typed
        /// address is not the one pictured. Returns false, after the capture message, when there
        /// is no picture.
        /// </summary>
        private bool ShowSelectedSource(bool showMessage)
        {
            if (radShapes.Checked)
            {
                ImageExportFile.ShowPreview(picPreview, _exporter.ShapesImage);
                if (_exporter.ShapesImage != null)
                    return true;

                if (showMessage)
                    Messages.ShowImageCaptureErrMessage(btImageCaptureType.Shapes);
                return false;
            }

            string address = txtInputRange.Text.Trim();
            if (_rangeImageAddress != address || _exporter.RangeImage == null)
            {
                _rangeImageAddress = null;
                try
                {
                    if (address.Length > 0)
                    {
                        _exporter.WorksheetRangeAddress = address;
                        _exporter.CaptureRangeImage(address);
                        if (_exporter.CaptureSuccessful && _exporter.RangeImage != null)
                            _rangeImageAddress = address;
                    }
                }
                catch (Exception ex)
                {
                    EventLogger.LogEvent(ex);
                }
            }

            ImageExportFile.ShowPreview(picPreview, _rangeImageAddress != null ? _exporter.RangeImage : null);
            if (_rangeImageAddress != null)
                return true;

            if (showMessage)
            {
                Messages.ShowImageCaptureErrMessage(btImageCaptureType.Range);
                txtInputRange.Focus();
            }
            return false;
        }

        private void UpdateRangeControls()
        {
            txtInputRange.Enabled = radRange.Checked;
            btnUpdatePreview.Enabled = radRange.Checked;
        }

        #region Event Handlers

        private void radShapes_CheckedChanged(object sender, EventArgs e)
        {
            if (radShapes.Checked)
            {
                UpdateRangeControls();
                ShowSelectedSource(false);
            }
        }

        private void radRange_CheckedChanged(object sender, EventArgs e)
        {
            if (radRange.Checked)
            {
                UpdateRangeControls();
                ShowSelectedSource(false);
            }
        }

        private void btnUpdatePreview_Click(object sender, EventArgs e)
        {
            ShowSelectedSource(true);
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
            if (!ShowSelectedSource(true))
                return;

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

        private void frmShapesExport_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SaveShapestoImageFile);
        }

        #endregion
    }
}
