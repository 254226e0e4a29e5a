// Stand-in for the Infralution licensing library (encrypted licence keys and the evaluation
// period). This stand-in holds no means to verify a licence key, so its provider refuses every
// licence: it never returns one, and LicenseStatus says why. The evaluation monitor counts the
// days of use for real, in isolated storage; nothing here resets or extends that count.
using System;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Xml;

namespace Infralution
{
    /// <summary>Why the provider returned no licence.</summary>
    public enum LicenseStatus
    {
        /// <summary>No licence is installed (no licence file, or it holds no key).</summary>
        Unlicensed,
        /// <summary>The licence parameters for the product are missing or malformed.</summary>
        InvalidParameters,
        /// <summary>A key was given, but this build cannot verify any key, so it is refused.</summary>
        InvalidSignature,
        InvalidLeaked,
        InvalidOldVersion,
        InvalidRefunded
    }

    /// <summary>A licence the provider has accepted. This stand-in's provider never makes one.</summary>
    public sealed class EncryptedLicense
    {
        private EncryptedLicense()
        {
        }
    }

    /// <summary>
    /// Reads licence keys (from a licence file, or as typed by the user) and checks them against the
    /// product's licence parameters. Every key is refused here; LicenseStatus tells why.
    /// </summary>
    public class EncryptedLicenseProvider
    {
        public EncryptedLicenseProvider()
        {
            LicenseStatus = LicenseStatus.Unlicensed;
        }

        /// <summary>The outcome of the last lookup or install.</summary>
        public LicenseStatus LicenseStatus { get; private set; }

        /// <summary>
        /// Get the licence installed in the given licence file for the product described by
        /// licenseParameters (the product's EncryptedLicenseParameters XML). Always null.
        /// </summary>
        public EncryptedLicense GetLicense(string licenseParameters, string licenseFile)
        {
            if (!CheckParameters(licenseParameters))
            {
                return null;
            }

            string key = null;
            try
            {
                if (!string.IsNullOrEmpty(licenseFile) && File.Exists(licenseFile))
                {
                    key = File.ReadAllText(licenseFile).Trim();
                }
            }
            catch (IOException)
            {
                key = null;
            }
            catch (UnauthorizedAccessException)
            {
                key = null;
            }

            return Refuse(key);
        }

        /// <summary>
        /// Check a key the user typed and, were it valid, install it in the licence file. This
        /// stand-in cannot verify keys, so the key is refused and nothing is written. Always null.
        /// </summary>
        public EncryptedLicense InstallLicense(string licenseParameters, string licenseFile, string key)
        {
            if (!CheckParameters(licenseParameters))
            {
                return null;
            }
            return Refuse(key == null ? null : key.Trim());
        }

        private EncryptedLicense Refuse(string key)
        {
            LicenseStatus = string.IsNullOrEmpty(key) ? LicenseStatus.Unlicensed : LicenseStatus.InvalidSignature;
            return null;
        }

        private bool CheckParameters(string licenseParameters)
        {
            bool ok = false;
            if (!string.IsNullOrWhiteSpace(licenseParameters))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(licenseParameters);
                    ok = doc.DocumentElement != null
                        && doc.DocumentElement.Name == "EncryptedLicenseParameters"
                        && !string.IsNullOrEmpty(doc.DocumentElement["ProductName"]?.InnerText);
                }
                catch (XmlException)
                {
                    ok = false;
                }
            }
            if (!ok)
            {
                LicenseStatus = LicenseStatus.InvalidParameters;
            }
            return ok;
        }
    }

    /// <summary>What the user chose in the evaluation (trial) dialog.</summary>
    public enum EvaluationDialogResult
    {
        Continue,
        InstallLicense,
        Exit
    }

    /// <summary>Tracks how long the product has been evaluated.</summary>
    public abstract class EvaluationMonitor
    {
        /// <summary>Calendar days since the first use, the day of first use counting as day 1.</summary>
        public abstract int DaysInUse { get; }
    }

    /// <summary>
    /// Keeps the first and the latest day of use in a file of the given name in the user's isolated
    /// storage (or, where isolated storage fails, in the user's local application data folder).
    /// The file holds two lines, the first and the latest day of use (yyyy-MM-dd). Setting the
    /// clock back does not lower the count, and a file that cannot be read counts as an ended trial.
    /// </summary>
    public class IsolatedStorageEvaluationMonitor : EvaluationMonitor
    {
        private const string DateFormat = "yyyy-MM-dd";
        private readonly int _daysInUse;

        public IsolatedStorageEvaluationMonitor(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }

            DateTime today = DateTime.Today;
            string content = null;
            bool exists = false;
            IsolatedStorageFile store = null;
            string fallbackPath = null;
            try
            {
                store = IsolatedStorageFile.GetUserStoreForAssembly();
            }
            catch (Exception)
            {
                store = null;
            }

            try
            {
                if (store != null)
                {
                    exists = store.FileExists(fileName);
                    if (exists)
                    {
                        using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Open, FileAccess.Read, store))
                        using (var reader = new StreamReader(stream))
                        {
                            content = reader.ReadToEnd();
                        }
                    }
                }
                else
                {
                    string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EvaluationMonitor");
                    Directory.CreateDirectory(dir);
                    fallbackPath = Path.Combine(dir, Path.GetFileName(fileName));
                    exists = File.Exists(fallbackPath);
                    if (exists)
                    {
                        content = File.ReadAllText(fallbackPath);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is IsolatedStorageException)
            {
                // the record exists but cannot be read: read as unreadable below, never as a new trial
                content = null;
            }

            DateTime firstUse;
            DateTime lastUse;
            if (!exists)
            {
                firstUse = today;
                lastUse = today;
            }
            else if (!TryParse(content, out firstUse, out lastUse))
            {
                // unreadable: the trial counts as ended, and the file is left as it is
                _daysInUse = int.MaxValue;
                return;
            }

            if (today > lastUse)
            {
                lastUse = today;
            }
            _daysInUse = (lastUse - firstUse).Days + 1;

            string text = firstUse.ToString(DateFormat, CultureInfo.InvariantCulture) + Environment.NewLine
                + lastUse.ToString(DateFormat, CultureInfo.InvariantCulture) + Environment.NewLine;
            if (store != null)
            {
                using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Create, FileAccess.Write, store))
                using (var writer = new StreamWriter(stream))
                {
                    writer.Write(text);
                }
            }
            else
            {
                File.WriteAllText(fallbackPath, text);
            }
        }

        public override int DaysInUse
        {
            get { return _daysInUse; }
        }

        private static bool TryParse(string content, out DateTime firstUse, out DateTime lastUse)
        {
            firstUse = lastUse = DateTime.MinValue;
            if (content == null)
            {
                return false;
            }
            string[] lines = content.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return lines.Length >= 2
                && DateTime.TryParseExact(lines[0].Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstUse)
                && DateTime.TryParseExact(lines[1].Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out lastUse)
                && firstUse <= lastUse;
        }
    }
}
