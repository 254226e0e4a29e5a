/*
 * Saves a picture of one chart of the active worksheet to an image file. The constructor takes the
 * ImageExporter and the names of the sheet's charts; choosing a chart captures its picture through
 * the exporter and shows it in the preview, and names the file after the chart. The user picks the
 * file (typed, or through Browse) and its format. Save writes the previewed picture there and
 * closes with DialogResult.OK; the caller then reads ImageFullPath. Cancel closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    public partial class frmChartExport : Form
    {
        private ImageExporter _exporter;
        private string _imageFullPath = "";

        public frmChartExport(ImageExporter exporter, IList<string> chartNames)
        {
            InitializeComponent();
            _exporter = exporter;

            cboImageFormat.Items.AddRange(ImageExportFile.FormatNames);
            cboImageFormat.SelectedIndex = 0;

            if (chartNames != null)
            {
                foreach (string chartName in chartNames)
                    cboChart.Items.Add(chartName);
            }

            txtFileName.Text = ImageExportFile.DefaultPath(cboChart.Items.Count > 0 ? cboChart.Items[0].ToString() : "Chart", 0);

            // Selecting the first chart captures it and shows the preview.
            if (cboChart.Items.Count > 0)
                cboChart.SelectedIndex = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FontUpdater.UpdateForm(this);
        }

        /// <summary>
        /// The full path of the file written by Save; empty until then.
        /// </summary>
        public string ImageFullPath => _imageFullPath;

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ImageExportFile.ShowPreview(picPreview, null);
            base.OnFormClosed(e);
        }

        #region Event Handlers

        private void cboChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChart.SelectedItem == null)
                return;

            string chartName = cboChart.SelectedItem.ToString();
            txtFileName.Text = ImageExportFile.WithFileName(txtFileName.Text, chartName, cboImageFormat.SelectedIndex);

            try
            {
                _exporter.CaptureChartImage(chartName);
                ImageExportFile.ShowPreview(picPreview, _exporter.CaptureSuccessful ? _exporter.ChartImage : null);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                ImageExportFile.ShowPreview(picPreview, null);
            }

            lblPreviewNote.Text = picPreview.Image == null ? "The chart's picture could not be captured." : "";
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
            if (cboChart.SelectedItem == null || picPreview.Image == null)
            {
                Messages.ShowImageCaptureErrMessage(btImageCaptureType.Chart);
                cboChart.Focus();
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

        private void frmChartExport_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            HelpLoader.OpenHelpPage(this, btsHelpTopic.SaveCharttoImageFile);
        }

        #endregion
    }
}
