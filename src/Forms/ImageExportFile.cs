/*
 * The parts shared by the three image export dialogs (frmChartExport, frmRangeExport,
 * frmShapesExport): the image formats they offer, in the order of their format lists, the default
 * file path, the preview, the save dialog behind their Browse buttons, and the checks and writing
 * done when the user presses Save.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Valsavo.Forms
{
    internal static class ImageExportFile
    {
        /// <summary>
        /// Names shown in the format lists; index i matches Extensions[i]. The extension picks the
        /// format ImageExporter.SaveImage writes.
        /// </summary>
        public static readonly string[] FormatNames = { "PNG", "JPEG", "GIF", "BMP" };
        private static readonly string[] Extensions = { ".png", ".jpg", ".gif", ".bmp" };

        private static int ValidIndex(int formatIndex)
        {
            return formatIndex >= 0 && formatIndex < Extensions.Length ? formatIndex : 0;
        }

        /// <summary>
        /// The name in the user's documents folder, with the extension of the format.
        /// </summary>
        public static string DefaultPath(string baseName, int formatIndex)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            return Path.Combine(folder, CleanFileName(baseName) + Extensions[ValidIndex(formatIndex)]);
        }

        /// <summary>
        /// Replaces characters a file name cannot hold with "_"; an empty name becomes "Image".
        /// </summary>
        private static string CleanFileName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
                return "Image";

            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');

            return name.Trim();
        }

        /// <summary>
        /// Gives the path the extension of the format, e.g. "C:\a\Chart 1.png" with JPEG gives
        /// "C:\a\Chart 1.jpg". An empty path stays empty.
        /// </summary>
        public static string WithExtension(string path, int formatIndex)
        {
            if (string.IsNullOrEmpty(path) || path.Trim().Length == 0)
                return "";

            return Path.ChangeExtension(path.Trim(), Extensions[ValidIndex(formatIndex)]);
        }

        /// <summary>
        /// Keeps the folder and extension of the path and puts in the given name.
        /// </summary>
        public static string WithFileName(string path, string baseName, int formatIndex)
        {
            string folder = "";
            try
            {
                folder = Path.GetDirectoryName(path ?? "");
            }
            catch (ArgumentException)
            {
            }

            if (string.IsNullOrEmpty(folder))
                return DefaultPath(baseName, formatIndex);

            return Path.Combine(folder, CleanFileName(baseName) + Extensions[ValidIndex(formatIndex)]);
        }

        /// <summary>
        /// Shows a copy of the picture in the preview, so a later capture cannot change what is
        /// saved; the preview's previous copy is disposed.
        /// </summary>
        public static void ShowPreview(PictureBox preview, Image image)
        {
            Image old = preview.Image;
            preview.Image = image == null ? null : new Bitmap(image);
            if (old != null)
                old.Dispose();
        }

        /// <summary>
        /// Shows the save dialog starting at the path in the file box; the chosen path goes into
        /// the file box (with the extension of the format chosen there) and its format into the
        /// format list. Cancel changes nothing.
        /// </summary>
        public static void Browse(IWin32Window owner, TextBox fileBox, ComboBox formatBox)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                string currentPath = fileBox.Text.Trim();
                dialog.Filter = "PNG image (*.png)|*.png|JPEG image (*.jpg)|*.jpg|GIF image (*.gif)|*.gif|Bitmap image (*.bmp)|*.bmp";
                dialog.FilterIndex = ValidIndex(formatBox.SelectedIndex) + 1;
                dialog.OverwritePrompt = false;
                dialog.AddExtension = true;

                try
                {
                    if (currentPath.Length > 0)
                    {
                        string folder = Path.GetDirectoryName(currentPath);
                        if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                            dialog.InitialDirectory = folder;
                        dialog.FileName = Path.GetFileName(currentPath);
                    }
                }
                catch (ArgumentException)
                {
                }

                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return;

                int formatIndex = ValidIndex(dialog.FilterIndex - 1);
                formatBox.SelectedIndex = formatIndex;
                fileBox.Text = WithExtension(dialog.FileName, formatIndex);
            }
        }

        /// <summary>
        /// Checks the path in the file box, gives it the extension of the chosen format, asks
        /// before replacing an existing file, and writes the image. Returns the full path written,
        /// or null when nothing was written (a message has then been shown, except when the user
        /// declined to replace a file, and the file box has the focus).
        /// </summary>
        public static string Save(Image image, TextBox fileBox, ComboBox formatBox)
        {
            string fullPath = Save(image, fileBox.Text, formatBox.SelectedIndex);
            if (fullPath == null)
                fileBox.Focus();

            return fullPath;
        }

        private static string Save(Image image, string path, int formatIndex)
        {
            if (image == null)
            {
                Messages.ShowErrMsg("There is no image to save.", "No Image");
                return null;
            }

            string fullPath;
            try
            {
                fullPath = Path.GetFullPath(WithExtension(path, formatIndex));
            }
            catch (Exception)
            {
                Messages.ShowErrMsg("Please enter a valid file name for the image.", "Invalid File Name");
                return null;
            }

            string folder = Path.GetDirectoryName(fullPath);
            if (string.IsNullOrEmpty(Path.GetFileNameWithoutExtension(fullPath)) || string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                Messages.ShowErrMsg("The folder does not exist:\n" + folder, "Invalid File Name");
                return null;
            }

            if (File.Exists(fullPath) &&
                !Messages.ShowYesNoConfirmation("The file already exists. Do you want to replace it?\n" + fullPath, "Replace File?"))
                return null;

            try
            {
                ImageExporter.SaveImage(image, fullPath);
            }
            catch (Exception ex)
            {
                EventLogger.LogEvent(ex);
                Messages.ShowErrMsg("The image could not be saved:\n" + fullPath, "Save Failed");
                return null;
            }

            return fullPath;
        }
    }
}
