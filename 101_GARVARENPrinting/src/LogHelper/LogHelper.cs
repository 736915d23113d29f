/*
 * Wraps log4net behind one static Write call. Each shorter overload fills in defaults (Debug
 * level, DefaultLogger, no exception) and forwards to the four-argument Write. That method looks
 * up the log4net logger named after the LogicType value and checks that the requested level is
 * enabled. It then logs the message with the current thread's name in front of it.
 */
using System;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using log4net.Config;

namespace LogHelper
{
    public class LogProvider
    {
        /// <summary>
        /// Private, so LogProvider can only be used through its static methods.
        /// </summary>
        private LogProvider() { }

        public static void Write(String message)
        {
            Write(message, LogMessageType.Debug, LogicType.DefaultLogger, null);
        }
        public static void Write(String message, LogMessageType logMessageType)
        {
            Write(message, logMessageType, LogicType.DefaultLogger, null);
        }
        public static void Write(String message, LogMessageType logMessageType, LogicType logicType)
        {
            Write(message, logMessageType, logicType, null);
        }

        public static void Write(String message, LogicType logicType)
        {
            Write(message, LogMessageType.Debug, logicType, null);
        }

        public static void Write(String message, LogicType logicType, Exception ex)
        {
            Write(message, LogMessageType.Debug, logicType, ex);
        }

        public static void Write(String message, LogMessageType logMessageType, LogicType logicType, Exception ex)
        {
            // The logger name is the enum member's text, so LogicType.OtherLogger gives
            // "OtherLogger". Renaming a LogicType member changes which configured logger receives
            // the messages.
            log4net.ILog log = log4net.LogManager.GetLogger(logicType.ToString());
            // A LogMessageType value outside the five members matches no case, and nothing is
            // logged.
            switch (logMessageType)
            {
                case LogMessageType.Debug:
                    if (ex == null)
                    {
                        // Checking the level first avoids building the message string when that
                        // level is switched off.
                        if (log.IsDebugEnabled)
                        {

                            // The thread name is joined with no separator, so a thread named
                            // Worker logging "start" writes "Workerstart". An unnamed thread's
                            // null name adds nothing.
                            log.Debug(Thread.CurrentThread.Name + message);

                        }
                    }
                    else
                    {
                        if (log.IsDebugEnabled)
                        {

                            // This overload hands the exception to log4net along with the message,
                            // so it is recorded together with the text.
                            log.Debug(Thread.CurrentThread.Name + message, ex);

                        }
                    }


                    break;
                case LogMessageType.Info:

                    if (ex == null)
                    {
                        if (log.IsInfoEnabled)
                        {

                            log.Info(Thread.CurrentThread.Name + message);

                        }
                    }
                    else
                    {
                        if (log.IsInfoEnabled)
                        {

                            log.Info(Thread.CurrentThread.Name + message, ex);

                        }
                    }

                    break;
                case LogMessageType.Warn:

                    if (ex == null)
                    {
                        if (log.IsWarnEnabled)
                        {

                            log.Warn(Thread.CurrentThread.Name + message);

                        }
                    }
                    else
                    {
                        if (log.IsWarnEnabled)
                        {

                            log.Warn(Thread.CurrentThread.Name + message, ex);

                        }
                    }
                    break;
                case LogMessageType.Error:

                    if (ex == null)
                    {
                        if (log.IsErrorEnabled)
                        {

                            log.Error(Thread.CurrentThread.Name + message);

                        }
                    }
                    else
                    {
                        if (log.IsErrorEnabled)
                        {

                            log.Error(Thread.CurrentThread.Name + message, ex);

                        }
                    }
                    break;
                case LogMessageType.Fatal:
                    if (ex == null)
                    {
                        if (log.IsFatalEnabled)
                        {

                            log.Fatal(Thread.CurrentThread.Name + message);

                        }
                    }
                    else
                    {
                        if (log.IsFatalEnabled)
                        {

                            log.Fatal(Thread.CurrentThread.Name + message, ex);

                        }
                    }

                    break;
            }


        }

    }

    /// <summary>
    /// Each member maps one-to-one onto the log4net level of the same name in Write.
    /// </summary>
    public enum LogMessageType
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
    /// <summary>
    /// Each member's name doubles as the log4net logger name that Write looks up.
    /// </summary>
    public enum LogicType
    {
        DefaultLogger,
        OtherLogger,
        InstallDriver,
        TORTALINClient
    }
}
