using System;
using System.IO;

namespace NorreNor
{
    /// <summary>
    /// The helper's log: timestamped lines on stdout and in NorreNor.log in the temp folder.
    /// </summary>
    public static class LoggerUtil
    {
        private static readonly object sync = new object();

        public static void logInfo(string msg)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg;
            lock (sync)
            {
                Console.WriteLine(line);
                try
                {
                    File.AppendAllText(Path.Combine(Path.GetTempPath(), "NorreNor.log"), line + Environment.NewLine);
                }
                catch
                {
                }
            }
        }
    }
}
