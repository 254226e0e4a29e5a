/*
 * Captures the selected worksheet range as a picture through one ImageExporter that the command
 * object owns, then passes that exporter to the range export dialog for saving. The capture must
 * succeed before the dialog opens. Otherwise a range-capture warning is shown and nothing else
 * happens. Any exception is logged and reported as a top-level error instead of being propagated.
 * Disposing the command disposes the exporter.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    public class OpsExportRangeImage : IDisposable
    {
        private ImageExporter _exporter;

        public OpsExportRangeImage()
        {
            _exporter = new ImageExporter();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (_exporter != null)
                    {
                        _exporter.Dispose();
                        // Setting the field to null makes a repeated Dispose call skip the
                        // exporter.
                        _exporter = null;
                    }
                }
                catch { }
            }
        }

        public void ExportRangeImage()
        {
            try
            {
                string range = ComHelper.GetSelectedRangeAddress();
                _exporter.WorksheetRangeAddress = range;
                _exporter.CaptureRangeImage(range);
                if (!_exporter.CaptureSuccessful)
                {
                    Messages.ShowImageCaptureErrMessage(btImageCaptureType.Range);
                    return;
                }

                using (var frm = new frmRangeExport(_exporter))
                {
                    // Only an OK result confirms the save; a cancelled dialog closes without a
                    // message.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Messages.ShowInfoMsg("The image has been saved to " + frm.ImageFullPath,
                            "Image Saved");
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowTopLevelErrMessage("Export Range Image");
            }
        }
    }
}
