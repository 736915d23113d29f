/*
 * Lists reply status codes and converts them to and from int and name. GetStatus maps any int
 * without a member to None, so 3 gives ServerError and 9 gives None.
 */
using System;

namespace GalbeNex.Print.Xps
{
    public enum MsgStatus
    {
        None = 0,
        OK = 1,
        Error = 2,
        ServerError = 3,
        NeedLogin = 4,
        NeedAuth = 5,
        Unknown = 6,
    }

    public static class MsgStatusExtension
    {
        public static int GetValue(this MsgStatus status)
        {
            return (int)status;
        }

        public static string GetName(this MsgStatus status)
        {
            return status.ToString();
        }

        public static MsgStatus GetStatus(this int value)
        {
            MsgStatus status = MsgStatus.None;

            if (Enum.IsDefined(typeof(MsgStatus), value))
            {
                status = (MsgStatus)value;
            }

            return status;
        }

    }
}
