/*
 * Takes pictures of parts of the active worksheet for the image export commands and their
 * dialogs. Excel draws the picture: the range or the shapes are copied as a picture, pasted into
 * a temporary embedded chart of the same size, and the chart is exported to a temporary PNG that
 * is read back into memory (the chart and the file are removed again). Charts are exported
 * directly. Each capture sets CaptureSuccessful and keeps its picture in RangeImage, ShapesImage
 * or ChartImage until the next capture of that kind; SaveImage writes a picture to the file the
 * user picked. Dispose frees the pictures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public class ImageExporter : IDisposable
    {
        private Image _rangeImage;
        private Image _shapesImage;
        private Image _chartImage;

        /// <summary>
        /// The address (on the active sheet) of the range the dialogs show and capture.
        /// </summary>
        public string WorksheetRangeAddress { get; set; }

        /// <summary>
        /// The address of the cells under all the sheet's shapes, set by CaptureShapesImage
        /// (empty when the sheet has no shapes).
        /// </summary>
        public string ShapesRangeAddress { get; private set; } = "";

        /// <summary>
        /// Whether the last capture, of any kind, produced a picture.
        /// </summary>
        public bool CaptureSuccessful { get; private set; }

        public Image RangeImage { get { return _rangeImage; } }
        public Image ShapesImage { get { return _shapesImage; } }
        public Image ChartImage { get { return _chartImage; } }

        /// <summary>
        /// The names of the charts embedded in the active worksheet, in sheet order.
        /// </summary>
        public List<string> GetChartImageNames()
        {
            List<string> names = new List<string>();
            Worksheet sheet = null;
            ChartObjects chartObjects = null;

            try
            {
                sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                    return names;

                chartObjects = sheet.ChartObjects(Type.Missing) as ChartObjects;
                if (chartObjects == null)
                    return names;

                int count = chartObjects.Count;
                for (int i = 1; i <= count; i++)
                {
                    ChartObject chartObject = chartObjects.Item(i) as ChartObject;
                    if (chartObject != null)
                    {
                        names.Add(chartObject.Name);
                        Utilities.MRCO(chartObject);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(chartObjects);
                Utilities.MRCO(sheet);
            }

            return names;
        }

        /// <summary>
        /// Pictures the given range of the active worksheet into RangeImage.
        /// </summary>
        public void CaptureRangeImage(string rangeAddress)
        {
            CaptureSuccessful = false;
            SetImage(ref _rangeImage, null);

            Worksheet sheet = null;
            Range range = null;

            try
            {
                sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null || string.IsNullOrEmpty(rangeAddress))
                    return;

                range = sheet.Range[rangeAddress];
                double width = Convert.ToDouble(range.Width);
                double height = Convert.ToDouble(range.Height);

                range.CopyPicture(XlPictureAppearance.xlScreen, XlCopyPictureFormat.xlBitmap);
                SetImage(ref _rangeImage, PasteIntoChartAndExport(sheet, width, height));
                CaptureSuccessful = _rangeImage != null;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(range);
                Utilities.MRCO(sheet);
            }
        }

        /// <summary>
        /// Pictures all the shapes of the active worksheet together into ShapesImage and records
        /// the cells under them in ShapesRangeAddress. The selection is put back afterwards.
        /// </summary>
        public void CaptureShapesImage()
        {
            CaptureSuccessful = false;
            SetImage(ref _shapesImage, null);
            ShapesRangeAddress = "";

            Worksheet sheet = null;
            Shapes shapes = null;
            Range underShapes = null;

            try
            {
                sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null)
                    return;

                shapes = sheet.Shapes;
                int count = shapes.Count;
                if (count == 0)
                    return;

                double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;
                for (int i = 1; i <= count; i++)
                {
                    Shape shape = shapes.Item(i);
                    left = Math.Min(left, shape.Left);
                    top = Math.Min(top, shape.Top);
                    right = Math.Max(right, shape.Left + shape.Width);
                    bottom = Math.Max(bottom, shape.Top + shape.Height);

                    Range cells = RangeUtilities.GetRangeUnderShape(sheet, shape);
                    if (cells != null)
                        underShapes = underShapes == null ? cells : RangeUtilities.RangeUnion(underShapes, cells);

                    Utilities.MRCO(shape);
                }

                if (underShapes != null)
                    ShapesRangeAddress = RangeUtilities.GetAddress(underShapes);

                if (count == 1)
                {
                    Shape shape = shapes.Item(1);
                    shape.CopyPicture(XlPictureAppearance.xlScreen, XlCopyPictureFormat.xlBitmap);
                    Utilities.MRCO(shape);
                }
                else
                {
                    shapes.SelectAll();
                    dynamic selection = XL.App.Selection;
                    selection.ShapeRange.CopyPicture(XlPictureAppearance.xlScreen, XlCopyPictureFormat.xlBitmap);
                    RestoreRangeSelection(sheet);
                }

                SetImage(ref _shapesImage, PasteIntoChartAndExport(sheet, right - left, bottom - top));
                CaptureSuccessful = _shapesImage != null;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(underShapes);
                Utilities.MRCO(shapes);
                Utilities.MRCO(sheet);
            }
        }

        /// <summary>
        /// Pictures the named chart of the active worksheet into ChartImage.
        /// </summary>
        public void CaptureChartImage(string chartName)
        {
            CaptureSuccessful = false;
            SetImage(ref _chartImage, null);

            Worksheet sheet = null;
            ChartObjects chartObjects = null;
            ChartObject chartObject = null;

            try
            {
                sheet = XL.App.ActiveSheet as Worksheet;
                if (sheet == null || string.IsNullOrEmpty(chartName))
                    return;

                chartObjects = sheet.ChartObjects(Type.Missing) as ChartObjects;
                chartObject = chartObjects.Item(chartName) as ChartObject;
                if (chartObject == null)
                    return;

                SetImage(ref _chartImage, ExportChart(chartObject.Chart));
                CaptureSuccessful = _chartImage != null;
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
            }
            finally
            {
                Utilities.MRCO(chartObject);
                Utilities.MRCO(chartObjects);
                Utilities.MRCO(sheet);
            }
        }

        /// <summary>
        /// Writes a picture to a file; the file's extension picks the format (png, jpg/jpeg, gif,
        /// bmp, tif/tiff; anything else is written as PNG).
        /// </summary>
        public static void SaveImage(Image image, string fullPath)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));

            image.Save(fullPath, GetImageFormat(fullPath));
        }

        public static ImageFormat GetImageFormat(string fullPath)
        {
            switch ((Path.GetExtension(fullPath) ?? "").ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return ImageFormat.Jpeg;
                case ".gif":
                    return ImageFormat.Gif;
                case ".bmp":
                    return ImageFormat.Bmp;
                case ".tif":
                case ".tiff":
                    return ImageFormat.Tiff;
                default:
                    return ImageFormat.Png;
            }
        }

        public void Dispose()
        {
            SetImage(ref _rangeImage, null);
            SetImage(ref _shapesImage, null);
            SetImage(ref _chartImage, null);
        }

        #region Private helpers

        /// <summary>
        /// Pastes the picture Excel holds from CopyPicture into a temporary chart of the given size
        /// (in points) and exports it; the chart is deleted again.
        /// </summary>
        private static Image PasteIntoChartAndExport(Worksheet sheet, double width, double height)
        {
            ChartObjects chartObjects = null;
            ChartObject holder = null;
            Chart chart = null;

            try
            {
                chartObjects = sheet.ChartObjects(Type.Missing) as ChartObjects;
                holder = chartObjects.Add(0, 0, Math.Max(1, width), Math.Max(1, height));
                chart = holder.Chart;
                chart.Paste(Type.Missing);
                return ExportChart(chart);
            }
            finally
            {
                if (holder != null)
                    holder.Delete();
                Utilities.MRCO(chart);
                Utilities.MRCO(holder);
                Utilities.MRCO(chartObjects);
            }
        }

        /// <summary>
        /// Exports a chart to a temporary PNG and reads it back into memory.
        /// </summary>
        private static Image ExportChart(Chart chart)
        {
            string tempFile = Path.Combine(Path.GetTempPath(), "Valsavo_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                chart.Export(tempFile, "PNG", false);
                if (!File.Exists(tempFile))
                    return null;

                using (FileStream stream = File.OpenRead(tempFile))
                using (Image fileImage = Image.FromStream(stream))
                {
                    return new Bitmap(fileImage);
                }
            }
            finally
            {
                try
                {
                    if (File.Exists(tempFile))
                        File.Delete(tempFile);
                }
                catch { }
            }
        }

        private void RestoreRangeSelection(Worksheet sheet)
        {
            try
            {
                if (!string.IsNullOrEmpty(WorksheetRangeAddress))
                {
                    Range range = sheet.Range[WorksheetRangeAddress];
                    range.Select();
                    Utilities.MRCO(range);
                }
            }
            catch (Exception ex)
            {
                EventLogger.LogDebugEvent(ex);
            }
        }

        private static void SetImage(ref Image field, Image value)
        {
            if (field != null && !ReferenceEquals(field, value))
                field.Dispose();
            field = value;
        }

        #endregion Private helpers
    }
}
