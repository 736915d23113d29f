/*
 * Marks a public controller method as the handler for one MsgCmd, which the server reads by
 * reflection to route commands.
 */
using GalbeNex.FullTextSearch.DTO;
using System;

namespace GalbeNex.FullTextSearch.Controllers
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class ActionAttribute : Attribute
    {
        public MsgCmd Cmd
        {
            get;
            private set;
        }

        public ActionAttribute(MsgCmd cmd)
        {
            Cmd = cmd;
        }
    }
}
