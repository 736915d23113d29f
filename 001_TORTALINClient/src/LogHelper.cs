using System;
using System.IO;
using System.Text;

namespace TORTALIN.Client
{
    /// <summary>
    /// The job's log in the client's own folder: log/yyyyMMdd/{printer}_{jobid}.txt, one timestamped line per
    /// message. A failed write is dropped, so logging never stops a job.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object sync = new object();

        public static string PrinterName = "";

        public static int JobID = 0;

        public static void thisPathLog(string msg)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", DateTime.Now.ToString("yyyyMMdd"));
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, string.Format("{0}_{1}.txt", PrinterName, JobID));
                lock (sync)
                {
                    File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss.fff ") + msg + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
