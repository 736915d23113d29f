/*
 * Converts a MsgCmd to its integer wire value or its enum name, and converts an integer back into
 * a MsgCmd.
 */
using System;

namespace GalbeNex.FullTextSearch.DTO
{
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

            // An undefined integer, for example 9, falls back to MsgCmd.None instead of becoming
            // an undeclared enum value.
            if (Enum.IsDefined(typeof(MsgCmd), value))
            {
                cmd = (MsgCmd)value;
            }

            return cmd;
        }
    }
}
