/*
 * Installs and removes a device-side authentication registration on network printers, using
 * settings fetched from a central server. Install and DeleteAuth both start with GetServerInfo,
 * which queries the server by printer IP and returns the admin password and endpoint details. They
 * then open an MfpClient with that password and pick browser-based or OpenApi registration from
 * the device's reported capabilities and the AuthType argument. Install also runs the device
 * configuration steps, caps the setup version, registers, and reports the resulting app number
 * back to the server. GetServerInfo writes static state, namely AppConntext.KmSdkServer and the
 * HttpHelper token, which outlasts each call.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.Dto;
using CloudOfficeInstallTool.KM.AuthBrowser;
using CloudOfficeInstallTool.KM.AuthOpenApi;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Dto;
using CloudOfficeInstallTool.KM.OpenApis;
using DRADEVIO.CoreLib.Log.Internal;
using DRADEVIO.CoreLib.Mfp;
using DradeVio.IwsTools.CoreLib.Log.Internal;
using DradeVio.IwsTools.Installs;
using DradeVio.IwsTools.OpenApis;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net;
using System.Runtime.CompilerServices;
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Security.Cryptography.X509Certificates;

namespace CloudOfficeInstallTool
{
    /// <summary>
    /// 接口返回数据
    /// </summary>
    public class SdkResultDto<T>
    {
        /// <summary>
        /// 0成功 ,1 失败,(600)设备错误 ,(601)SDK接口错误 ,(602)无可用额度,(603)soap授权时生成信息错误,(604)不是sdk程序
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public T Data { get; set; }
    }
    /// <summary>
    /// Instances hold no fields, so any state shared between calls lives in the static AppConntext,
    /// HttpHelper and LogConfig members used below.
    /// </summary>
    public class KMAppConsole
    {
        static KMAppConsole()
        {
            ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
        }
        /// <summary>
        /// 获取服务器信息
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        private InstallDto GetServerInfo(string ip, string serverIp)
        {
            // Writes shared static context that stays set after this method returns, so the last
            // serverIp passed wins for every later caller.
            AppConntext.KmSdkServer = serverIp;

            var url = $"{AppConntext.SdkServerInfoUrl}?ip={ip}";

            LogHelper.log($"请求服务器信息： {url}");
            // The token is static on HttpHelper and is set again before every request, because
            // other code can change it between calls.
            HttpHelper.token = GalbeNex.SDK.Dradevio.Common.ConfigUtils.InstallToolToken;

            string text = HttpHelper.GetAsync(url);

            LogHelper.log($"请求服务器信息 返回：{text}");

            // When the response has no Data this returns null, and the caller's first use of a
            // password then throws into its outer catch.
            var dto = JsonConvert.DeserializeObject<SdkResultDto<InstallDto>>(text);
            return dto.Data;
        }


        /// <summary>
        /// 安装管控
        /// </summary>
        /// <param name="ip">ip</param>
        /// <param name="msg">信息</param>
        /// <returns></returns>
        public int Install(string ip, out string sn, out string msg, string serverIp, string AuthType)
        {
            // Both out values are set before the try so every return path, including the catch,
            // leaves them defined.
            sn = "";
            msg = "";
            try
            {
                var info = this.GetServerInfo(ip, serverIp);

                OpenApiCommon.Init();
                var deviceInfo = new DeviceConfigInfoDto
                {
                    PrinterBrand = PrinterBrand.DradeVio
                };

                // Only a default; it is always replaced by the capability check below.
                KmMfpInstallType mfpInstallType = KmMfpInstallType.KmOpenApiBrowser;

                // LogConfig is a global singleton, so this turns those library logs off for the
                // rest of the process, not just this call.
                LogConfig.Instance.EnableDevLog = false;
                LogConfig.Instance.EnableMsgLog = false;
                LogConfig.Instance.EnableUserLog = false;

                //获取设备信息
                var mfpInfo = new MfpInfo(ip);
                mfpInfo.AdminPassword = info.Password;

                MfpClient mfpClient = null;
                try
                {
                    mfpClient = new MfpClient(mfpInfo.Address);
                }
                catch (Exception)
                {
                    //第一次获取设备信息，clearcache
                    mfpClient = new MfpClient(mfpInfo.Address);
                    if (mfpClient == null)
                    {
                        throw;
                    }
                }

                // Credentials are copied onto the client before ClearCache, so that values read
                // afterwards, such as SerialNo and the version list, are fetched with them.
                mfpClient.AdminPassword = info.Password;
                mfpClient.OpenApiUserName = mfpInfo.OpenApiUserName;
                mfpClient.OpenApiPassword = mfpInfo.OpenApiPassword;
                mfpClient.ClearCache();


                // Set before any early return, so callers get the serial number even when
                // configuration or registration fails.
                sn = mfpClient.SerialNo;
                // Browser registration is used when the device lists at least one browser-auth
                // version and AuthType is anything but "1". For example, AuthType "1" always
                // forces OpenApi, and so does an empty list.
                if (mfpClient.OpenApiAuthenticationBrowserVersionList.Count > 0 && AuthType != "1")
                {
                    mfpInstallType = KmMfpInstallType.KmOpenApiBrowser;
                }
                else
                {
                    mfpInstallType = KmMfpInstallType.KmOpenApi;
                }


                var enums = mfpClient.ModelName;

                // These three model names skip automatic configuration and only log, so OpenApi
                // has to be set up on them by hand.
                if (enums == "DRADEVIO bizhub 423" || enums == "Generic 36BW-4" || enums == "AURORA AD 429 Series")
                {
                    LogHelper.log("DRADEVIO bizhub 423、Generic 36BW-4、AURORA AD 429 Series 需手动配置open api");
                }
                else
                {
                    foreach (var item in OpenApiCommon.deviceConfig)
                    {
                        // The first configuration step that returns false stops the install with 0
                        // and an empty msg.
                        if (!item.Config(ip, info.Password, deviceInfo))
                        {
                            return 0;
                        }
                    }
                }



                LogHelper.log($"开始管控柯尼卡美能达机器");

                var appSet = new MfpAppSet();

                //获取版本号
                var version = appSet.GetSolvaLioDeviceDescription(ip).FunctionVersion.Setup.List.Max().ToString();


                // Caps the version for registration. For example, "5.3" becomes "5.1", while "4.5"
                // is kept as is.
                if (Convert.ToDecimal(version) > new decimal(5.1))
                {
                    version = "5.1";
                }
                info.openApiVersion = version;
                // Points the registration at the bg.png bundled under the application's own
                // WebData folder.
                info.PrinterBackgroundUrl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebData", "bg.png");


                bool result = false;
                int appno = 0;
                if (mfpInstallType == KmMfpInstallType.KmOpenApiBrowser)
                {
                    LogHelper.log($"浏览器管控");
                    result = BrowserImpl.RegisterAuth(info, out appno, out msg);
                    LogHelper.log($"浏览器管控完毕");
                }
                else if (mfpInstallType == KmMfpInstallType.KmOpenApi)
                {
                    LogHelper.log($"OpenApi管控");
                    result = result = OpenApiImpl.RegisterAuth(info, out appno, out msg);
                    LogHelper.log($"OpenApi管控完毕");
                }
                // On failure the method returns whatever app number the registration produced,
                // which is not forced to 0, and msg carries its reason.
                if (!result)
                {
                    LogHelper.log($"程序安装失败 原因:{msg}");

                    return appno;
                }

                // Only a positive app number is reported to the server, together with the printer
                // id and the capped version.
                if (appno > 0)
                {
                    HttpHelper.token = GalbeNex.SDK.Dradevio.Common.ConfigUtils.InstallToolToken;
                    var isResult = HttpHelper.GetObjectAsync<ResultDto<bool>>($"{AppConntext.SdkUpdataAppNoUrl}?printId={info.PrinterId}&appno={appno}&version={version}");
                    LogHelper.log("管控更新AppNo:" + isResult);
                }


                return appno;
            }
            catch (Exception e)
            {
                // Any exception from the steps above is logged, its message goes to msg, and the
                // caller receives 0.
                LogHelper.Error("管控失败：", e);

                msg = e.Message;
                return 0;
            }
        }

        /// <summary>
        /// 删除管控
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool DeleteAuth(string ip, out string msg, string serverIp, string AuthType)
        {
            msg = "";
            try
            {
                // Uses the same server lookup as Install, so the address, port and password come
                // from the server record, not from the caller.
                var intall = this.GetServerInfo(ip, serverIp);
                var dto = new UninstallDto()
                {
                    Address = intall.Address,
                    ApiPort = intall.ApiAuthPort,
                    ApiServer = intall.ApiServer,

                    Password = intall.Password
                };



                //获取设备信息
                var mfpInfo = new MfpInfo(ip);
                mfpInfo.AdminPassword = intall.Password;

                MfpClient mfpClient = null;
                try
                {
                    mfpClient = new MfpClient(mfpInfo.Address);
                }
                catch (Exception)
                {
                    //第一次获取设备信息，clearcache
                    mfpClient = new MfpClient(mfpInfo.Address);
                    if (mfpClient == null)
                    {
                        throw;
                    }
                }

                mfpClient.AdminPassword = intall.Password;
                mfpClient.OpenApiUserName = mfpInfo.OpenApiUserName;
                mfpClient.OpenApiPassword = mfpInfo.OpenApiPassword;
                mfpClient.ClearCache();



                // Uses the same rule as Install, so removal targets the same kind of registration
                // that Install would have created.
                if (mfpClient.OpenApiAuthenticationBrowserVersionList.Count > 0 && AuthType != "1")
                {
                    LogHelper.log("浏览器管控卸载开始");

                    BrowserImpl.DeleteAuths(dto);
                    LogHelper.log("浏览器管控卸载结束");
                }
                else
                {
                    LogHelper.log("OpenApi管控卸载开始");
                    OpenApiImpl.DeleteAuths(dto);
                    LogHelper.log("OpenApi管控卸载结束");
                }

                // True means the delete call finished without throwing. Nothing it returns is
                // inspected here.
                return true;

            }
            catch (Exception e)
            {
                LogHelper.Error("卸载管控失败: ", e);
                msg = e.Message;
                return false;
            }
        }

        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
            ServicePointManager.Expect100Continue = true;
            return true;
        }

        /// <summary>
        /// Sends one ICMP echo with a 5-second timeout and is true only when the reply status is
        /// Success. Exceptions from Ping.Send are not caught and reach the caller.
        /// </summary>
        public static bool IsIpPing(string ip)
        {
            Ping pingSender = new Ping();
            PingReply reply = pingSender.Send(ip, 5000);
            if (reply is not null && reply.Status == IPStatus.Success)
            {
                return true;
            }
            return false;

        }
    }
}
