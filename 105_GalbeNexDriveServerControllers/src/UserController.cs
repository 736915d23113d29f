/*
 * Login and account endpoints for the driver client over the encrypted channel. The three login
 * actions differ only in what input they require and which UserBll method they call. Each then
 * copies the same seven fields (id, account, name, role id and name, department id and name) into
 * a UserModel, so nothing else from the business user object is returned. The balance and limit
 * lookups take a bare int user id, while the password update forwards its model unchanged.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.DriveServer.Bll;
using GalbeNex.DriveServer.Common;
using GalbeNex.DriveServer.ViewModels;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    public class UserController : EncryptController
    {
        #region 用户登录

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <returns></returns>
        public ActionResult Login()
        {
            LoginViewModel model = GetData<LoginViewModel>();

            // Account and Password must both be non-empty; otherwise UserLogin is never called and
            // the reply is Error.
            if (model != null && !string.IsNullOrEmpty(model.Account)
                && !string.IsNullOrEmpty(model.Password))
            {
                UserInfoModel userModel = UserBll.Instance.UserLogin(model);

                if (userModel != null)
                {
                    var rData = new UserModel
                    {
                        Id = userModel.Id,
                        Account = userModel.Account,
                        Name = userModel.Name,
                        RoleId = userModel.RoleId,
                        RoleName = userModel.RoleName,
                        DepartmentId = userModel.DepartmentId,
                        DepartmentName = userModel.DepartmentName
                    };

                    return OK(rData);
                }
            }

            return Error();
        }

        #endregion
        #region 用户login别名

        /// <summary>
        /// 用户登录 免密码
        /// </summary>
        /// <returns></returns>
        public ActionResult LoginAlias()
        {
            LoginViewModel model = GetData<LoginViewModel>();

            // Only Account is required here, so a payload with just an account reaches
            // UserLoginAlias.
            if (model != null && !string.IsNullOrEmpty(model.Account))
            {
                UserInfoModel userModel = UserBll.Instance.UserLoginAlias(model);

                if (userModel != null)
                {
                    var rData = new UserModel
                    {
                        Id = userModel.Id,
                        Account = userModel.Account,
                        Name = userModel.Name,
                        RoleId = userModel.RoleId,
                        RoleName = userModel.RoleName,
                        DepartmentId = userModel.DepartmentId,
                        DepartmentName = userModel.DepartmentName
                    };

                    return OK(rData);
                }
            }

            return Error();
        }

        #endregion


        #region 第三方登录

        /// <summary>
        /// 第三方登录
        /// </summary>
        /// <returns></returns>
        public ActionResult OtherLogin()
        {
            IdAndNameModel model = GetData<IdAndNameModel>();

            // When the configured auth method equals AuthMethod.Ip's value, the client's Name is
            // replaced by the connection's address. The login key then becomes the caller's IP
            // instead of a typed account.
            if (model != null && UserBll.Instance.GetAuthMethod() == AuthMethod.Ip.GetValue())
            {
                model.Name = SessionUtils.UserHostAddress;
            }

            if (model != null && !string.IsNullOrEmpty(model.Name))
            {
                // Id is passed as the domain and Name as the account.
                var param = new LoginAuthModel { DomainId = model.Id, Account = model.Name};
                LoginInfoModel userModel = UserBll.Instance.LoginOther(param);

                if (userModel != null)
                {
                    var rData = new UserModel
                    {
                        Id = userModel.Id,
                        Account = userModel.Account,
                        Name = userModel.Name,
                        RoleId = userModel.RoleId,
                        RoleName = userModel.RoleName,
                        DepartmentId = userModel.DepartmentId,
                        DepartmentName = userModel.DepartmentName
                    };

                    return OK(rData);
                }
            }

            return Error();
        }

        #endregion

        #region 获取用户余额

        /// <summary>
        /// 获取用户余额
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserBalance()
        {
            // An absent payload deserializes to 0 and so returns Error.
            int userId = GetData<int>();

            if (userId > 0)
            {
                // The balance is a double passed straight through; only the id check runs here.
                double balance = UserBll.Instance.GetUserMoney(userId);

                return OK(balance);
            }
            else
            {
                return Error();
            }
        }

        #endregion

        #region 用户授权限额

        /// <summary>
        /// 用户授权限额
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserLimited()
        {
            int userId = GetData<int>();

            if (userId > 0)
            {
                UserAmountModel model = UserBll.Instance.GetUserAmount(userId);

                // A null amount record and a non-positive id each return the same Error reply.
                if (model != null)
                {
                    // Only the black and colour quotas and the end date are sent along with the
                    // id.
                    var rData = new UserLimitedModel
                    {
                        Id = model.Id,
                        PrintBlack = model.PrintBlack,
                        PrintColor = model.PrintColor,
                        EndDate = model.EndDate
                    };

                    return OK(rData);
                }
                else
                {
                    return Error();
                }
            }
            else
            {
                return Error();
            }
        }

        #endregion

        #region 获取是否要输入高强度密码

        /// <summary>
        /// 获取是否要输入高强度密码
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPwdComplex()
        {
            // Takes no payload; whatever GetPwdComplex returns is sent under OK.
            var isOpen = UserBll.Instance.GetPwdComplex();
            return OK(isOpen);
        }

        #endregion

        #region 首次登录修改密码

        /// <summary>
        /// 首次登录修改密码
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdatePassword()
        {
            UserPasswordModel model = GetData<UserPasswordModel>();

            // The model is passed on as deserialized. A false result still arrives under OK
            // status, so the client must read Data to learn whether the change happened.
            bool res = UserBll.Instance.UpdatePassword(model);
            return OK(res);
        }

        #endregion
    }
}
