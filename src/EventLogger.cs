using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace Valsavo
{
    public static class EventLogger
    {
        /// <summary>
        /// Logs the exception and some info into a log file (if it does not already exist there).
        /// </summary>
        /// <param name="ex"></param>
        public static void LogEvent(Exception ex) {
            try {
                // Compose the text for the log message.
                string eol = Environment.NewLine;
                string msg = string.IsNullOrEmpty(GetCultureInfo())
                    ? ex + eol + GetVersionInfo()
                    : ex + eol + GetCultureInfo() + eol + GetVersionInfo();

                // Check to make sure the same event is not already in the log
                string log = ReadLog();
                if (string.IsNullOrEmpty(log) || !log.Contains(msg))
                    LogEvent(GetDateTimeString() + eol + msg + eol + eol);
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Logs the exception and some info into a log file (if it does not already exist there).
        /// </summary>
        public static void LogEvent(COMException ex) {
            try {
                // Compose the text for the log message.
                string eol = Environment.NewLine;
                string culture = GetCultureInfo();
                string exMsg = "Error: " + ex.ErrorCode + eol +
                               "Message: " + ex.Message + eol +
                               "Source: " + ex.Source + eol + ex.StackTrace;
                string msg = string.IsNullOrEmpty(culture) ? exMsg + eol + GetVersionInfo() : exMsg + eol + GetCultureInfo() + eol + GetVersionInfo();

                // Check to make sure the same event is not already in the log
                string log = ReadLog();
                if (string.IsNullOrEmpty(log) || !log.Contains(msg))
                    LogEvent(GetDateTimeString() + eol + msg + eol + eol);
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Logs the exception and some info into a log file (if it does not already exist there).
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="info"></param>
        public static void LogEvent(Exception ex, string info) {
            try {
                // Compose the text for the log message.
                string eol = Environment.NewLine;
                string msg = string.IsNullOrEmpty(GetCultureInfo())
                    ? ex + eol + info + eol + GetVersionInfo()
                    : ex + eol + info + eol + GetCultureInfo() + eol + GetVersionInfo();

                // Check to make sure the same event is not already in the log
                string log = ReadLog();
                if (string.IsNullOrEmpty(log) || !log.Contains(msg))
                    LogEvent(GetDateTimeString() + eol + msg + eol + eol);
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Debug events are not written to the logging file.
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="info"></param>
        public static void LogDebugEvent(Exception ex, string info = "") {
            try {
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Debug events are not written to the logging file.
        /// </summary>
        public static void LogDebugEvent(COMException ex) {
            try {
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Appends a string to the logging file.
        /// </summary>
        /// <param name="eventText"></param>
        public static void LogEvent(string eventText) {
            try {
                File.AppendAllText(FileLocations.GetLogPath(), eventText);
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Appends a usage line (time, event name and the properties of the given object as
        /// Name=Value pairs) to the logging file.
        /// </summary>
        public static void LogUsage(string eventName, object properties = null) {
            try {
                StringBuilder line = new StringBuilder(GetDateTimeString() + " Usage: " + eventName);
                if (properties != null) {
                    foreach (var property in properties.GetType().GetProperties())
                        line.Append(" " + property.Name + "=" + property.GetValue(properties, null));
                }
                LogEvent(line + Environment.NewLine);
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Read in the current contents of the event log file.
        /// </summary>
        public static string ReadLog() {
            string content = string.Empty;

            try {
                string logPath = FileLocations.GetLogPath();
                if (!string.IsNullOrEmpty(logPath) && File.Exists(logPath)) {
                    using (var reader = File.OpenText(logPath)) {
                        string fileContents = "";
                        StringBuilder logEntry = new StringBuilder();
                        while ((fileContents = reader.ReadLine()) != null) {
                            logEntry.Append(fileContents + Environment.NewLine);
                        }
                        content = logEntry.ToString();
                    }
                }
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }

            return content;
        }

        /// <summary>
        /// Clears the current contents of the event log file.
        /// </summary>
        public static void ClearLog() {
            try {
                File.WriteAllText(FileLocations.GetLogPath(), "");
            }
            catch {
                // if logging failed (for any reason) then be quiet
            }
        }

        /// <summary>
        /// Returns the version info for Excel, Windows OS and Valsavo.
        /// </summary>
        /// <returns></returns>
        private static string GetVersionInfo() {
            return "Excel " + XL.Version + ", Windows " + GetOSVersion() + ", Valsavo " + AddinVersion();
        }

        /// <summary>
        /// Used internally to get culture string info.
        /// </summary>
        /// <returns></returns>
        private static string GetCultureInfo() {
            return AddinModule.CurrentInstance.GetBaseCultureLCID() == 1033
                ? ""
                : AddinModule.CurrentInstance.GetCultureInfo();
        }

        /// <summary>
        /// Gets the Microsoft Windows operating system.
        /// </summary>
        /// <returns></returns>
        public static string GetOSVersion() {
            string osName = "Unknown";

            if (Environment.OSVersion.Platform == PlatformID.Win32NT) {
                switch (Environment.OSVersion.Version.Major) {
                    case 5:
                        switch (Environment.OSVersion.Version.Minor) {
                            case 0:
                                osName = "Windows 2000";
                                break;
                            case 1:
                                osName = "Windows XP";
                                break;
                            case 2:
                                osName = "Windows Server 2003";
                                break;
                        }
                        break;
                    case 6:
                        switch (Environment.OSVersion.Version.Minor) {
                            case 0:
                                osName = "Windows Vista";
                                break;
                            case 1:
                                osName = "Windows 7";
                                break;
                            case 2:
                                osName = "Windows 8";
                                break;
                        }
                        break;
                }
            }

            // check for Windows 10 using registry info
            if (String.Equals(osName, "Unknown", StringComparison.Ordinal) || String.Equals(osName, "Windows 8", StringComparison.Ordinal)) {
                if (IsWindows10())
                    osName = @"Windows 10";
            }

            return osName;
        }

        /// <summary>
        /// Try to check if this is Windows 10.
        /// </summary>
        /// <returns></returns>
        private static bool IsWindows10() {
            try {
                using (var reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion"))
                if (reg != null) {
                    string ProductName = (string)reg.GetValue("ProductName");
                    bool win10 = ProductName.StartsWith("Windows 10");
                    return win10;
                }
            }
            catch {
            }

            return false;
        }

        /// <summary>
        /// Returns the assembly version for Valsavo.
        /// </summary>
        /// <returns></returns>
        public static string AddinVersion() {
            string version = "";
            try {
                version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch {
            }
            return version;
        }

        /// <summary>
        /// Returns YYYY-MM-DD HH:MM:SS
        /// </summary>
        /// <returns></returns>
        private static string GetDateTimeString() {
            DateTime dt = DateTime.Now;
            string year = dt.Year.ToString(CultureInfo.InvariantCulture);
            string month = dt.Month.ToString(CultureInfo.InvariantCulture);
            if (month.Length < 2) month = '0' + month;
            string day = dt.Day.ToString(CultureInfo.InvariantCulture);
            if (day.Length < 2) day = '0' + day;
            return string.Format("{0}-{1}-{2} ", year, month, day) + DateTime.Now.ToLongTimeString();
        }
    }
}
