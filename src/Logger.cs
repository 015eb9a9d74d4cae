using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace SelveNo
{
    public class Logger
    {
        string logFilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        const string logFileName = "\\SelveNo.log";
        string logFileFullName;
        string key = "LogLevel";
        int logLevel;
        Dictionary<int, string> logLevels = new Dictionary<int, string>();
        static object writeLock = new object();

        public Logger(int LogLevel = 2 , string LogFilePath = "")
        {
            // An empty path or a directory that does not exist falls back to the local application
            // data folder.
            logFilePath = ((LogFilePath != "") && (Directory.Exists(LogFilePath))) ? LogFilePath : logFilePath;
            logFileFullName = logFilePath + logFileName;
            RegistryKey root = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey parentKey = root.OpenSubKey("SelveNo", true);
            // A missing key, missing value or empty value leaves the constructor argument in
            // charge; a registry value, when present, overrides it.
            if ((parentKey == null) || (parentKey.GetValue(key) == null) || (parentKey.GetValue(key).ToString() == ""))
                logLevel = (LogLevel >= 0) && (LogLevel < 4) ? LogLevel : logLevel;
            else
            {
                // A non-numeric registry value throws here, so the logger cannot be built.
                LogLevel = int.Parse(parentKey.GetValue(key).ToString());
                // Levels outside 0 to 3 are ignored and logLevel keeps its default of 0, so only
                // errors are written.
                logLevel = (LogLevel >= 0) && (LogLevel < 4) ? LogLevel : logLevel;
            }
            if (parentKey != null)
                parentKey.Close();
            root.Close();
            logLevels.Add(0, "ERR");
            logLevels.Add(1, "WRN");
            logLevels.Add(2, "INF");
            logLevels.Add(3, "DBG");
            // Written at level 2, so this start line appears only when the level is 2 or 3.
            this.Log(logLevels[logLevel] + " <==> Logging Level." + " Stared logging for SelveNo Lite v." + Assembly.GetExecutingAssembly().GetName().Version.ToString(), 2);
        }

        void Log(string line, int level)
        {
            // A line is written when its level is at or below the configured level; with level 1,
            // errors and warnings pass and info and debug are dropped.
            if (logLevel >= level)
            {
                try
                {
                    // The lock object is static, so every Logger instance shares it and appends
                    // never interleave within the process.
                    lock (writeLock)
                    {
                        // The file is opened in append mode for each line and closed again, so
                        // other processes can read it between writes.
                        StreamWriter file = new StreamWriter(logFileFullName, true);
                        file.WriteLine(" [ " + logLevels[level] + " ]   " + DateTime.Now.ToString() + " " + line);
                        file.Close();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// write a line to the log file at just the Error level (0).  use this for the highest severity issues.
        /// </summary>
        /// <param name="line"> the line to write to the log.</param>
        public void Error(string line)
        {
            this.Log(line, 0);
        }

        /// <summary>
        /// write a line to the log file at just the warning level (1).  use this for where the run was still possible.
        /// </summary>
        /// <param name="line"> the line to write to the log.</param>
        public void Warning(string line)
        {
            this.Log(line, 1);
        }

        /// <summary>
        /// write a line to the log file at just the info level (2).  use this for information about the system that
        /// could be useful for debuging.
        /// </summary>
        /// <param name="line"> the line to write to the log.</param>
        public void Info(string line)
        {
            this.Log(line, 2);
        }

        /// <summary>
        /// write a line to the log file at just the debug level (3).  use this for information only used during 
        /// development.
        /// </summary>
        /// <param name="line"> the line to write to the log.</param>
        public void Debug(string line)
        {
            this.Log(line, 3);
        }
    }
}
