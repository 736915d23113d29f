/*
 * Appends levelled, time-stamped log lines to hourly files under the application folder, and
 * defines a mutable rectangle type plus IChangeRect strategies that shift such rectangles. Write
 * filters each call against the static Level threshold, builds one line, creates the folder when
 * needed and swallows any failure. Debug, Info, Error and Fatal only choose the level.
 */
using System;
using System.IO;
using System.Text;

namespace GARVAREN.XPS
{
    public static class LogUtil
    {
        /// <summary>
        /// Public and mutable: LogLevel.None turns all logging off, and any call whose level
        /// compares below this value is dropped.
        /// </summary>
        public static LogLevel Level = LogLevel.Debug;
        private static string _logPath;

        public static string LogPath
        {
            get
            {
                if (_logPath == null)
                {
                    // Built once and then cached: the base directory, then log\GARVAREN.XPS\,
                    // because the namespace is taken from this type.
                    _logPath = string.Format("{0}log\\{1}\\", AppDomain.CurrentDomain.BaseDirectory,
                                             typeof (LogUtil).Namespace);
                }
                return _logPath;
            }
        }

        public static void Write(LogLevel level, string msg, Exception ex)
        {
            if (Level == LogLevel.None) return;
            if (level < Level) return;
            if (String.IsNullOrEmpty(msg) && ex == null) return;

            try
            {
                DateTime time = DateTime.Now;
                StringBuilder sb = new StringBuilder();
                sb.Append(level.ToString());
                sb.Append("|");
                sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss fff}", time);
                sb.Append("| ");
                if (!string.IsNullOrEmpty(msg))
                {
                    sb.Append(msg);
                }
                if (ex != null)
                {
                    // The exception message follows the caller's message with no separator, then
                    // the stack trace, all in the same entry.
                    sb.Append(ex.Message);
                    sb.Append(ex.StackTrace);
                }
                sb.Append("\r\n");

                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
                // One file per hour, named from the date and hour of the entry's own timestamp.
                var file = string.Format("{0}{1:yyyy-MM-dd-HH}.log", LogPath, time);
                File.AppendAllText(file, sb.ToString(), Encoding.UTF8);
            }
            catch
            {
            }
        }

        public static void Debug(string msg, Exception ex = null)
        {
            Write(LogLevel.Debug, msg, ex);
        }

        public static void Info(string msg, Exception ex = null)
        {
            Write(LogLevel.Info, msg, ex);
        }

        public static void Error(string msg, Exception ex = null)
        {
            Write(LogLevel.Error, msg, ex);
        }

        public static void Fatal(string msg, Exception ex = null)
        {
            Write(LogLevel.Fatal, msg, ex);
        }
    }

    #region 满足条件时修改单个宽度或高度

    public class BackgroundRect
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>
    /// 按高度调整Y坐标,使背景覆盖字符
    /// </summary>
    public class ChangeRect1 : IChangeRect
    {
        /// <summary>
        /// Mutates and returns the same instance. Y ends up 0.85 of the height above where it
        /// started: Y=100 and Height=20 give 100+3-20=83.
        /// </summary>
        public BackgroundRect GetNewRect(BackgroundRect oldRect)
        {
            oldRect.Y += oldRect.Height * 0.15;//向下移动15%
            oldRect.Y -= oldRect.Height;
            return oldRect;
        }
    }
    #endregion

    #region 普通调整固定宽度或高度

    /// <summary>
    /// 固定值调整(X)
    /// </summary>
    public class ChangeRect2 : IChangeRect
    {
        public BackgroundRect GetNewRect(BackgroundRect oldRect)
        {
            oldRect.X += 21.5;
            return oldRect;
        }
    }

    /// <summary>
    /// 固定值调整(X/Y)
    /// X:向右偏移21.5px
    /// Y:分两个等级:
    /// 1) （0,15],向下偏移5px
    /// 2) 大于15时，每大1px, 向上偏移4/5
    /// </summary>
    public class ChangeRect3 : IChangeRect
    {
        public BackgroundRect GetNewRect(BackgroundRect oldRect)
        {
            oldRect.X += 21.5;
            // The height is truncated to a whole number before the test. Examples: 15.9 becomes 15
            // and moves Y down 5; 20 moves Y up by (20-15)*4/5 = 4; 0 takes the else branch and
            // moves Y down 12.
            double width = (int)oldRect.Height;
            if (width > 0 && width <= 15)
            {
                oldRect.Y += 5;
            }
            else
            {
                oldRect.Y -= (width - 15) * 4 / 5;
            }
            return oldRect;
        }
    }
    #endregion
}
