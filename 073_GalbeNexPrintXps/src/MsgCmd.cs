/*
 * Defines the message commands and converts them to and from int and name. GetCmd maps any
 * undefined int to None, so 1 gives GetPageCount and 7 gives None.
 */
using System;

namespace GalbeNex.Print.Xps
{
    public enum MsgCmd
    {
        None = 0,

        GetPageCount = 1
    }

    public static class MsgCmdExtension
    {
        public static int GetValue(this MsgCmd cmd)
        {
            return (int)cmd;
        }

        public static string GetName(this MsgCmd cmd)
        {
            return cmd.ToString();
        }

        public static MsgCmd GetCmd(this int value)
        {
            MsgCmd cmd = MsgCmd.None;

            if (Enum.IsDefined(typeof(MsgCmd), value))
            {
                cmd = (MsgCmd)value;
            }

            return cmd;
        }
    }
}
