namespace LORREVEX.Framework.Tools
{
    using System;
    using System.Collections.Generic;

    using LORREVEX.Options;

    /// <summary>
    ///  Collects the program's log entries; the logger window and the status strip show them.
    ///  The message of the last entry of level Error is the program's last error.
    /// </summary>
    public static class Logger
    {
        private static readonly List<string> entries = new List<string>();
        private static string lastError = "";

        public static void Log(string source, LogLevel level, Exception ex)
        {
            Log(source, level, ex.Message);
        }

        public static void Log(string source, LogLevel level, string message)
        {
            string entry = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}: {3}", DateTime.Now, level, source, message);
            lock (entries)
            {
                entries.Add(entry);
                if (level == LogLevel.Error)
                {
                    lastError = message;
                }
            }
        }

        /// <summary>
        ///     The message of the last error entry, or "" when there is none or it was cleared.
        /// </summary>
        public static string LastError
        {
            get
            {
                lock (entries)
                {
                    return lastError;
                }
            }
        }

        public static void ClearLastError()
        {
            lock (entries)
            {
                lastError = "";
            }
        }

        /// <summary>
        ///     The entries so far, oldest first.
        /// </summary>
        public static string[] Entries
        {
            get
            {
                lock (entries)
                {
                    return entries.ToArray();
                }
            }
        }
    }
}
