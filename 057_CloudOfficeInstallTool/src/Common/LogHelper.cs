/*
 * Writes timestamped log lines to a daily file in a Log folder beside the executable and to any
 * subscriber of Logged. log and Info take the same INFO path, InfoFormat formats first, and Error
 * appends the exception text; each ends in Write, which builds a "yyyy-MM-dd HH:mm:ss LEVEL
 * message" line.
 */
using System;
using System.IO;

namespace CloudOfficeInstallTool.Common
{
    /// <summary>
    /// The tool's log: each line goes, with its time, to Log/yyyyMMdd.log beside the executable and
    /// to whoever listens on Logged (the main form shows them).
    /// </summary>
    public static class LogHelper
    {
        private static readonly object m_Lock = new object();

        public static event Action<string> Logged;

        public static void log(string msg)
        {
            Write("INFO", msg);
        }

        public static void Info(string msg)
        {
            Write("INFO", msg);
        }

        public static void InfoFormat(string format, params object[] args)
        {
            Write("INFO", string.Format(format, args));
        }

        public static void Error(string msg, Exception ex)
        {
            Write("ERROR", msg + ex);
        }

        private static void Write(string level, string msg)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + level + " " + msg;
            // The lock keeps appends from worker threads and the UI thread from interleaving. Only
            // IOException is swallowed, so other failures such as denied access reach the caller.
            lock (m_Lock)
            {
                try
                {
                    string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log"), line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
            // Copying the handler first means an unsubscribe between the check and the call can't
            // leave a null. Listeners run on the caller's thread, outside the lock.
            Action<string> logged = Logged;
            if (logged != null)
                logged(line);
        }
    }
}
