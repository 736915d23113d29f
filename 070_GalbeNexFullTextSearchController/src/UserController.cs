/*
 * Maps the Login and Logout commands to UserBll without reading message data; the server also runs
 * Logout when a client's connection reports an error.
 */
using GalbeNex.FullTextSearch.Bll;

namespace GalbeNex.FullTextSearch.Controllers
{
    public class UserController : BaseController
    {
        [Action(DTO.MsgCmd.Login)]
        public ActionResult Login()
        {
            var success = UserBll.Instance.Login();
            if (success)
                return OK();
            return Error();
        }

        [Action(DTO.MsgCmd.Logout)]
        public ActionResult Logout()
        {
            UserBll.Instance.Logout();
            return OK();
        }
    }
}
