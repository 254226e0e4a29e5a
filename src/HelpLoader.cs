/*
 * Opens the Valsavo.chm help file that sits next to the add-in assembly, either at a numbered
 * topic or at its start page. When the file is missing, both entry points show a message instead,
 * and they log any exception rather than throw it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Valsavo
{
    public static class HelpLoader {
        private static string GetHelpFilePath() {
            return Path.Combine(FileLocations.GetValsavoAssemblyDirectory(), "Valsavo.chm");
        }

        /// <summary>
        /// Load and display a help page in the help file.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="topicId"></param>
        public static void OpenHelpPage(Control parent, btsHelpTopic topicId) {
            try {
                string helpFile = GetHelpFilePath();
                if (!File.Exists(helpFile)) {
                    Messages.ShowInfoMsg("Cannot locate help file:\n" + helpFile, "Help File Missing");
                }
                else {
                    // The topic enum's numeric value is passed as an invariant-culture string, and
                    // the TopicId navigator uses it to pick the page.
                    Help.ShowHelp(parent, helpFile, HelpNavigator.TopicId, ((int)topicId).ToString(CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
        }

        /// <summary>
        /// This method opens the main help (chm) file.
        /// </summary>
        public static void StartHelpFile() {
            try {
                string helpFile = GetHelpFilePath();
                if (!File.Exists(helpFile)) {
                    Messages.ShowInfoMsg("Cannot locate help file:\n" + helpFile, "Help File Missing");
                }
                else {
                    // This has no parent control and no topic; the shell opens the .chm with its
                    // registered viewer.
                    Process.Start(helpFile);
                }
            }
            catch (Exception ex) {
                EventLogger.LogEvent(ex);
            }
        }
    }
}
