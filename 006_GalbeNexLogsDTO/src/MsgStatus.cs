using System;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 消息状态
    /// </summary>
    public enum MsgStatus
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 成功
        /// </summary>
        OK = 1,

        /// <summary>
        /// 错误
        /// </summary>
        Error = 2,

        /// <summary>
        /// 服务器错误
        /// </summary>
        ServerError = 3,

        /// <summary>
        /// 需要登录
        /// </summary>
        NeedLogin = 4,

        /// <summary>
        /// 未授权
        /// </summary>
        NeedAuth = 5,

        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 6,
    }

    /// <summary>
    /// MsgStatus扩展类
    /// </summary>
    public static class MsgStatusExtension
    {
        /// <summary>
        /// 获取状态值
        /// </summary>
        public static int GetValue(this MsgStatus status)
        {
            return (int)status;
        }

        /// <summary>
        /// 获取状态名称
        /// </summary>
        public static string GetName(this MsgStatus status)
        {
            // Gives the member name, such as "NeedLogin".
            return status.ToString();
        }

        /// <summary>
        /// 获取状态
        /// </summary>
        public static MsgStatus GetStatus(this int value)
        {
            // Undeclared numbers map to None, not to Unknown; for example 7 gives None, while 6
            // stays Unknown.
            var result = MsgStatus.None;
            // Only the declared values 0 to 6 pass.
            if (Enum.IsDefined(typeof(MsgStatus), value))
            {
                result = (MsgStatus)value;
            }
            
            return result;
        }
    }
}
