using System;

namespace GalbeNex.Print.DTO {

    /// <summary>
    /// MsgData carries these as raw ints; keep the numbers fixed.
    /// </summary>
    public enum MsgStatus {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 正常
        /// </summary>
        OK = 1,

        /// <summary>
        /// 错误
        /// </summary>
        Error = 2,

        /// <summary>
        /// 服务器异常
        /// </summary>
        ServerError = 3,

        /// <summary>
        /// 需要登入
        /// </summary>
        NeedLogin = 4,

        /// <summary>
        /// 需要授权
        /// </summary>
        NeedAuth = 5,

        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 6
    }

    public static class MsgStatusExtension {
        public static int GetValue(this MsgStatus status) { return (int)status; }

        public static string GetName(this MsgStatus status) { return status.ToString(); }

        /// <summary>
        /// An undefined int maps to None, not Unknown; for example 7 gives None.
        /// </summary>
        public static MsgStatus GetStatus(this int value) {
            MsgStatus status = MsgStatus.None;
            if (Enum.IsDefined(typeof(MsgStatus), value)) {
                status = (MsgStatus)value;
            }
            return status;
        }
    }
}
