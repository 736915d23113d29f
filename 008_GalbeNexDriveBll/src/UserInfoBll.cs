/*
 * Turns login requests into calls to the business service's user endpoints and maps the replies
 * into the drive-side UserInfoModel, all through one shared Instance. The password login also
 * copies the signed-in identity into the current session's user info when a session object exists.
 * Either login returns null when the service gives back no user.
 */
using GalbeNex.Drive.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using UserInfoModel = GalbeNex.Drive.DTO.UserInfoModel;

namespace GalbeNex.Drive.Bll
{
    /// <summary>
    /// 用户业务
    /// </summary>
    public class UserInfoBll : BaseBll
    {
        private UserInfoBll()
        {
        }

        public static readonly UserInfoBll Instance = new UserInfoBll();

        /// <summary>
        /// SelfLogin登录
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public UserInfoModel Login(LoginModel vm)
        {
            UserInfoModel model = null;
            var param = new LoginParamModel { Account = vm.Account, Password = vm.Pwd, DomainId = vm.Domain };
            // Sends account, password and domain as a LoginParamModel and reads the reply as the
            // business-side user model; a null reply leaves model null.
            Business.DTO.UserInfoModel user = Get<Business.DTO.UserInfoModel>(ConfigUtils.GetBusinessUrl("UserLogin"), param);
            if (user != null)
            {
                model = new UserInfoModel
                    {
                        Id = user.Id,
                        Account = user.Account,
                        Name = user.Name,
                        DepartmentId = user.DepartmentId ?? 0,
                        DepartmentName = user.DepartmentName,
                        DomainId = vm.Domain,
                        SessionId = string.Empty
                    };
                // With a session present, the returned SessionId comes from it, and its Id,
                // Account and Name are overwritten so later session reads see this user; its other
                // fields are left as they were.
                var ui = SessionUtils.UserInfo;
                if (ui != null)
                {
                    model.SessionId = ui.SessionId;
                    ui.Id = user.Id;
                    ui.Account = user.Account;
                    ui.Name = user.Name;
                }
            }

            return model;
        }

        /// <summary>
        /// 认证方式
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public UserInfoModel Login(LoginOtherModel vm)
        {
            UserInfoModel model = null;
            Business.DTO.LoginAuthModel authModel = new Business.DTO.LoginAuthModel();
            authModel.DomainId = vm.DomainID;
            authModel.Account = vm.Account;

            // Sends vm itself and reads the reply straight into the drive-side model.
            UserInfoModel user = Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("LoginOther"), vm);
            if (user != null)
            {
                // Only Id is copied; every other field keeps its default.
                model = new UserInfoModel
                {
                    Id = user.Id,
                };
            }

            return model;
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="account"></param>
        /// <param name="clientAddress"></param>
        public void Logout(int userId, string account, string clientAddress)
        {
        }

    }
}
