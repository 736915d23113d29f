/*
 * Answers the device's function-limitation request for a logged-in user. A request with user ID
 * "310" receives every function enabled. For any other ID the account is resolved to a user. That
 * user's scan, copy and colour-copy flags, together with the balance record checked by
 * CheckColorAuth, decide which functions and colour functions are allowed, and the user's colour
 * authority decides colour printing. An unknown user or any exception produces a failed response
 * with an error message.
 */
using TORTALIN.DradevioMFP;
using static TORTALIN.DradevioMFP.RemoteService;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using JobType = GalbeNex.Business.Enums.JobType;
using System;

namespace GalbeNex.SDK.DradevioMFP.Auth
{
    /// <summary>
    /// Holds only static members, so the handler is used without creating an instance.
    /// </summary>
    class UserFunctionLimitation
    {
        /// <summary>
        /// The (sender, args) signature fits an event subscription. The answer is returned through
        /// e.Response.Result, ErrorMessage and FunctionLimitation.
        /// </summary>
        public static void UserGetFunction(Object sender, FunctionLimitationRequestEventArgs e)
        {
            try
            {
                // The ID is compared as a string, so only the exact text "310" takes this branch.
                if (e.Request.UserID == "310")
                {
                    LogHelper.WriteInfo("bipsprint_ 请求功能");
                    e.Response.Result = true;
                    e.Response.FunctionLimitation.ReferenceLevel = 5;

                    // Nested initializers without new, such as AddressManualInput and
                    // ColorLimitation, set properties on the objects the FunctionLimitationInfo
                    // instance already holds rather than replacing them.
                    var functionLimitation = new FunctionLimitationInfo
                    {
                        AddressManualInput =
                        {
                            FaxOnly = false
                        },
                        AllowAddressManualInput = true,
                        AllowBox = true,
                        AllowColorSend = true,
                        AllowFax = true,
                        AllowScan = true,
                        AllowMobileReception = true,
                        AllowPrint = true,
                        AllowMonochromePrint = true,
                        AllowPrintSend = true,
                        AllowScanToUsb = true,
                        AllowUsbMemoryReading = true,
                        AllowWebBrowser = true,
                        ColorLimitation =
                        {
                            AllowCopy = true,
                            AllowScan = true,
                            AllowPrintSend = true,
                            AllowFax = true,
                            AllowPrint = true
                        },
                        AllowColorPrint = true,
                        AllowCopy = true
                    };
                    e.Response.FunctionLimitation = functionLimitation;
                }
                else
                {
                    LogHelper.WriteInfo(string.Format("用户：{0}请求功能：", e.Request.UserID));
                    // A non-numeric UserID makes int.Parse throw. The catch below turns that into
                    // the same "user not found" failure.
                    var username = AuthService.GetAccountByParam(e.Request.MfpNode, int.Parse(e.Request.UserID));
                    var user = MfpService.GetTORTALINUser(MfpService.GetUserId(username));
                    if (user != null)
                    {
                        e.Response.Result = true;
                        e.Response.FunctionLimitation.ReferenceLevel = 5;

                        // This initializer leaves scan, copy, colour printing and the colour
                        // limitation to the checks below. Its AllowFax value is overwritten a few
                        // lines later.
                        var functionLimitation = new FunctionLimitationInfo
                        {
                            AddressManualInput =
                        {
                            FaxOnly = false
                        },
                            AllowAddressManualInput = true,
                            AllowBox = true,
                            AllowColorSend = true,
                            AllowFax = true,
                            AllowMobileReception = true,
                            AllowPrint = true,
                            AllowMonochromePrint = true,
                            AllowPrintSend = true,
                            AllowScanToUsb = true,
                            AllowUsbMemoryReading = true,
                            AllowWebBrowser = true
                        };

                        // The balance record is fetched by node name and shared by every
                        // CheckColorAuth call below. If it is null, all of those checks pass.
                        var model = MfpService.GetUserAmount(e.Request.MfpNode);
                        // Scan needs IsScan equal to 1 and a usable scan balance.
                        if (user.IsScan == 1)
                        {
                            functionLimitation.AllowScan = CheckColorAuth(model, JobType.Scan, false);
                        }
                        else
                        {
                            functionLimitation.AllowScan = false;
                        }
                        // Fax has no user flag, so only the balance check applies.
                        functionLimitation.AllowFax = CheckColorAuth(model, JobType.Fax, false);
                        if (user.IsCopy == 1)
                        {
                            functionLimitation.AllowCopy = CheckColorAuth(model, JobType.Copy, false);
                        }
                        else
                        {
                            functionLimitation.AllowCopy = false;
                        }
                        var colorLimit = functionLimitation.ColorLimitation;
                        functionLimitation.AllowColorPrint = true;
                        // Colour copy requires IsColorCopy equal to 2, a different code from the
                        // value 1 used by the scan and copy flags.
                        if (user.IsColorCopy == 2)
                        {
                            colorLimit.AllowCopy = CheckColorAuth(model, JobType.Copy, true) ;
                        }
                        else
                        {
                            colorLimit.AllowCopy = false;
                        }
                        // Colour scan, print and fax depend only on balances. Colour print-send is
                        // always allowed.
                        colorLimit.AllowScan = CheckColorAuth(model, JobType.Scan, true);
                        colorLimit.AllowPrint = CheckColorAuth(model, JobType.Print, true);
                        colorLimit.AllowFax = CheckColorAuth(model, JobType.Fax, true);
                        colorLimit.AllowPrintSend = true;
                        // Colour printing follows only the user's colour authority, overriding the
                        // true set earlier. The balance checks play no part here.
                        if (MfpService.GetColorAuth(user.Id) == (int)ColorAuth.Color)
                        {
                            LogHelper.WriteInfo("彩色彩色彩色彩色彩色彩色彩色彩色彩色彩色彩色彩色彩色彩色彩色");
                            functionLimitation.AllowColorPrint = true;
                        }
                        else
                        {
                            LogHelper.WriteInfo("黑白黑白黑白黑白黑白黑白黑白黑白黑白黑白黑白黑白");
                            functionLimitation.AllowColorPrint = false;
                        }
                        // The level is set on the object that replaces
                        // e.Response.FunctionLimitation, since the value written earlier belonged
                        // to the old object.
                        functionLimitation.ReferenceLevel = 5;
                        e.Response.FunctionLimitation = functionLimitation;
                        LogHelper.WriteInfo("GetFunction end");
                    }
                    else
                    {
                        e.Response.Result = false;
                        e.Response.ErrorMessage = "未找到用户！";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error or a service error, is reported to the
                // device as a missing user.
                e.Response.Result = false;
                e.Response.ErrorMessage = "未找到用户！";
                LogHelper.WriteInfo("UserGetFunction ex：" + ex.Message);
            }
        }

        /// <summary>
        /// 检查用户金额权限
        /// </summary>
        /// <param name="model">用户金额表</param>
        /// <param name="jobtype">功能类型</param>
        /// <param name="isColor">是否彩色</param>
        /// <returns>
        /// true：允许使用功能
        /// false：禁止使用功能
        /// </returns>
        private static bool CheckColorAuth(UserAmountModel model, JobType jobtype, bool isColor)
        {
            // A missing balance record, or a disabled amount authority, allows the function.
            // Balance fields that are null count as unlimited, and only a value of zero or less
            // blocks. Job types outside the four cases stay allowed, while an exception blocks.
            try
            {
                var result = true;
                if (model != null)
                {
                    #region 验证各种金额
                    if (!MfpService.GetAuthorityIsOpen(LicenseKey.AmountAuthController))
                        return true;
                    // The end date is inclusive for one extra day. For example, an EndDate at
                    // midnight stays valid until midnight a day later.
                    if (model.EndDate != null && model.EndDate.Value.AddDays(1) < DateTime.Now)
                    {
                        return false;
                    }
                    switch (jobtype)
                    {
                        case JobType.Copy:
                            if (isColor)
                            {
                                if (model.CopyColor != null && model.CopyColor.Value <= 0)
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                if (model.CopyBlack != null && model.CopyBlack.Value <= 0)
                                {
                                    result = false;
                                }
                            }
                            break;
                        // Fax is checked against the copy balances, colour or black according to
                        // isColor.
                        case JobType.Fax:
                            if (isColor)
                            {
                                if (model.CopyColor != null && model.CopyColor.Value <= 0)
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                if (model.CopyBlack != null && model.CopyBlack.Value <= 0)
                                {
                                    result = false;
                                }
                            }
                            break;
                        case JobType.Print:
                            if (isColor)
                            {
                                if (model.PrintColor != null && model.PrintColor.Value <= 0)
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                if (model.PrintBlack != null && model.PrintBlack.Value <= 0)
                                {
                                    result = false;
                                }
                            }
                            break;
                        // Scan has a single balance, so isColor is ignored.
                        case JobType.Scan:
                            if (model.Scan != null && model.Scan.Value <= 0)
                            {
                                result = false;
                            }
                            break;
                    }
                    #endregion
                }
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.Debug(ex.ToString());
                // Any error while checking denies the function after logging.
                return false;
            }
        }
    }
}
