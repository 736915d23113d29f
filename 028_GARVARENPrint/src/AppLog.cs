using System;
using System.IO;
using System.Text;

namespace GARVAREN.Print
{
    /// <summary>
    /// Log of the print helper: one file per day, log\print_yyyy-MM-dd.log under the application
    /// folder. Write failures are swallowed so logging never stops a print.
    /// </summary>
    public static class AppLog
    {
        private static readonly object Sync = new object();

        public static void Debug(string msg)
        {
            Write("DEBUG", msg, null);
        }

        public static void DebugFormatted(string format, params object[] args)
        {
            // With no arguments the text is written as is, so braces in a plain message do not
            // make string.Format throw.
            Write("DEBUG", args == null || args.Length == 0 ? format : string.Format(format, args), null);
        }

        public static void Error(string msg)
        {
            Write("ERROR", msg, null);
        }

        public static void Error(string msg, Exception ex)
        {
            Write("ERROR", msg, ex);
        }

        private static void Write(string level, string msg, Exception ex)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                StringBuilder sb = new StringBuilder();
                // Line shape: time to milliseconds, level, message, then the exception's full
                // ToString.
                sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss fff} {1} {2}", DateTime.Now, level, msg);
                if (ex != null)
                {
                    sb.Append(" ").Append(ex);
                }
                sb.Append(Environment.NewLine);
                // The lock orders writers within this process only; the directory check and append
                // run under it.
                lock (Sync)
                {
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    // The file date is read separately from the line timestamp, so a line written
                    // at midnight can land in the next day's file.
                    File.AppendAllText(Path.Combine(dir, "print_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log"), sb.ToString(), Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
