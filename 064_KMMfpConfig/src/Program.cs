/*
 * Applies one fixed batch of remote settings to a single networked device and reports the outcome
 * as the process exit code. Main first sets process-wide TLS and SDK client defaults, then fills
 * one ReqSetRemoteSetup with fixed values. It asks CreateSetupManager for a manager that has
 * already passed a device-description query. Then it runs GetDeviceInfo, Login, SetRemoteSetup and
 * Logout in that order. Failures are printed, using ToErrorString to flatten the SDK's status
 * entries, and every path except a successful SetRemoteSetup returns 1.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace KMMfpConfig
{
    /// <summary>
    /// Static console entry point, so all state lives in static members and the steps run once, in
    /// order, on one thread.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Set only by CreateSetupManager when the device description is fetched; Main works with
        /// the returned reference rather than reading this field.
        /// </summary>
        private static MainControlManager m_SetupManager = null;

        /// <summary>
        /// The arguments are the device IP, the admin password and a dotted version such as "4.12";
        /// they are read before the try block, so fewer than three arguments ends in an unhandled
        /// IndexOutOfRangeException instead of the catch message.
        /// </summary>
        static int Main(string[] args)
        {
            string ipAddress = args[0];
            string adminPassword = args[1];
            string OpenApiSetupVersion = args[2];

            // Exit code: it becomes 0 only after SetRemoteSetup reports success; a null manager, a
            // failed login, a failed setup or an exception thrown before that point all return 1.
            int flag = 1;
            try
            {
                // Process-wide .NET setting, made before any connection is opened so that HTTPS
                // requests from this process may negotiate TLS 1.0, 1.1 or 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                | SecurityProtocolType.Tls11
                | SecurityProtocolType.Tls12;
                // 设置Log.LogLevel属性为All
                SDKServicePointManager.Log.LogLevel = SDKLogLevel.OutputLogAllLevel;

                // 设置Log.MaxFileSize属性为10M
                SDKServicePointManager.Log.MaxFileSize = 10; // 单位M

                // 设置Log.OutputDirectory属性
                SDKServicePointManager.Log.OutputDirectory = System.AppDomain.CurrentDomain.BaseDirectory + @"Log";

                // 设置Client.Port属性为50003
                SDKServicePointManager.Client.Port = 50003;

                // 设置Client.Ssl属性为true
                SDKServicePointManager.Client.Ssl = true;

                // 设置Client.RequestTimeout属性为60000
                SDKServicePointManager.Client.RequestTimeout = 60000; // 单位毫秒

                // 设置Client.UseDeviceDescription属性为false
                SDKServicePointManager.Client.UseDeviceDescription = false;

                // 设置OpenAPIAuthentication.LoginName属性为string.Empty
                SDKServicePointManager.OpenAPIAuthentication.LoginName = string.Empty;

                // 设置OpenAPIAuthentication.Password属性为string.Empty
                SDKServicePointManager.OpenAPIAuthentication.Password = string.Empty;

                // 设置OpenAPIVersion.Major属性为101
                SDKServicePointManager.OpenAPIVersion.Major = 101;

                // 设置OpenAPIVersion.Minor属性为0
                SDKServicePointManager.OpenAPIVersion.Minor = 0;

                // 请求对象
                ReqSetRemoteSetup remoteSetupRequest = new ReqSetRemoteSetup();

                // 响应对象
                ResSetRemoteSetup remoteSetupResponse = new ResSetRemoteSetup();

                // 错误信息对象
                StatusInfo errorResult = new StatusInfo();

                #region 构造设置信息

                // Open API设置
                remoteSetupRequest.OpenAPISetting = new OpenAPISetting();
                // Port numbers are sent as strings; the secure port 50003 matches
                // SDKServicePointManager.Client.Port above and the SendSetting.Port switched to
                // after a successful setup.
                remoteSetupRequest.OpenAPISetting.PortNo = "50001"; // 指定端口号
                remoteSetupRequest.OpenAPISetting.SslPortNo = "50003"; // 指定安全端口号
                remoteSetupRequest.OpenAPISetting.UseSsl = "2"; // 2 安全连接和非安全连接都可以
                // Authentication is enabled with an empty name and password, the same empty
                // credentials given to SDKServicePointManager and passed to CreateSetupManager.
                remoteSetupRequest.OpenAPISetting.Authentication = new Authentication();
                remoteSetupRequest.OpenAPISetting.Authentication.Enable = "1"; // 使用验证
                remoteSetupRequest.OpenAPISetting.Authentication.Name = string.Empty; // 用户设置Null
                remoteSetupRequest.OpenAPISetting.Authentication.Password = string.Empty; // 密码设置Null
                Console.WriteLine("设置open api");

                // TCP/IP通信通知功能设置
                remoteSetupRequest.TcpSocketSetting = new TcpSocketSetting();
                // Only the members assigned here are filled on each sub-setting object; anything
                // left unset is not given a value by this code.
                remoteSetupRequest.TcpSocketSetting.Enable = "2"; // 启用
                remoteSetupRequest.TcpSocketSetting.PortNo = "59158"; // 指定端口号
                remoteSetupRequest.TcpSocketSetting.SslPortNo = "59159"; // 指定安全端口号
                remoteSetupRequest.TcpSocketSetting.UseSsl = "2"; // 可联合可非
                Console.WriteLine("socket  ssl");

                // 系统自动复位
                remoteSetupRequest.SystemAutoResetSetting = new SystemAutoResetSetting();
                // AutoReset must be created before its members are assigned, otherwise the next
                // line throws NullReferenceException and lands in the catch block.
                remoteSetupRequest.SystemAutoResetSetting.AutoReset = new AutoReset();
                remoteSetupRequest.SystemAutoResetSetting.AutoReset.Enable = "2"; // 允许
                remoteSetupRequest.SystemAutoResetSetting.AutoReset.Time = "1"; // 指定系统自动复位时间
                Console.WriteLine("系统自动复位");

                // 电源设置
                remoteSetupRequest.PowerSaveSetting = new PowerSaveSetting();
                // 低电量状态设置
                remoteSetupRequest.PowerSaveSetting.LowPowerSetting = "60"; // 设置判定为低电量状态的时间
                // 睡眠模式设置
                remoteSetupRequest.PowerSaveSetting.SleepSetting = new SleepSetting();
                // Nested objects such as SleepSetting are created just before use, and the same
                // order is needed for every nested member below.
                remoteSetupRequest.PowerSaveSetting.SleepSetting.SleepTransition = "1"; // 允许
                remoteSetupRequest.PowerSaveSetting.SleepSetting.SleepTransitionTime = "30"; // 设置进入睡眠模式的时间
                // 节能设定
                remoteSetupRequest.PowerSaveSetting.PowerSaveSwitch = "1"; // 开启节能开关
                // 节能设置
                remoteSetupRequest.PowerSaveSetting.PowerSaveTransition = "2"; // 不允许机器自动进入节能模式
                // 离线节能设定
                remoteSetupRequest.PowerSaveSetting.PowerSaveTransition = "1"; // 允许
                // 低电量状态电源消费控制
                remoteSetupRequest.PowerSaveSetting.ControlPowerConsumption = "2"; // 开启电源消费控制
                // The detail object is attached only after ControlPowerConsumption is chosen, and
                // it holds the Inhibit behaviour that the request carries.
                remoteSetupRequest.PowerSaveSetting.ControlPowerConsumptionDetail = new ControlPowerConsumptionDetail();
                remoteSetupRequest.PowerSaveSetting.ControlPowerConsumptionDetail.Inhibit = "2"; // 每次设备进入低功耗模式暂停Open API连接
                Console.WriteLine("电源设置");

                // WEB浏览器设置
                remoteSetupRequest.WebBrowserSetting = new WebBrowserSetting();
                // 基本设置
                remoteSetupRequest.WebBrowserSetting.BrowserBasicSetting = new BrowserBasicSetting();
                // 缓存
                remoteSetupRequest.WebBrowserSetting.BrowserBasicSetting.BrowserCache = new BrowserCache();
                // The browser cache values are the last part of the request, so every value in it
                // is fixed before the manager is created and the device is contacted.
                remoteSetupRequest.WebBrowserSetting.BrowserBasicSetting.BrowserCache.Delete = "2"; // 清除缓存
                remoteSetupRequest.WebBrowserSetting.BrowserBasicSetting.BrowserCache.Enable = "2"; // 使用缓存
                Console.WriteLine("浏览器缓存");

                #endregion

                // 获取Setup管理对象
                MainControlManager setupManager = CreateSetupManager(ipAddress, adminPassword, string.Empty, string.Empty, OpenApiSetupVersion);

                // A null manager means the device description could not be read; nothing is
                // printed in that case and flag stays 1.
                if (setupManager != null)
                {
                    // 获取device info
                    setupManager.GetDeviceInfo();
                    // The HDD line is printed only when Installed is non-empty; the value "1" is
                    // shown as not installed and any other non-empty value as installed, so "2"
                    // prints installed.
                    if (!string.IsNullOrEmpty(setupManager.DeviceInfo.HDD.Installed))
                    {
                        var hddInfo = setupManager.DeviceInfo.HDD.Installed == "1" ? "未安装" : "已安装";
                        Console.WriteLine("硬盘信息:" + hddInfo);
                    }
                    // 登陆打印机
                    errorResult = setupManager.Login();

                    // Success is tested by comparing TotalStatus with the string "1"; any other
                    // value, including null, takes the login-failure branch.
                    if (errorResult.TotalStatus == "1")
                    {
                        Console.WriteLine("登录打印机成功");
                        // 将上述设置设置值指定到MFP中
                        errorResult = setupManager.SetRemoteSetup(remoteSetupRequest, ref remoteSetupResponse);

                        // SetRemoteSetup fills remoteSetupResponse by ref, but only the returned
                        // StatusInfo decides success here.
                        if (errorResult.TotalStatus == "1")
                        {
                            Console.WriteLine("配置打印机信息成功");
                            // flag is set before the updates and Logout, so an exception thrown in
                            // those later steps still leaves the exit code at 0.
                            flag = 0;
                            //更新发送配置
                            setupManager.DeviceCommunicationSetting.SendSetting.Ssl = true;
                            // Points the manager's send settings at SSL on port 50003, the secure
                            // port that the request just set as SslPortNo.
                            setupManager.DeviceCommunicationSetting.SendSetting.Port = 50003;
                            
                            // 登出MFP
                            Thread.Sleep(2000);
                            // Two-second pauses surround Logout, and Logout's return value is not
                            // examined, so a failed logout does not change the exit code.
                            setupManager.Logout();
                            Thread.Sleep(2000);
                        }
                        else
                        {
                            // If ErrorInfoList were null, the NullReferenceException from this
                            // expression would reach the outer catch instead of printing this
                            // message.
                            Console.WriteLine("更改MFP中的MFP设置失败 "
                                + ipAddress + " "
                                + ToErrorString(errorResult.ErrorInfoList.StatusErrorInfo));
                        }
                    }
                    else  // 登陆失败的情况
                    {
                        // Login failure prints the IP and the flattened error entries;
                        // SetRemoteSetup is never attempted and flag stays 1.
                        Console.WriteLine("登录打印机失败 " + ipAddress + " "
                            + ToErrorString(errorResult.ErrorInfoList.StatusErrorInfo));
                    }

                }
            }
            catch (Exception ex) // 异常情况
            {
                // Catches anything from configuration, manager creation, device calls or error
                // formatting, printing only the message; the return value is whatever flag held
                // when the exception occurred.
                Console.WriteLine("设置机器信息异常: " + ipAddress + " 错误原因： " + ex.Message + Environment.NewLine);
            }
            // 0 for a successful remote setup, otherwise 1.
            return flag;
        }

        /// <summary>
        /// Joins each status entry into one string, choosing by StatusID which nested object holds
        /// the code and description. A null array or null nested member throws inside the try; the
        /// exception message is printed, and the text built before that entry is still returned.
        /// </summary>
        private static string ToErrorString(StatusErrorInfo[] statusErrorInfo)
        {
            StringBuilder result = new StringBuilder();
            try
            {
                foreach (StatusErrorInfo status in statusErrorInfo)
                {
                    // StatusID "1" means a device response whose code and description sit under
                    // Result.ErrorInfo.
                    if (status.StatusID == "1") // 打印机请求返回错误应答
                    {
                        result.Append(string.Format(" 打印机请求返回错误应答 错误代码:{0} {1}",
                            status.Result.ErrorInfo.Code,
                            "错误描述: " + status.Result.ErrorInfo.Description
                            + Environment.NewLine));
                    }
                    else
                    {
                        // Every other StatusID is read as a fault, with its details under
                        // Fault.detail.Result.
                        result.Append(string.Format("打印机请求返回错误信息: {0}{1}",
                            "错误代码: " + status.Fault.detail.Result.ErrorDetails,
                            "错误描述: " + status.Fault.detail.Result.ErrorDescription
                            + Environment.NewLine));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while formatting are only printed, so callers always receive a string,
                // possibly empty, instead of an exception.
                Console.WriteLine(ex.Message + Environment.NewLine);
            }

            // Empty when the array has no entries or the first entry fails to format.
            return result.ToString();
        }

        /// <summary>
        /// 创建或者获取设置管理对象
        /// </summary>
        private static MainControlManager CreateSetupManager(string ipAddress,
            string adminPassword, string loginName, string password, string OpenApiSetupVersion)
        {
            // 获取Device Description Manager对象
            DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();

            // 设置获取时需要的属性
            DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();

            // 设置IP地址
            deviceDescriptionSetting.IPAddress = ipAddress;
            // Filled through the ref parameter; its Configuration.OpenApiConfiguration later
            // supplies the Ssl flag and port for SendSetting.
            DeviceDescription deviceDescription = new DeviceDescription();

            // 调用Device Description Manager的GetDeviceDescription接口获取设备信息
            if(deviceDescriptionManager.GetDeviceDescription(deviceDescriptionSetting, ref deviceDescription).ResultStatusInfo == "1")
            {
                // Created only after the description query returns ResultStatusInfo "1", which
                // makes the Init calls below depend on a reachable device.
                m_SetupManager = new MainControlManager(ipAddress);

                // Common Library的设置
                CommonLibrarySetting commonLibSetting = new CommonLibrarySetting();

                // Log输出设置
                commonLibSetting.LogInfo = new LogInfo();

                // Log的输出文件夹
                commonLibSetting.LogInfo.OutputFolder = AppDomain.CurrentDomain.BaseDirectory;

                // Log的输出文件的最大尺寸 10M
                commonLibSetting.LogInfo.MaxSize = 10;

                // 输出Log的类型 
                commonLibSetting.LogInfo.OutputType = 3;

                // 设定Common Library设置设置管理对象上去。
                m_SetupManager.InitCommonLibrarySetting(commonLibSetting);

                // 构造Device Communication情报设置
                DeviceCommunicationSetting deviceComSetting = new DeviceCommunicationSetting();

                // 构成DeviceLoginSetting
                deviceComSetting.DeviceLoginSetting = new DeviceLoginSetting();

                // 禁止Admin权限
                deviceComSetting.DeviceLoginSetting.DeviceLock = "1";

                // The full name selects the OperatorInfo type in DeviceLoginSettingNS; the login
                // uses user "Admin" with the password from the command line.
                deviceComSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();

                // 用户名
                deviceComSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";

                // 用户密码
                deviceComSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;

                // 构成SendSetting
                deviceComSetting.SendSetting = new SendSetting();

                // 指定通信超时时间 30秒
                deviceComSetting.SendSetting.Timeout = 30000;

                // 是否使用安全连接
                deviceComSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;

                // 服务端口
                deviceComSetting.SendSetting.Port = (int)deviceDescription.Configuration.OpenApiConfiguration.PortNo;

                // The version container must exist before ProtocolVersion is assigned into it.
                deviceComSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();

                // 通信协议版本信息
                deviceComSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
                // Protocol version 101.0 here matches SDKServicePointManager.OpenAPIVersion set at
                // the start of Main.
                deviceComSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                deviceComSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";

                // Main passes string.Empty for both loginName and password, so these credentials
                // are empty.
                deviceComSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();

                // 验证用的用户名
                deviceComSetting.SendSetting.OpenAPIAuthentication.UserName = loginName;

                // 验证用的密码
                deviceComSetting.SendSetting.OpenAPIAuthentication.Password = password;

                // The certificate path is the application base directory plus "ClentCert.p12".
                if (string.IsNullOrEmpty(AppDomain.CurrentDomain.BaseDirectory + "ClentCert.p12") == false)
                {
                    // 设置客户端证书
                    deviceComSetting.SendSetting.CertificateFile = AppDomain.CurrentDomain.BaseDirectory + "ClentCert.p12";
                }

                // 机能版本设置
                deviceComSetting.FunctionVersionSetting = new FunctionVersionSetting();
                // The full name selects the FunctionVersion type in FunctionVersionNS.
                deviceComSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

                // 机器的应用名称
                deviceComSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";

                // The major part decides the version sent: "5.0" is above 4, so it is sent as
                // 4.12; "3.5" is sent as Major "3" and Minor "5". A non-numeric major throws
                // FormatException, and a value without '.' whose major is 4 or less throws
                // IndexOutOfRangeException; both reach Main's catch.
                if (Convert.ToInt32(OpenApiSetupVersion.Split('.')[0]) > 4)
                {
                    deviceComSetting.FunctionVersionSetting.FunctionVersion.Major = "4";
                    deviceComSetting.FunctionVersionSetting.FunctionVersion.Minor = "12";
                }
                else
                {
                    // 机能版本号
                    deviceComSetting.FunctionVersionSetting.FunctionVersion.Major = OpenApiSetupVersion.Split('.')[0];

                    // 机能次版本号
                    deviceComSetting.FunctionVersionSetting.FunctionVersion.Minor = OpenApiSetupVersion.Split('.')[1];
                }

                // OpenAPI版本的其他信息。 
                deviceComSetting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;

                // 指定设置到Setup管理对象中去，然后就可以获取设置信息了。
                m_SetupManager.InitDeviceCommunicationSetting(deviceComSetting);
                // Returned only after both Init calls; the caller still has to call GetDeviceInfo
                // and Login before SetRemoteSetup.
                return m_SetupManager;
            }
            // Null whenever ResultStatusInfo is not "1"; m_SetupManager is left unchanged in that
            // case.
            return null;
        }
    }
}
