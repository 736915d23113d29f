/*
 * Handles card-number login and binding a card to an account through the business service.
 * CardLogin sends the card number and a caller-supplied printer id to "CardLogin". CardBindUser
 * first resolves the printer from an IP and then sends account, password and card number to
 * "BindCard". In both, a returned LoginInfoModel becomes a UserDto with nine copied fields and
 * takes precedence over the result code. Otherwise the code selects the status, and unmatched
 * codes end as Failed.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.SDK.Ldap.Common;
using System;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DTO.Models.Galrevio;

namespace GalbeNex.SDK.Ldap.Services
{
    public class UserCardBll : BaseBll
    {
        /// <summary>
        /// One shared instance; the class declares no fields of its own.
        /// </summary>
        public static readonly UserCardBll Instance = new UserCardBll();

        private PrinterInfoModel GetPrinterInfo(string ip)
        {
            string url = ConfigUtils.GetBusinessUrl("GetPrinterInfo");
            return Get<PrinterInfoModel>(url, ip);
        }

        /// <summary>
        /// Password and CardNo are not copied into the returned UserDto.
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

        /// <summary>
        /// Uses the printerId as given and does no printer lookup, unlike CardBindUser. The debug
        /// log serializes the whole userCardDto, and userCardDto must not be null because CardNo is
        /// read directly.
        /// </summary>
        public UserDto CardLogin(UserCardDto userCardDto, int printerId, out GalrevioResultStatus status, out string msg)
        {
            LogUtils.Debug($"接口【CardLogin】，传入的参数：{JsonUtils.Serialize(userCardDto)} printerId = " + printerId);
            ResultStatus resultCode = ResultStatus.Success;
            msg = null;
            var model = new CardLoginModel()
            {
                CardNo = userCardDto.CardNo,
                PrinterInfoId = printerId
            };
            var loginInfo = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("CardLogin"), model, out resultCode, out msg);
            // Success is tested before the result code, the opposite order from UserBll.Login.
            if (loginInfo != null)
            {
                status = GalrevioResultStatus.Success;
                msg = "登录成功";
                return GetUserDto(loginInfo);
            }

            if (resultCode == ResultStatus.NoPrintAuthority)
            {
                status = GalrevioResultStatus.NoPrintAuthority;
                msg = "当前用户没有权限！";
                return null;
            }

            // The default outcome is Failed. The checks below replace it for InvalidParam,
            // UnRegister and Exception, so for example Success with a null model returns Failed
            // with this message.
            status = GalrevioResultStatus.Failed;
            msg = "未找到用户!";

            if (resultCode == ResultStatus.NoPrintAuthority)
            {
                status = GalrevioResultStatus.NoPrintAuthority;
                msg = "无权限使用打印机";
                return null;
            }

            if (resultCode == ResultStatus.InvalidParam)
            {
                status = GalrevioResultStatus.InvalidParam;
                msg = "未知请求";
                return null;
            }

            if (resultCode == ResultStatus.UnRegister)
            {
                status = GalrevioResultStatus.UnRegister;
                msg = "未注册";
                return null;
            }

            if (resultCode == ResultStatus.Exception)
            {
                status = GalrevioResultStatus.Exception;
                msg = "服务器错误";
                return null;
            }

            return null;
        }

        /// <summary>
        /// An IP with no registered printer returns NoPrinterAuthority without sending a bind
        /// request. Otherwise userDto must not be null, since its Account, Password and CardNo are
        /// read directly.
        /// </summary>
        public UserDto CardBindUser(UserDto userDto, string printIp, out GalrevioResultStatus status, out string msg)
        {
            ResultStatus resultCode = ResultStatus.Success;
            msg = null;
            var printerInfo = this.GetPrinterInfo(printIp);
            if (printerInfo!=null)
            {
                var model = new UserBindCardModel()
                {
                    Account = userDto.Account,
                    Password = userDto.Password,
                    CardNo = userDto.CardNo,
                    PrinterInfoId = printerInfo.Id
                };

                // Get sets msg, but every path below replaces it with a fixed message.
                var loginInfo = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("BindCard"), model, out resultCode,
                    out msg);
                if (loginInfo != null)
                {
                    status = GalrevioResultStatus.Success;
                    msg = "绑卡成功";
                    return GetUserDto(loginInfo);
                }

                if (resultCode == ResultStatus.NoPrintAuthority)
                {
                    status = GalrevioResultStatus.NoPrintAuthority;
                    msg = "授权错误";
                    return null;
                }

                // Fallback for codes not matched below, such as Success with a null model, which
                // returns Failed with this message.
                status = GalrevioResultStatus.Failed;
                msg = "绑定错误";
                if (resultCode == ResultStatus.NoPrintAuthority)
                {
                    status = GalrevioResultStatus.NoPrintAuthority;
                    msg = "无权限使用打印机";
                    return null;
                }

                if (resultCode == ResultStatus.InvalidParam)
                {
                    status = GalrevioResultStatus.InvalidParam;
                    msg = "未知请求";
                    return null;
                }

                if (resultCode == ResultStatus.UnRegister)
                {
                    status = GalrevioResultStatus.UnRegister;
                    msg = "未注册";
                    return null;
                }

                if (resultCode == ResultStatus.Exception)
                {
                    status = GalrevioResultStatus.Exception;
                    msg = "服务器错误";
                    return null;
                }

            }
            else 
            {
                LogUtils.Debug($"接口【CardBindUser】，GetPrinterInfo is null");
                msg = "设备没有授权";
                status = GalrevioResultStatus.NoPrinterAuthority;
            }
            return null;
        }
    }
}
