/*
 * Appends time-stamped text to log files in a folder, picking a daily file name and the
 * application's log folder when the caller leaves them out; WriteToFile appends a whole line to
 * any path it is given.
 */
using System;
using System.IO;
using System.Text;

namespace GARVAREN.Print
{
    public class LogHelper
    {
        /// <summary>
        /// 写入日志信息
        /// </summary>
        /// <param name="message">日志信息</param>
        /// <param name="logPath">日志文件夹</param>
        /// <param name="logName">日志文件名</param>
        public static void WriteLog(string message, string logPath, string logName)
        {
            // The prefix is the time of day and a tab, and no line break is added on either side,
            // so consecutive calls run together unless the message carries its own break.
            string logInfo = DateTime.Now.ToString("HH:mm:ss \t");

            string path = Path.Combine(logPath, logName);

            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }
            logInfo += message;
            // Only the append is guarded; a failure while creating the folder above still reaches
            // the caller.
            try
            {
                File.AppendAllText(path, logInfo, Encoding.UTF8);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 写入LOG日志到默认LOG目录
        /// </summary>
        /// <param name="message"></param>
        public static void WriteLog(string message, string logPath)
        {
            WriteLog(message, logPath, "print_" + DateTime.Now.ToString("yyyy-MM-dd.LOG"));
        }

        /// <summary>
        /// 写入LOG日志到默认LOG目录
        /// </summary>
        /// <param name="message"></param>
        public static void WriteLog(string message)
        {
            WriteLog(message, AppDomain.CurrentDomain.BaseDirectory + "\\" + "log");
        }

        public void WriteSpaceLine()
        {
            WriteLog(string.Empty);
        }

        public static void WriteToFile(string fileName, string msg)
        {
            // FileMode.Append creates the file when it is missing and positions the writer after
            // any existing content; WriteLine adds the line terminator.
            StreamWriter strmWriter = new StreamWriter(new FileStream(fileName, FileMode.Append));
            strmWriter.WriteLine(msg);
            strmWriter.Close();
        }
    }
}
