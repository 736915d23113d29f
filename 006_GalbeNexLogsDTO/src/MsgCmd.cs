using System;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 消息命令
    /// </summary>
    public enum MsgCmd
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,

        /// <summary>
        /// 登录
        /// </summary>
        Login = 1,

        /// <summary>
        /// 登出
        /// </summary>
        Logout = 2,

        /// <summary>
        /// 记录日志
        /// </summary>
        WriteLog = 3,

        /// <summary>
        /// 获取日志列表
        /// </summary>
        GetPageList = 4,

        /// <summary>
        /// 设置日志级别
        /// </summary>
        SetLogLevel = 5,

        /// <summary>
        /// 获取日志级别
        /// </summary>
        GetLogLevel = 6,

        /// <summary>
        /// 获取日期列表
        /// </summary>
        GetDateList = 7,

        /// <summary>
        /// 设置日志保留天数
        /// </summary>
        SetLogDay = 8,

        /// <summary>
        /// 获取日志保留天数
        /// </summary>
        GetLogDay = 9,

        /// <summary>
        /// 心跳
        /// </summary>
        HB = 10,
    }

    /// <summary>
    /// MsgCmd扩展类
    /// </summary>
    public static class MsgCmdExtension
    {
        /// <summary>
        /// 获取MsgCmd的值
        /// </summary>
        public static int GetValue(this MsgCmd cmd)
        {
            return (int)cmd;
        }

        /// <summary>
        /// 获取MsgCmd名称
        /// </summary>
        public static string GetName(this MsgCmd cmd)
        {
            // Gives the member name, such as "GetPageList"; an undeclared value gives its digits.
            return cmd.ToString();
        }

        /// <summary>
        /// 获取MsgCmd
        /// </summary>
        public static MsgCmd GetCmd(this int value)
        {
            // Undeclared numbers map to None instead of throwing; for example 11 gives None.
            var result = MsgCmd.None;
            // Only the declared values 0 to 10 pass.
            if (Enum.IsDefined(typeof(MsgCmd), value))
            {
                result = (MsgCmd)value;
            }
            
            return result;
        }
    }
}
