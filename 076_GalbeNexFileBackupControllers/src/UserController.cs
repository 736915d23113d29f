/*
 * Handles login and logout by calling UserBll; login answers OK or Error by its result, and logout
 * always answers OK.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.DTO;

namespace GalbeNex.FileBackup.Controllers
{
    public class UserController : BaseController
    {
        [Action(MsgCmd.Login)]
        public ActionResult Login()
        {
            if (UserBll.Instance.Login())
            {
                return OK();
            }
            else
            {
                return Error();
            }
        }

        [Action(MsgCmd.Logout)]
        public ActionResult Logout()
        {
            // Also run by the server when a client connection errors, then with no request
            // message.
            UserBll.Instance.Logout();
            return OK();
        }
    }
}
