/*
 * Marks a public, parameterless controller method returning ActionResult as the handler for one
 * MsgCmd; FileBackupServer registers it by that command.
 */
using GalbeNex.FileBackup.DTO;
using System;

namespace GalbeNex.FileBackup.Controllers
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class ActionAttribute : Attribute
    {
        public MsgCmd Cmd { get; private set; }

        public ActionAttribute(MsgCmd cmd)
        {
            Cmd = cmd;
        } 
    }
}
