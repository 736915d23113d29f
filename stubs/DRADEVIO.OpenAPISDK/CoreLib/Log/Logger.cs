// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the library's logger: appends "time level text" lines to CoreLib_yyyyMMdd.log in LogConfig's folder, as LogConfig allows.
using System;
using System.IO;
using DRADEVIO.CoreLib.Log.Internal;

namespace DRADEVIO.CoreLib.Log
{
    public static class Logger
    {
        private static readonly object s_Lock = new object();

        public static void Debug(string text, bool user = false) { Write("DEBUG", text, user); }
        public static void Info(string text, bool user = false) { Write("INFO", text, user); }
        public static void Warn(string text, bool user = false) { Write("WARN", text, user); }
        public static void Error(string text, bool user = false) { Write("ERROR", text, user); }

        /// <summary>A user line is written while EnableUserLog is on, any other while EnableDevLog is on.</summary>
        private static void Write(string level, string text, bool user)
        {
            LogConfig config = LogConfig.Instance;
            if (user ? !config.EnableUserLog : !config.EnableDevLog)
                return;
            try
            {
                lock (s_Lock)
                {
                    Directory.CreateDirectory(config.OutputDirectory);
                    File.AppendAllText(Path.Combine(config.OutputDirectory, "CoreLib_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + text + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // A log line that cannot be written is dropped, as the library's logging never stops the caller.
            }
        }
    }
}
