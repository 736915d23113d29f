/*
 * Login and Logout actions for the command table; both reply OK with no data and no checks.
 * LogServer also invokes Logout when a client connection reports an error.
 */
using GalbeNex.Logs.Bll;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;
using System;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// 用户命令服务
    /// </summary>
    public class UserController : BaseController
    {
        /// <summary>
        /// 登录
        /// </summary>
        [Action(MsgCmd.Login)]
        public ActionResult Login()
        {
            return OK();
        }

        /// <summary>
        /// 登出
        /// </summary>
        [Action(MsgCmd.Logout)]
        public ActionResult Logout()
        {
            return OK();
        }
    }
}
