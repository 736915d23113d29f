using System;
using System.IO;

namespace IxteZa
{
    /// <summary>
    /// The backend's log: each line goes to stderr as "INFO: ..." (CUPS copies a backend's stderr into its
    /// error_log) and to IxteZa.log in the temp folder.
    /// </summary>
    public static class LoggerUtil
    {
        private static readonly object sync = new object();
        private static string logFile = Path.Combine(Path.GetTempPath(), "IxteZa.log");

        public static void initLog()
        {
            logFile = Path.Combine(Path.GetTempPath(), "IxteZa.log");
        }

        public static void logInfo(string msg)
        {
            lock (sync)
            {
                Console.Error.WriteLine("INFO: " + msg);
                try
                {
                    File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg + Environment.NewLine);
                }
                catch
                {
                }
            }
        }
    }
}
