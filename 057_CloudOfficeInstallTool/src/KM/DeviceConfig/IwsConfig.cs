/*
 * Prepares a device for browser use. It turns off the library's logs and sets an SSL-related
 * static field by reflection, then connects as admin and checks that the device is powered on and
 * its description is available. Next it installs a certificate and, if the device's setup OpenAPI
 * version is 3.8 or higher for CLOUD_BROWSER, activates and enables the web browser, doing
 * whatever reboots the device asks for. Device identity and version fields are copied into
 * deviceConfigInfo only on that path. A lower version makes it return false, and power, login,
 * admin-mode and certificate failures reach the caller as ApplicationException.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Dto;
using DradeVio.IwsTools.OpenApis;
using DRADEVIO.CoreLib.Mfp;
using DRADEVIO.CoreLib.Mfp.Common;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg.MsgParts;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct;
using System;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    /// <summary>
    /// iws环境安装
    /// </summary>
    public class IwsConfig : IDeviceConfig
    {
        public bool Config(string ip, string passwrod,DeviceConfigInfoDto deviceConfigInfo)
        {
            // Stays false unless the version check passes.
            var result = false;

            //关闭日志
            DRADEVIO.CoreLib.Log.Internal.LogConfig.Instance.EnableDevLog = false;
            DRADEVIO.CoreLib.Log.Internal.LogConfig.Instance.EnableMsgLog = false;
            DRADEVIO.CoreLib.Log.Internal.LogConfig.Instance.EnableUserLog = false;
            //开启https支持
            System.Reflection.BindingFlags NonPublicStatic = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic;
            // Reads a non-public static field of SslManager by reflection; if no such field
            // exists, GetField returns null and the next line throws NullReferenceException.
            System.Reflection.FieldInfo fiEnabled = typeof(SslManager).GetField("a", NonPublicStatic);
            // The field is static, so the object passed as the instance is ignored and the field
            // is set to true.
            fiEnabled.SetValue(false, true);
            object enabled = fiEnabled.GetValue(false);
            // Only the admin password comes from the caller; the OpenAPI user name and password
            // are copied from MfpInfo's own values.
            MfpInfo fo = new MfpInfo(ip);
            fo.AdminPassword = passwrod;
            var mfpClient = new MfpClient(fo.Address);
            mfpClient.AdminPassword = fo.AdminPassword;
            mfpClient.OpenApiUserName = fo.OpenApiUserName;
            mfpClient.OpenApiPassword = fo.OpenApiPassword;
            mfpClient.ClearCache();
            // Power and device-description checks throw before any certificate or browser work is
            // tried.
            if (!mfpClient.IsPowerOn)
                throw new ApplicationException("机器设备电源关闭");
            LogHelper.Info("设备电源已开启");
            if (!mfpClient.DeviceDescriptionEnable)
                throw new ApplicationException("设备描述未启动,正在初始化中...");
            LogHelper.Info("设备描述正常");
            LogHelper.Info("创建证书");
            OapCertificateDetail cert = new OapCertificateDetail();
            cert.Organization = "ExampleOrg";
            cert.OrganizationUnit = "ExampleOrg";
            cert.Locality = "Shenzhen";
            cert.State = "Guangdong";
            cert.Country = "CN";
            cert.Email = "admin@exampleorg.example";
            OapStartDate startDate = new OapStartDate();
            // The start date is one day before local time, with the time of day kept; a run at
            // 10:00 on the 5th gives 10:00 on the 4th.
            DateTime now = DateTime.Now.AddDays(-1);
            startDate.Year = now.Year;
            startDate.Month = now.Month;
            startDate.Day = now.Day;
            startDate.Hour = now.Hour;
            startDate.Minute = now.Minute;
            startDate.Second = now.Second;
            try
            {
                AppResExtSetCertificate certResponse = mfpClient.InstallCertificate(cert,startDate, 3650, 1, 2, 6);
                // Two error descriptions, already installed and over the certificate count, count
                // as non-fatal and still reach the success log; any other description throws.
                if (certResponse.Result.ResultInfo == OapResultInfo.Error)
                {
                    if (certResponse.Result.ErrorDescription == "Certificate is already installed.")
                    {
                        LogHelper.Info("证书已存在,无需创建");
                    }
                    else if (certResponse.Result.ErrorDescription == "Over the number of certs")
                    {
                        LogHelper.Info("创建证书已经超过数量,无需创建");
                    }
                    else
                    {
                        throw new ApplicationException("创建证书错误" + certResponse.Result.ErrorDescription);
                    }
                }
                LogHelper.Info( "创建证书成功");
            }
            catch (ApplicationException e)
            {
                if (e.Message == "fail login")
                {
                    throw new ApplicationException("打印机登录密码错误");
                }
                else if (e.Message == "DuringAdminMode")
                {
                    throw new ApplicationException("其他管理员正在登录中...");
                }
                else if (e.Message=="Install Certificate Error. CtreateState=0")
                {
                    LogHelper.Info("创建证书成功");
                }
                else {
                    throw new ApplicationException(e.Message);
                }
            }
            LogHelper.Info( $"当前OpenApiSetupVersion:{mfpClient.OpenApiSetupVersion.Major}.{mfpClient.OpenApiSetupVersion.Minor}");
            // Records whether the device still needs a reboot after the browser has been enabled.
            bool bRebootRequred = false;
            // For example, version 3.7 skips this block, leaves deviceConfigInfo unfilled and
            // returns false.
            if (mfpClient.OpenApiSetupVersion >= new OapFunctionVersion(ApplicationType.CLOUD_BROWSER, 3, 8))
            {
                bool res = true;
                try
                {
                    LogHelper.Info("浏览器激活");
                    if (!mfpClient.WebBrowserEnable)
                    {
                        // Only the first response element is used. If it is not OK, the browser is
                        // not enabled and no error is raised, and the method still fills
                        // deviceConfigInfo and returns true.
                        AppResExtActivateBrowser resResult = (AppResExtActivateBrowser)mfpClient.ActivateBrowserAndRebbot(true, "")[0];
                        if (resResult.Result.ResultInfo == OapResultInfo.OK)
                        {
                            LogHelper.Info("浏览器激活成功，等待重启");
                            mfpClient.WaitReboot();
                            LogHelper.Info("重启完毕");
                            // Enabling the browser reports a reboot type. POWERON triggers an
                            // immediate reboot, and only a failed Reboot call sets the flag.
                            // POWEROFF_ON sets the flag, POWEROFF needs nothing, and any other
                            // type is only logged.
                            AppResExtSetRemoteSetup resResult3 = mfpClient.SetWebBrowserEnable(true);
                            if (resResult3.RebootType == OapRebootType.OAP_RBT_POWERON)
                            {
                                LogHelper.Info("启用浏览器成功,立即重启");
                                if (mfpClient.Reboot())
                                {
                                    mfpClient.WaitReboot();
                                    bRebootRequred = false;
                                }
                                else
                                {
                                    bRebootRequred = true;
                                }
                            }
                            else if (resResult3.RebootType == OapRebootType.OAP_RBT_POWEROFF_ON)
                            {
                                LogHelper.Info(
                                    "IP:" + (mfpClient).IpAddress + ", 启用浏览器成功，需要重启");
                                bRebootRequred = true;
                            }
                            else if (resResult3.RebootType == OapRebootType.OAP_RBT_POWEROFF)
                            {
                                LogHelper.Info(
                                    "IP:" + (mfpClient).IpAddress + ", 启用浏览器成功，不需要重启");
                            }
                            else
                            {
                                LogHelper.Info(
                                    "IP:" + (mfpClient).IpAddress + ", 启用浏览器成功,重启类型为未知异常");
                            }
                        }
                    }
                    else
                    {
                        LogHelper.Info("浏览器已经启动，无需在进行激活");
                    }
                }
                catch (Exception)
                {
                    res = false;
                    LogHelper.Info("机器不支持浏览器安装");
                }
               
                if (res)
                {
                    // A second reboot attempt for the cases flagged above; if Reboot returns false
                    // here, the method goes on without waiting.
                    if (bRebootRequred)
                    {
                        LogHelper.Info("重启打印机");
                        if (mfpClient.Reboot())
                        {
                            LogHelper.Info("等待重启");
                            mfpClient.WaitReboot();
                            LogHelper.Info("重启完毕");
                        }
                    }
                    System.Threading.Thread.Sleep(2000);
                    LogHelper.Info("浏览器配置完毕");
                }
                deviceConfigInfo.Mac=mfpClient.MacAddress;
                deviceConfigInfo.MachineModel=mfpClient.ModelName;
                deviceConfigInfo.SerialNumber= mfpClient.SerialNo;
                deviceConfigInfo.MfpControllerVersion = mfpClient.MfpControllerVersion;
                // Versions are stored as "Major.Minor" strings, so major 3 and minor 8 give "3.8".
                deviceConfigInfo.OpenApiSetupVersion=mfpClient.OpenApiSetupVersion.Major+"."+mfpClient.OpenApiSetupVersion.Minor;
                deviceConfigInfo.OpenApiAuthVersion = mfpClient.OpenApiAuthenticationVersion.Major + "."+ mfpClient.OpenApiAuthenticationVersion.Minor;
                result = true;
            }
            else
            {
                LogHelper.Info( $"open api版本不支持，浏览器安装");
            }
            return result;
        }
    }
}
