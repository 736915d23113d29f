using GalbeNex.Logs.DTO;
using System;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// Action命令指定代理
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class ActionAttribute : Attribute
    {
        /// <summary>
        /// 命令
        /// </summary>
        public MsgCmd Cmd { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cmd">命令</param>
        public ActionAttribute(MsgCmd cmd)
        {
            // LogServer keys its command table by this value. If two methods use the same command,
            // only the first one found is registered.
            this.Cmd = cmd;
        }
    }
}
