// Stand-in for the in-house CSR framework (not served): log lines through log4net, configured from CSR.Logs.config.
using System;
using System.IO;
using log4net;
using log4net.Config;

namespace CSR.Logs
{
    /// <summary>
    /// Writes every line through log4net. The configuration is read from "CSR.Logs.config" in the
    /// application base folder when that file exists (and watched for changes); without it log4net
    /// stays unconfigured and lines go nowhere.
    /// The bool argument (isWriteEvent; every caller passes true) says whether the line is also
    /// raised on WriteEvent, whose subscribers forward it to the central log service. The overloads
    /// without it write locally only.
    /// </summary>
    public static class LogUtils
    {
        public const string ConfigFileName = "CSR.Logs.config";

        private static readonly ILog log;

        public static event LogWriteEvent WriteEvent;

        static LogUtils()
        {
            try
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);
                if (File.Exists(file))
                {
                    XmlConfigurator.ConfigureAndWatch(new FileInfo(file));
                }
            }
            catch
            {
            }
            log = LogManager.GetLogger("CSR.Logs");
        }

        public static void Debug(string msg) { Write(LogLevel.Debug, msg, null, false); }
        public static void Debug(string msg, bool isWriteEvent) { Write(LogLevel.Debug, msg, null, isWriteEvent); }
        public static void Debug(string msg, Exception ex) { Write(LogLevel.Debug, msg, ex, false); }
        public static void Debug(string msg, Exception ex, bool isWriteEvent) { Write(LogLevel.Debug, msg, ex, isWriteEvent); }

        public static void Info(string msg) { Write(LogLevel.Info, msg, null, false); }
        public static void Info(string msg, bool isWriteEvent) { Write(LogLevel.Info, msg, null, isWriteEvent); }

        public static void Warn(string msg) { Write(LogLevel.Warn, msg, null, false); }
        public static void Warn(string msg, bool isWriteEvent) { Write(LogLevel.Warn, msg, null, isWriteEvent); }
        public static void Warn(string msg, Exception ex, bool isWriteEvent) { Write(LogLevel.Warn, msg, ex, isWriteEvent); }

        public static void Error(string msg) { Write(LogLevel.Error, msg, null, false); }
        public static void Error(string msg, bool isWriteEvent) { Write(LogLevel.Error, msg, null, isWriteEvent); }
        public static void Error(string msg, Exception ex) { Write(LogLevel.Error, msg, ex, false); }
        public static void Error(string msg, Exception ex, bool isWriteEvent) { Write(LogLevel.Error, msg, ex, isWriteEvent); }

        private static void Write(LogLevel level, string msg, Exception ex, bool isWriteEvent)
        {
            try
            {
                switch (level)
                {
                    case LogLevel.Debug: log.Debug(msg, ex); break;
                    case LogLevel.Info: log.Info(msg, ex); break;
                    case LogLevel.Warn: log.Warn(msg, ex); break;
                    case LogLevel.Error: log.Error(msg, ex); break;
                    default: log.Fatal(msg, ex); break;
                }
            }
            catch
            {
            }

            var handler = WriteEvent;
            if (isWriteEvent && handler != null)
            {
                try
                {
                    handler(level, ex == null ? msg : msg + Environment.NewLine + ex);
                }
                catch
                {
                }
            }
        }
    }
}
