/*
 * Converts a MsgStatus to its integer wire value or its enum name, and converts an integer back
 * into a MsgStatus.
 */
using System;

namespace GalbeNex.FullTextSearch.DTO
{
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
            MsgStatus cmd = MsgStatus.None;

            // An undefined integer, for example 42, returns MsgStatus.None instead of an
            // undeclared enum value.
            if (Enum.IsDefined(typeof(MsgStatus), value))
            {
                cmd = (MsgStatus)value;
            }

            return cmd;
        }
    }
}
