/*
 * Captures the sheet's shapes and the selected range through one owned ImageExporter, then opens
 * the shapes export dialog on that exporter. Both captures always run, shapes first. A warning is
 * shown only when neither succeeds. Exceptions are logged and reported as a top-level error, and
 * disposing the command disposes the exporter.
 */
using System;
using System.Windows.Forms;
using Valsavo.Forms;

namespace Valsavo
{
    public class OpsExportShapesImage : IDisposable
    {
        private ImageExporter _exporter;
        public OpsExportShapesImage()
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
                        _exporter = null;
                    }
                }
                catch { }
            }
        }

        public void ExportShapesImage()
        {
            try
            {
                string range = ComHelper.GetSelectedRangeAddress();
                _exporter.WorksheetRangeAddress = range;
                _exporter.CaptureShapesImage();
                // The shapes result is kept here because the range capture on the next line
                // overwrites CaptureSuccessful.
                bool shapesImage = _exporter.CaptureSuccessful;
                _exporter.CaptureRangeImage(_exporter.WorksheetRangeAddress);
                // Both captures must fail to stop here. For example, shapes failing while the
                // range succeeds still opens the dialog.
                if (!_exporter.CaptureSuccessful && !shapesImage)
                {
                    Messages.ShowNoSheetContentErrMessage();
                    return;
                }
                // This branch is reached only when the range capture succeeded but the shapes
                // capture did not. The address is then replaced with ShapesRangeAddress, and a
                // successful shapes capture keeps the selected address.
                if (!shapesImage)
                {
                    _exporter.WorksheetRangeAddress = _exporter.ShapesRangeAddress;
                }

                using (var frm = new frmShapesExport(_exporter))
                {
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
                Messages.ShowTopLevelErrMessage("Export Shapes Image");
            }
        }
    }
}
