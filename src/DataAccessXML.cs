/*
 * Stores add-in settings, favorites and name-case properties as UTF-8 XML files in the local app
 * data folder, using XmlSerializer. Each loader reads the current file if it exists; otherwise it
 * reads the file found by FileLocations.GetOldSettingsFile. If neither exists, settings and
 * name-case properties come from SUSettingsFactory, and favorites stay an empty collection. Saves
 * always write to the current location, so after the first save the old file is no longer
 * consulted. Every exception is logged with EventLogger and not rethrown, so a failed save is
 * silent and each loader returns its own fallback.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Excel;

namespace Valsavo
{
    public static class DataAccessXML
    {
        /// <summary>
        /// The same file names are used both under the local app data folder and when looking up
        /// old files, so changing one affects both lookups.
        /// </summary>
        private const string SETTINGS_FILE_NAME = "AddinSettings.xml";
        private const string FAVORITES_FILE_NAME = "Favorites.xml";
        private const string NAME_CASE_FILE_NAME = "NameCaseProperties.xml";
        public static void SaveAddinSettings(SUSettings settings)
        {
            try
            {
                string addinSettingsFile = Path.Combine(FileLocations.GetLocalAppDataPath(), SETTINGS_FILE_NAME);

                XmlSerializer serializer = new XmlSerializer(typeof(SUSettings));
                // Passing false for append truncates any existing file, so after a successful save
                // it holds only this serialization.
                using (TextWriter writer = new StreamWriter(addinSettingsFile, false, Encoding.UTF8))
                {
                    serializer.Serialize(writer, settings);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }



        /// <summary>
        /// Looks in this order: the current file, then the old file, then the embedded defaults.
        /// </summary>
        public static SUSettings LoadValsavoSettings()
        {
            SUSettings settings = null;
            try
            {
                string addinSettingsFile = Path.Combine(FileLocations.GetLocalAppDataPath(),SETTINGS_FILE_NAME);
                if (!File.Exists(addinSettingsFile))
                {
                    //the file does not exist so lets look for old file to import
                    string filePath = FileLocations.GetOldSettingsFile(SETTINGS_FILE_NAME);
                    if (!String.IsNullOrEmpty(filePath))
                    {
                        // FileShare.Read lets other readers open the file while it is being
                        // deserialized.
                        using (FileStream reader = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read ))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(SUSettings));
                            settings = (SUSettings)serializer.Deserialize(reader);
                        }
                    }
                    else
                    {
                        //that too doesn't exist so load the embedded defaults
                        settings = SUSettingsFactory.LoadDefaultSettings();
                    }
                }
                else
                {
                    using (FileStream reader = new FileStream(addinSettingsFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(SUSettings));
                        settings = (SUSettings)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
            // Covers a throw during deserialization and any other path that left settings null, so
            // this loader never returns null. A corrupt file gives a bare new SUSettings, not the
            // factory defaults.
            if (settings == null)
            {
                settings = new SUSettings();
            }
            return settings;
        }

        public static FavoritesCollection LoadFavoritesCollection()
        {
            // Starting from an empty collection means a missing or unreadable file yields an empty
            // collection rather than null.
            FavoritesCollection favoritesCollection = new FavoritesCollection();
            try
            {
                string fileName = Path.Combine(FileLocations.GetLocalAppDataPath(), FAVORITES_FILE_NAME);
                if (File.Exists(fileName))
                {
                    using (FileStream reader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(FavoritesCollection));
                        favoritesCollection = (FavoritesCollection)serializer.Deserialize(reader);
                    }
                }
                else
                {
                    fileName = FileLocations.GetOldSettingsFile(FAVORITES_FILE_NAME);
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        using (FileStream reader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(FavoritesCollection));
                            favoritesCollection = (FavoritesCollection)serializer.Deserialize(reader);
                        }
                    }
                }

                //Local fix: since there is an issue with adding <Formulas> node, 
                //this repairs saved favorites that do not have a valid formula.
                if (favoritesCollection != null && favoritesCollection.Formulas != null)
                {
                    // After either load path, null text fields become empty strings, so code
                    // reading a favorite's formula, name or description gets "" instead of null.
                    foreach (FavoriteFormula favF in favoritesCollection.Formulas)
                    {
                        if (favF.FormulaRC == null)
                        {
                            favF.FormulaRC = "";
                        }

                        if (favF.FormulaName == null)
                        {
                            favF.FormulaName = "";
                        }

                        if (favF.FormulaDesc == null)
                        {
                            favF.FormulaDesc = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }

            return favoritesCollection;
        }

        /// <summary>
        /// Always writes to the current location, never to the old file that the loader may have
        /// read from.
        /// </summary>
        public static void SaveFavorites(FavoritesCollection favoritesCollection)
        {
            try
            {
                string fileName = Path.Combine(FileLocations.GetLocalAppDataPath(), FAVORITES_FILE_NAME);

                XmlSerializer serializer = new XmlSerializer(typeof(FavoritesCollection));
                using (TextWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
                {
                    serializer.Serialize(writer, favoritesCollection);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Unlike the settings loader, this one returns null when anything throws, so callers must
        /// handle a null result.
        /// </summary>
        public static NameCaseProperties LoadNameCaseProperties()
        {
            NameCaseProperties ncp = null;
            try
            {
                string fileName = Path.Combine(FileLocations.GetLocalAppDataPath(), NAME_CASE_FILE_NAME);
                if (File.Exists(fileName))
                {
                    using (FileStream reader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(NameCaseProperties));
                        ncp = (NameCaseProperties)serializer.Deserialize(reader);
                    }
                }
                else
                {
                    fileName = FileLocations.GetOldSettingsFile(NAME_CASE_FILE_NAME);
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        using (FileStream reader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(NameCaseProperties));
                            ncp = (NameCaseProperties)serializer.Deserialize(reader);
                        }
                    }
                    else
                    {
                        ncp = SUSettingsFactory.GetDefaultNameCaseProperties();
                    }
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }

            return ncp;
        }

        public static void SaveNameCaseProperties(NameCaseProperties ncp)
        {
            try
            {
                string fileName = Path.Combine(FileLocations.GetLocalAppDataPath(), NAME_CASE_FILE_NAME);

                XmlSerializer serializer = new XmlSerializer(typeof(NameCaseProperties));
                // Overwrites the whole file in UTF-8, as the other save methods do.
                using (TextWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
                {
                    serializer.Serialize(writer, ncp);
                }
            }
            catch (Exception e)
            {
                EventLogger.LogEvent(e);
            }
        }
    }
}
