/*
 * Looks up printers and users and performs account-and-password login against the business
 * service. Login resolves the printer from the device IP, sends account, password and printer id
 * to "UserLogin", maps the result code to a status in a fixed order and converts the reply into a
 * UserDto. GetUser and Login each have their own mapping helper. Both helpers copy the same nine
 * fields and return null for a null model.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DTO.Models.Galrevio;
using GalbeNex.SDK.Ldap.Common;
using System;

namespace GalbeNex.SDK.Ldap.Services
{
    public class UserBll : BaseBll
    {
        /// <summary>
        /// One shared instance; the class declares no fields of its own.
        /// </summary>
        public static readonly UserBll Instance = new UserBll();

        public PrinterSdkInfoModel GetPrinterSdkInfo(string ip)
        {
            string url = ConfigUtils.GetBusinessUrl("GetPrinterSdkInfo");
            return Get<PrinterSdkInfoModel>(url, ip);
        }

        public PrinterInfoModel GetPrinterInfo(string ip)
        {
            string url = ConfigUtils.GetBusinessUrl("GetPrinterInfo");
            return Get<PrinterInfoModel>(url, ip);
        }

        /// <summary>
        /// Returns null when the service returns no user, because GetUserDto2 passes a null model
        /// through.
        /// </summary>
        public UserDto GetUser(int userId)
        {
            string url = ConfigUtils.GetBusinessUrl("GetUser");
            var modelsdk = Get<UserInfoModel>(url, userId);
            return GetUserDto2(modelsdk);
        }

        public int GetUserIdByAccount(string account)
        {
            string url = ConfigUtils.GetBusinessUrl("GetUserIdByAccount");
            return Get<int>(url, account);
        }

        /// <summary>
        /// Password and CardNo are not copied, so the returned UserDto carries neither.
        /// </summary>
        private UserDto GetUserDto(LoginInfoModel info)
        {
            if (info != null)
            {
                return new UserDto()
                {
                    Account = info.Account,
                    DepartmentId = info.DepartmentId,
                    Email = info.Email,
                    DepartmentName = info.DepartmentName,
                    Id = info.Id,
                    Name = info.Name,
                    IsColorCopy = info.IsColorCopy,
                    IsCopy = info.IsCopy,
                    IsScan = info.IsScan
                };
            }

            return null;
        }

        private UserDto GetUserDto2(UserInfoModel info)
        {
            if (info != null)
            {
                return new UserDto()
                {
                    Account = info.Account,
                    DepartmentId = info.DepartmentId,
                    Email = info.Email,
                    DepartmentName = info.DepartmentName,
                    Id = info.Id,
                    Name = info.Name,
                    IsColorCopy = info.IsColorCopy,
                    IsCopy = info.IsCopy,
                    IsScan = info.IsScan
                };
            }

            return null;
        }

        /// <summary>
        /// The printer is resolved first, so an unknown IP ends with NoPrinterAuthority before any
        /// credentials are sent. Past that check userDto must not be null, because Account and
        /// Password are read without ?. as the log line uses.
        /// </summary>
        public UserDto Login(UserDto userDto, string ip, out GalrevioResultStatus Status, out string msg)
        {
            LogUtils.Debug($"接口【Login】，传入的参数：{userDto?.Account}");
            ResultStatus resultCode = ResultStatus.Success;
            msg = null;
            var printerInfo = GetPrinterInfo(ip);
            if (printerInfo != null)
            {
                var model = new PrinterLoginParam()
                {
                    Account = userDto.Account,
                    Password = userDto.Password,
                    PrinterId = printerInfo.Id,
                };
                var loginInfo = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("UserLogin"), model, out resultCode, out msg);
                // The result code is checked before loginInfo, so NoPrintAuthority, InvalidParam,
                // UnRegister or Exception wins even if a login model also came back.
                if (resultCode == ResultStatus.NoPrintAuthority)
                {
                    Status = GalrevioResultStatus.NoPrintAuthority;
                    msg = "无权限使用打印机";
                    return null;
                }

                if (resultCode == ResultStatus.InvalidParam)
                {
                    Status = GalrevioResultStatus.InvalidParam;
                    msg = "未知请求";
                    return null;
                }

                if (resultCode == ResultStatus.UnRegister)
                {
                    Status = GalrevioResultStatus.UnRegister;
                    msg = "打印机未注册";
                    return null;
                }

                if (resultCode == ResultStatus.Exception)
                {
                    Status = GalrevioResultStatus.Exception;
                    msg = "服务器错误";
                    return null;
                }

                // Reached only for other codes: Success with a model gives Success, and any of
                // them with a null model gives Failed.
                if (loginInfo != null)
                {
                    Status = GalrevioResultStatus.Success;
                    msg = "登录成功";
                    return GetUserDto(loginInfo);
                }

                LogUtils.Debug("接口【AccountLogin】，LoginInfo is null");
                msg = "登录失败";
                Status = GalrevioResultStatus.Failed;
            }
            else
            {
                LogUtils.Debug($"接口【Login】，printInfo is null");
                msg = "当前设备没有权限";
                Status = GalrevioResultStatus.NoPrinterAuthority;
            }

            return null;
        }

        /// <summary>
        /// Only looks up the printer by IP; a null result returns null with NoPrinterAuthority,
        /// otherwise the model with Success.
        /// </summary>
        public PrinterInfoModel GetPrinterInfoAutoAdd(string ip, out GalrevioResultStatus Status, out string msg)
        {
            msg = null;
            var printerInfo = GetPrinterInfo(ip);
            if (printerInfo == null)
            {
                LogUtils.Debug($"接口【GetPrinterInfoAutoAdd】，printInfo is null");
                msg = "当前设备没有权限";
                Status = GalrevioResultStatus.NoPrinterAuthority;
                return null;
            }
            else
            {
                Status = GalrevioResultStatus.Success;
                msg = "获取打印机信息成功";
            }
            return printerInfo;
        }
    }
}
