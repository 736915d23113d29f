using System;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// 无级
        /// </summary>
        None = 0,

        /// <summary>
        /// 全部
        /// </summary>
        All = 1,

        /// <summary>
        /// 调试
        /// </summary>
        Debug = 2,

        /// <summary>
        /// 信息
        /// </summary>
        Info = 3,

        /// <summary>
        /// 警告
        /// </summary>
        Warn = 4,

        /// <summary>
        /// 错误
        /// </summary>
        Error = 5,

        /// <summary>
        /// 致命错误
        /// </summary>
        Fatal = 6,

        /// <summary>
        /// 关闭
        /// </summary>
        Off = 7,
    }

    /// <summary>
    /// LogLevel扩展类
    /// </summary>
    public static class LogLevelExtension
    {
        /// <summary>
        /// 获取LogLevel的值
        /// </summary>
        public static int GetValue(this LogLevel level)
        {
            return (int)level;
        }

        /// <summary>
        /// 获取LogLevel名称
        /// </summary>
        public static string GetName(this LogLevel level)
        {
            // Returns the member name, such as "Warn"; an undeclared value gives its digits.
            return level.ToString();
        }

        /// <summary>
        /// 获取LogLevel
        /// </summary>
        public static LogLevel GetCmd(this int value)
        {
            // Values not declared in LogLevel fall back to All, not None as in the MsgCmd and
            // MsgStatus lookups; for example 9 gives All, while 0 gives None.
            var result = LogLevel.All;
            if (Enum.IsDefined(typeof(LogLevel), value))
            {
                result = (LogLevel)value;
            }

            return result;
        }
    }
}
