namespace LORREVEX.Framework.Tools
{
    using System;
    using System.Collections.Generic;

    using LORREVEX.Options;

    /// <summary>
    ///  Collects the program's log entries; the logger window and the status strip show them.
    /// </summary>
    public static class Logger
    {
        private static readonly List<string> entries = new List<string>();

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
