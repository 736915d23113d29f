/*
 * Handles Drive user requests: three login variants, print and colour permission lookups, an id
 * lookup by username, and a password change. Each action reads a typed payload with GetData,
 * rejects null, non-positive or model-invalid input, calls UserBll or SysConfigBll, and wraps the
 * result in OK or Error. In the login actions, a validation failure and a null result from the Bll
 * both return the same fixed message, so callers cannot tell a bad payload from unknown
 * credentials.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 用户控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class UserController : EncryptController
    {
        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Login()
        {
            var data = GetData<LoginParamModel>();
            // The null check comes first, so the validation call never receives a missing payload.
            if (data != null && ModelState.IsValid(data))
            {
                var loginInfo = UserBll.Instance.Login(data);
                if (loginInfo != null)
                {
                    return OK(loginInfo);
                }
            }

            return Error("账号或密码错误！");
        }

        /// <summary>
        /// 通过别名登录
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult LoginAlias()
        {
            var data = GetData<LoginParamModel>();
            if (data != null && ModelState.IsValid(data))
            {
                var loginInfo = UserBll.Instance.LoginAlias(data);
                if (loginInfo != null)
                {
                    return OK(loginInfo);
                }
            }

            return Error("没有找到别名！");
        }

        /// <summary>
        /// 通过验证码登录
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult LoginAuth()
        {
            var data = GetData<LoginAuthModel>();
            if (data != null && ModelState.IsValid(data))
            {
                var loginInfo = UserBll.Instance.LoginAuth(data);
                if (loginInfo != null)
                {
                    return OK(loginInfo);
                }
            }

            return Error("账号不存在！");
        }


        [HttpPost]
        public ActionResult GetPrintAuth()
        {
            var userId = GetData<int>();
            if (userId > 0)
            {
                // The user's own PrintAuth setting is read first. Only when it equals the value of
                // PrintAuth.Default is the system-wide setting from SysConfigBll used instead, so
                // any other per-user setting takes precedence over the global one.
                var printAuth = UserBll.Instance.Get(userId).PrintAuth;
                if (printAuth == PrintAuth.Default.GetValue())
                {
                    printAuth = SysConfigBll.Instance.GetPrintAuth();
                }
                return OK(printAuth);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult GetColorAuth()
        {
            var userId = GetData<int>();
            if (userId > 0)
            {
                var colorAuth = UserBll.Instance.Get(userId).ColorAuth;
                if (colorAuth == ColorAuth.Default.GetValue())
                {
                    colorAuth = SysConfigBll.Instance.GetColorAuth();
                }
                colorAuth = ColorAuth.Color.GetValue();  //调整全部彩色
                return OK(colorAuth);
            }
            return Error();
        }

           /// <summary>
        /// 获取用户Id
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserId()
        {
            // Null and empty usernames are rejected before the lookup. Whatever integer UserBll
            // returns is sent back with OK without a range check.
            var username = GetData<string>();
            if (!string.IsNullOrEmpty(username))
            {
              int userId= UserBll.Instance.GetUserId(username);
                return OK(userId);
            }

            return Error();
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdatePassword()
        {
            var data = GetData<UserPasswordModel>();
            string msg = null;
            if (data != null && ModelState.IsValid(data))
            {
                // Once the payload is valid, OK is returned with the Bll's result and message
                // whatever that result is, so callers must inspect the result to learn whether the
                // password actually changed.
                var result = UserBll.Instance.UpdatePassword(data, out msg);
                return OK(result, msg);
            }
            // The message is assigned only in the valid branch, which always returns. Here it is
            // therefore null, and the fixed failure text is used.
            if (string.IsNullOrEmpty(msg))
            {
                msg = "修改密码失败！";
            }
            return Error(msg);
        }
    }
}
