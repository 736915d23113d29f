/*
 * Casts a MsgCmd to its integer value, with no range check.
 */
namespace GalbeNex.FileBackup.DTO
{
    public static class MsgCmdExtension
    {
        public static int GetValue(this MsgCmd cmd)
        {
            return (int)cmd;
        }
    }
}
