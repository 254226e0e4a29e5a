using System;
using System.IO;
using System.Reflection;

namespace Valsavo
{
    /// <summary>
    /// Class to centralize file locations for the add-in
    /// </summary>
    static class FileLocations
    {
        /// <summary>
        /// Get Valsavo local app data path
        /// </summary>
        /// <returns></returns>
        public static string GetLocalAppDataPath() {
            string lad = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            lad = Path.Combine(lad, "Valsavo2");
            try {
                if (!Directory.Exists(lad)) {
                    Directory.CreateDirectory(lad);
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
            return lad;
        }

        /// <summary>
        /// Get the old (V1-style) settings file path.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetOldSettingsFile(string fileName) {
            string settings = string.Empty;
            string lad = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            lad = Path.Combine(lad, "Valsavo");
            lad = Path.Combine(lad, fileName);
            try {
                if (File.Exists(lad)) {
                    settings = lad;
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
            return settings;
        }

        /// <summary>
        /// Returns the directory of the current assembly.
        /// </summary>
        public static string GetValsavoAssemblyDirectory() {
            UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        /// <summary>
        /// Returns the full path to the Valsavo log file.
        /// </summary>
        /// <returns></returns>
        public static string GetLogPath() {
            string one = string.Empty;

            try {
                string my_docs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                one = Path.Combine(my_docs, "Valsavo.log");
            }
            catch {
            }
            return one;
        }

        /// <summary>
        /// Returns the full file path (without the file extension)
        /// </summary>
        public static string PathWithoutExtension(string fullPath) {
            string result = "";
            try {
                string fileName = Path.GetFileNameWithoutExtension(fullPath);
                string dirName = Path.GetDirectoryName(fullPath);

                if (!string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(dirName)) {
                    result = Path.Combine(dirName, fileName);
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the absolute path for the given relative path. If the relPath starts with "..", it will calculate up from
        /// the baseFolder; if the relPath starts with a backslash, it will calculate down from the baseFolder. If the relPath
        /// starts with two backslashes or a drive letter and a colon, the baseFolder will be ignored.
        /// </summary>
        /// <param name="baseFolder"></param>
        /// <param name="relPath"></param>
        /// <returns></returns>
        public static string GetRelativePath(string baseFolder, string relPath) {
            string result = "";
            try {
                string dl = relPath.Length > 2 ? relPath.Substring(0, 3) : "";

                if (relPath.StartsWith(@"\\")) {
                    result = relPath;
                }
                else if (dl.EndsWith(@":\")) {
                    result = relPath;
                }
                else {
                    // remove the first backslash, it's likely from user error
                    if (relPath.StartsWith(@"\"))
                        relPath = relPath.Length > 1 ? relPath.Substring(1) : "";

                    if (relPath.StartsWith(@"..\")) {
                        // calculate the number of "go up" prefixes
                        int count = 0;
                        string trimmed = relPath;
                        while (trimmed.StartsWith(@"..\")) {
                            count++;
                            if (trimmed.Length > 2) {
                                trimmed = trimmed.Substring(3);
                            }
                            else {
                                trimmed = "";
                            }
                        }

                        DirectoryInfo uppedDir = new DirectoryInfo(baseFolder);
                        while (count > 0) {
                            uppedDir = Directory.GetParent(uppedDir.FullName);
                            count--;
                        }

                        result = Path.Combine(uppedDir.FullName, trimmed);

                    }
                    else {
                        result = Path.Combine(baseFolder, relPath);
                    }
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
            return result;
        }

        /// <summary>
        /// Gets the license file path. The Valsavo2.lic file is installed to the %LocalAppData% folder by the installer, so first look
        /// there and then additional locations.
        /// </summary>
        internal static string GetLicenseFilePath() {
            string licPath = Path.Combine(GetLocalAppDataPath(), "Valsavo2.lic");

            // this was the previous (V2) location
            if (!File.Exists(licPath)) {
                bool copyOk = false;
                string oldLicPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Valsavo2.lic");
                bool newExists = File.Exists(oldLicPath);
                if (newExists) {
                    try {
                        File.Copy(oldLicPath, licPath);
                        copyOk = true;
                    }
                    catch (Exception ex) {
                        EventLogger.LogEvent(ex);
                        copyOk = false;
                    }
                    if (!copyOk) {
                        licPath = oldLicPath;
                    }
                }

                if (!newExists || !copyOk) {
                    // This is the location for the original trial license file (from the former tryout version).
                    // The tryout version no longer exists but we still have logic in place to look for that file.
                    oldLicPath = Path.Combine(GetValsavoAssemblyDirectory(), "Valsavo2.lic");
                    if (File.Exists(oldLicPath)) {
                        try {
                            File.Copy(oldLicPath, licPath);
                            copyOk = true;
                        }
                        catch (Exception ex) {
                            EventLogger.LogEvent(ex);
                            copyOk = false;
                        }
                        if (!copyOk) {
                            licPath = oldLicPath;
                        }
                    }
                }
            }

            return licPath;
        }
    }
}
