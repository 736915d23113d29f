/*
 * Registers an authentication application on a multifunction printer through the printer vendor's
 * Open API SDK, and can also remove existing ones. ExtSetApplicationAuth picks the API version and
 * checks it against the device. It turns the current authentication modes off, deletes old
 * authentication apps, builds the app definition and registers it under an admin session. It then
 * uploads icons and sends several setup requests, logs out, and switches authentication mode back
 * on. Every request carries the client certificate path and the setup version taken from
 * appConfig, so appConfig.SetupFunctionVersion must be filled in before any helper runs.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS.ApplicationSettingNS.AutheticationSettingNS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace CloudOfficeInstallTool.KM.AuthOpenApi
{
    /// <summary>
    /// 程序安装设置类 (https://developer.dradevio.ca/cn/tutorial_authentication)
    /// </summary>
    public class AuthenticationSetup
    {
        #region 安装设置

        /// <summary>
        /// Returns the application number the device assigned, or 0, with errorInfo holding a
        /// message. Exceptions thrown in the body are caught at the end: their message goes into
        /// errorInfo and the current appNo is returned. If a failure comes after registration
        /// succeeded, the caller can therefore get a nonzero number together with a non-empty
        /// errorInfo.
        /// </summary>
        public static int ExtSetApplicationAuth(MFPConfig mfpConfig, AppConfig appConfig, AppSettings appSettings, out int appNo, out string errorInfo, string printerIp, InstallDto install)
        {
            appNo = 0;
            errorInfo = "";
            // Tracks whether an admin session is open, so the final catch logs out only when a
            // login actually happened.
            bool adminLoggedIn = false;
            try
            {
                LogHelper.Info("注册open api权限管控开始");
                //版本
                if (string.IsNullOrEmpty(install.openApiVersion))
                {
                    // With no version requested, the device's highest authentication version is
                    // used when it is 5.1 or lower. A device reporting 5.2 or above is capped at
                    // 5.1 for both the application and the setup version.
                    if (mfpConfig.FunctionVersion.Authentication.Highest <= 5.1m)
                    {
                        mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Authentication.Major;
                        mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Authentication.Minor;
                        appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Authentication.Highest);
                        appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Authentication.Highest;
                        // The setup version comes from the device's setup list here, so it can
                        // differ from the application version. The capped branch below sets both
                        // to 5.1.
                        appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                        appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                    }
                    else
                    {
                        mfpConfig.OpenAPIVersionMajor = 5;
                        mfpConfig.OpenAPIVersionMinor = 1;
                        appConfig.AppFunctionVersion.List.Add(5.1m);
                        appConfig.AppFunctionVersion.Highest = 5.1m;
                        appConfig.SetupFunctionVersion.List.Add(5.1m);
                        appConfig.SetupFunctionVersion.Highest = 5.1m;
                    }
                }
                else
                {
                    // A requested version above the device's highest is clamped to that highest.
                    // For example, "6.0" against a device at 5.1 becomes "5.1", while "4.3" is
                    // kept. The string is then split on the dot into major and minor, so 4.3 gives
                    // Major 4 and Minor 3.
                    if (Convert.ToDecimal(install.openApiVersion) > mfpConfig.FunctionVersion.Authentication.Highest)
                        install.openApiVersion = mfpConfig.FunctionVersion.Authentication.Highest.ToString();
                    string[] openApiVersion = install.openApiVersion.Split('.');
                    mfpConfig.OpenAPIVersionMajor = Convert.ToInt32(openApiVersion[0]);
                    mfpConfig.OpenAPIVersionMinor = Convert.ToInt32(openApiVersion[1]);
                    // Each call appends to the version lists in appConfig instead of replacing
                    // them, so repeated installs with the same appConfig grow these lists.
                    appConfig.AppFunctionVersion.List.Add(Convert.ToDecimal(install.openApiVersion));
                    appConfig.AppFunctionVersion.Highest = Convert.ToDecimal(install.openApiVersion);
                    appConfig.SetupFunctionVersion.List.Add(Convert.ToDecimal(install.openApiVersion));
                    appConfig.SetupFunctionVersion.Highest = Convert.ToDecimal(install.openApiVersion);
                }
                errorInfo = "";
                // The chosen version must appear in the device's own authentication and setup
                // lists. The ApplicationException thrown here is caught by the outer handler,
                // which turns it into errorInfo and a return of 0.
                if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) ||
                    !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
                {
                    throw new ApplicationException($"选择的open api版本不支持  AppFunctionVersion.Highest:{appConfig.AppFunctionVersion.Highest} SetupFunctionVersion.Highest:{appConfig.SetupFunctionVersion.Highest}");
                }

                // SSL must be on at the device before any registration step. This check runs
                // before anything on the device is changed.
                if (!mfpConfig.SSL)
                {
                    throw new ApplicationException("SSL未开启");
                }
                // Both authentication modes are switched off before old apps are deleted. Failures
                // are swallowed so that a device with no mode set, or a mode that cannot be
                // changed, does not stop the install.
                try
                {
                    LogHelper.Info("禁用Authentication认证权限");
                    //禁用Authentication
                    AuthMode.SetAuthMode(mfpConfig, appConfig, false, false, false, false, ApplicationType.Authentication);
                }
                catch
                { }

                try
                {
                    LogHelper.Info("禁用AuthenticationBrowser认证权限");
                    //禁用AuthenticationBrowser
                    AuthMode.SetAuthMode(mfpConfig, appConfig, false, false, false, false, ApplicationType.AuthenticationBrowser);
                }
                catch
                { }

                //默认设置版本号的应用程序
                string openApiVersionStr = appConfig.SetupFunctionVersion.Major + "." + appConfig.SetupFunctionVersion.Minor;

                //删除权限认证的应用程序
                try
                {
                    // Delete failures that DeleteAnyAuthApps raises as ApplicationException end
                    // the install here with the app name in the message. Failures it reports only
                    // through its returned string do not stop this path.
                    DeleteAnyAuthApps(mfpConfig, appConfig);

                }
                catch (Exception ex)
                {
                    throw new ApplicationException(ex.Message);
                }
                // Builds the full definition of the authentication app in memory. Nothing is sent
                // to the device until SetApplication is called after the admin login.
                AuthenticationApplicationInfo authInfo = new AuthenticationApplicationInfo();
                authInfo.ID = appConfig.ID;
                authInfo.Name = appConfig.Name;
                authInfo.MfpNode = MfpAppSet.GetMfpNode(printerIp);
                authInfo.FunctionVersion.ApplicationType = ApplicationType.Authentication;
                authInfo.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
                authInfo.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
                // The version is compared as the digits of major and minor joined together. For
                // example, 3.5 gives "35" and 4.2 gives "42", both at or above 35. 3.4 gives "34",
                // which does not need a license file.
                if (int.Parse(Convert.ToString(authInfo.FunctionVersion.Major) + Convert.ToString(authInfo.FunctionVersion.Minor)) >= 35)
                {
                    if (!File.Exists(appConfig.SLKFile))
                    {
                        // This return happens before the admin login, so no logout is needed on
                        // this path.
                        errorInfo = "open api大于3.5后 必须选择授权信息，没有授权信息，请选择授权信息。";
                        return 0;
                    }
                }
                // Both authentication servers get a 120 timeout. The addresses and ports come
                // straight from appConfig without any check here.
                authInfo.PrimaryServer.Address = appConfig.PrimaryServerAddress;
                authInfo.PrimaryServer.PortNo = appConfig.PrimaryServerPort;
                authInfo.PrimaryServer.TimeOut = 120;
                authInfo.SecondaryServer.Address = appConfig.SecondaryServerAddress;
                authInfo.SecondaryServer.PortNo = appConfig.SecondaryServerPort;
                authInfo.SecondaryServer.TimeOut = 120;
                //认证设置
                authInfo.EnableAuthentication = true;
                //功能限制设置
                authInfo.EnableFunctionLimit = true;
                //counter 限制设置
                authInfo.CounterLimit.LimitType = LimitType.CreditLimit;
                // Credit-limit counting is enabled, but the balance display is turned off. The
                // display type is still set in case it is switched on later.
                authInfo.CounterLimit.CreditLimit.DisplayBalance.Enable = false;
                authInfo.CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType = DisplayBalanceType.Notify;
                //counter 通知设置
                authInfo.EnableCounterNotify = true;
                authInfo.CounterNotify.NotifyTiming = CounterNotifyTimingType.Confirmation;
                //记账MAP的打印记录参数
                authInfo.CounterLimit.AutoDeleteOverflowJobs = true;
                // Jobs that overflow the counter limit are deleted automatically, and the expiry
                // time is set to zero.
                authInfo.CounterLimit.JobExpiryTime = 0;

                //默认MyPanel程序
                int appVersion = int.Parse(Convert.ToString(mfpConfig.OpenAPIVersionMajor) + Convert.ToString(mfpConfig.OpenAPIVersionMinor));
                // The default application is enabled only when the setting asks for it and the
                // joined version number is at least 40. For example, OpenAPI 5.1 gives 51 and
                // qualifies, while 3.5 gives 35 and does not. MyPanel stays off in both branches.
                if (appSettings.RegistrationSetting.IsDefaultApp && appVersion >= 40)
                {
                    authInfo.EnableDefaultApplication = true;
                    authInfo.EnableMyPanel = false;
                }
                else
                {
                    authInfo.EnableDefaultApplication = false;
                    authInfo.DefaultApplication.AllowUserEdit = false;
                    authInfo.EnableMyPanel = false;
                }

                authInfo.EnableSingleSignOn = true;
                authInfo.MyPanel.AllowUserEdit = false;
                authInfo.MyPanel.AllowProgramMemoryShortcutEdit = false;

                //设置完后显示确认屏幕
                authInfo.DisplayConfirmationScreen = false;

                //认证设置
                authInfo.CacheAuthenticationDeviceData = false;
                authInfo.EnableNetworkDeviceAuthentication = true;
                //非必须
                authInfo.EnableCacheFunction = false;

                // EnableAuthentication was already set to true above, so this assignment does not
                // change the outcome.
                authInfo.EnableAuthentication = true;
                //本地认证屏幕上的用户名和密码入力页的设置
                authInfo.AuthenticationScreen.Language = PanelLanguage.SimplifiedChinese;

                // "AUTHSCREEN" and the link button ID "ABOUT" are matched by SetManyLanguage,
                // which sends an English resource under the same IDs. If one side is renamed, the
                // other must be renamed too.
                authInfo.AuthenticationScreen.ID = "AUTHSCREEN";
                authInfo.AuthenticationScreen.Message = "印点点文印安全管理软件";

                // Title and Message are set twice in a row. Only the second pair, with the
                // two-line message and the login prompt title, reaches the device.
                authInfo.AuthenticationScreen.Title = "";
                authInfo.AuthenticationScreen.Message = "印点点文印安全管理软件" + Environment.NewLine + "请输入帐号和密码或刷卡";
                authInfo.AuthenticationScreen.Title = "请输入您的登录信息";

                // AuthenticationScreen.LinkButton.Enable可选属性
                authInfo.AuthenticationScreen.LinkButton.Enable = true;
                authInfo.AuthenticationScreen.LinkButton.ID = "ABOUT";
                authInfo.AuthenticationScreen.LinkButton.Name = "关于";

                //用户名
                StringControl userNameControl = new StringControl("USERNAME", "用户名", "输入您的用户名");
                userNameControl.MeaningType = MeaningType.Account;
                userNameControl.UsageType = UsageType.Any;
                userNameControl.EditType = EditType.ReadWrite;
                userNameControl.Text = string.Empty;
                userNameControl.AsteriskDisplayType = AsteriskDisplayType.Normal;
                // Both typed fields use the numeric ten-key keyboard and accept 1 to 64
                // characters. The username is shown as typed, and the password is hidden.
                userNameControl.KeyBoardType = KeyBoardType.TenKey;
                userNameControl.MinLength = 1;
                userNameControl.MaxLength = 64;
                userNameControl.IconNo = 1;
                userNameControl.CausesValidation = false;
                //密码入力框
                StringControl passWord = new StringControl("PASSWORD", "密  码", "输入您的密码");
                passWord.CausesValidation = false;
                passWord.MeaningType = MeaningType.Pin;
                passWord.UsageType = UsageType.Any;
                passWord.EditType = EditType.ReadWrite;
                passWord.Text = string.Empty;
                passWord.AsteriskDisplayType = AsteriskDisplayType.Hidden;
                passWord.KeyBoardType = KeyBoardType.TenKey;
                passWord.MinLength = 1;
                passWord.MaxLength = 64;
                passWord.IconNo = 2;
                authInfo.AuthenticationScreen.InputControls.Add(userNameControl);
                authInfo.AuthenticationScreen.InputControls.Add(passWord);


                //连接可用认证设备获取设备信息 
                DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.DeviceInfo deviceInfo = ExtGetDeviceInfo(mfpConfig, appConfig);
                // A null device-info reply simply skips this step. Each detected authentication
                // device gets a setting that copies its product, maker, firmware and serial, and
                // lists both typed controls as disused for that device.
                if (deviceInfo != null)
                {
                    DeviceInfo devicInfo = GetDeviceInfoRequest.ToDeviceInfo(deviceInfo);
                    if (devicInfo.AuthenticationDeviceList.AuthenticationDevice != null)
                    {
                        foreach (AuthenticationDevice devices in devicInfo.AuthenticationDeviceList.AuthenticationDevice)
                        {
                            AuthenticationDeviceSetting authenticationDevice = new AuthenticationDeviceSetting();
                            authenticationDevice.DisusedInputControls.Add(userNameControl);
                            authenticationDevice.DisusedInputControls.Add(passWord);
                            authenticationDevice.Product = devices.Product;
                            authenticationDevice.Manufacturer = devices.Manufacturer;
                            authenticationDevice.FirmwareVersion = devices.FwVersion;
                            authenticationDevice.SerialNumber = devices.SerialNum;
                            authInfo.AuthenticationScreen.AuthenticationDevices.Add(authenticationDevice);
                        }
                    }
                }

                // One fixed card-reader entry is always added, whether or not any device was
                // detected. Its serial number is empty and its firmware version is fixed.
                AuthenticationDeviceSetting jalnevoAuthenticationDevice = new AuthenticationDeviceSetting();
                jalnevoAuthenticationDevice.Product = "TORTALIN";
                jalnevoAuthenticationDevice.Manufacturer = "Shenzhen FAMshine technology co., LTD";
                jalnevoAuthenticationDevice.SerialNumber = "";
                jalnevoAuthenticationDevice.FirmwareVersion = "3.0";
                jalnevoAuthenticationDevice.DisusedInputControls.Add(userNameControl);
                jalnevoAuthenticationDevice.DisusedInputControls.Add(passWord);
                authInfo.AuthenticationScreen.AuthenticationDevices.Add(jalnevoAuthenticationDevice);

                authInfo.AuthenticationScreen.LangCode = LangCode.SimplifiedChinese;

                // When a license file exists, its raw bytes are sent as an uppercase hex string.
                // BitConverter gives "1F-A0" for bytes 0x1F,0xA0, and removing the hyphens leaves
                // "1FA0". Without a file, an empty string is sent.
                string Certdata = "";
                //存在授权文件时读取授权数据
                if (File.Exists(appConfig.SLKFile))
                {
                    using (FileStream fs = new FileStream(appConfig.SLKFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        byte[] bytes;
                        using (BinaryReader br = new BinaryReader(fs))
                        {
                            try
                            {
                                bytes = new byte[fs.Length];
                                br.Read(bytes, 0, bytes.Length);
                            }
                            catch
                            {
                                // A read failure returns 0 with errorInfo still empty. Callers
                                // cannot tell this case apart from other zero returns by the
                                // message alone.
                                return 0;
                            }
                        }
                        Certdata = BitConverter.ToString(bytes).Replace("-", "");
                    }
                }

                // Registration and all the setup calls that follow run inside this admin session.
                // The flag set just below lets the catch block close the session on any exception.
                if (!MfpCommon.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig))
                {
                    errorInfo = "登录MFP失败！";
                    return 0;
                }
                adminLoggedIn = true;
                appNo = MfpCommon.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, authInfo, Certdata, true, out errorInfo);
                // SetApplication returns 0 on failure. When its error text mentions a keyboard, in
                // any letter case, the password control is given the ten-key keyboard and the
                // registration is sent once more.
                if (appNo == 0 && !string.IsNullOrEmpty(errorInfo) && errorInfo.ToUpper().Contains("KEYBOARD"))
                {
                    ((StringControl)authInfo.AuthenticationScreen.InputControls["PASSWORD"]).KeyBoardType = KeyBoardType.TenKey;
                    appNo = MfpCommon.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, authInfo, Certdata, true, out errorInfo);
                }

                // Success needs both a nonzero app number and an empty error. A number returned
                // together with an error message falls into the failure branch, which logs out and
                // returns 0.
                if (appNo != 0 && string.IsNullOrEmpty(errorInfo))
                {
                    //设置程序的Logo图标数据
                    SetApplicationLogoIconRequest setIconLogoRequest = new SetApplicationLogoIconRequest();
                    setIconLogoRequest.ApplicationID = appConfig.ID;
                    setIconLogoRequest.ApplicationNo = appNo;
                    setIconLogoRequest.IconType = IconType.Logo;

                    if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                    {
                        setIconLogoRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                    }

                    // Icon files are read from an ApiPanelIcons folder under the application's
                    // base directory.
                    string logoIconFilePath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "logo.pnl";
                    bool logoResult = MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setIconLogoRequest, logoIconFilePath);
                    //设置程序的密码图标数据
                    int iresult = 1;
                    SetCommonIconRequest setIconRequestUserName = new SetCommonIconRequest();
                    setIconRequestUserName.ApplicationID = appConfig.ID;
                    setIconRequestUserName.ApplicationNo = appNo;
                    setIconRequestUserName.IconType = IconType.Common;
                    setIconRequestUserName.CommonIcon.AutoNumbering = false;
                    // Icon number 1 with auto-numbering off binds this upload to the username
                    // control, whose IconNo is 1.
                    setIconRequestUserName.CommonIcon.IconNo = 1;
                    if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                    {
                        setIconRequestUserName.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                    }
                    string userNameIconFilePath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "UserName.pnl";
                    MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setIconRequestUserName, userNameIconFilePath);
                    // The same request object is reused for the password icon, with only
                    // AutoNumbering turned on. The IconNo set above stays on that object.
                    SetCommonIconRequest setIconRequestPassWord = setIconRequestUserName;
                    setIconRequestPassWord.ApplicationID = appConfig.ID;
                    setIconRequestPassWord.ApplicationNo = appNo;
                    setIconRequestPassWord.IconType = IconType.Common;
                    setIconRequestPassWord.CommonIcon.AutoNumbering = true;
                    string passWordIconFilePath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "PassWord.pnl";
                    iresult = MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setIconRequestPassWord, passWordIconFilePath);
                    //设置应用程序组的列表图标数据
                    bool ApplicationListIconRequestResult = false;
                    // This block runs only when the major version is at least 4 and the minor
                    // version is at least 2, each tested on its own. For example, 4.2 passes. The
                    // group-icon upload and deletion below repeat the same test.
                    if (appConfig.AppFunctionVersion.Major >= 4 && appConfig.AppFunctionVersion.Minor >= 2)
                    {
                        SetApplicationListIconRequest setApplicationListIconRequest = new SetApplicationListIconRequest();
                        setApplicationListIconRequest.IconType = IconType.ApplicationList;
                        string ApplicationListIconFileName = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "ApplicationListIcon.pnl";
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            setApplicationListIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }
                        ApplicationListIconRequestResult = MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationListIconRequest, ApplicationListIconFileName);
                    }
                    //设置应用程序组图标数据
                    bool GroupIconResult = false;
                    if (appConfig.AppFunctionVersion.Major >= 4 && appConfig.AppFunctionVersion.Minor >= 2)
                    {
                        SetGroupIconRequest setGroupIconRequest = new SetGroupIconRequest();
                        setGroupIconRequest.GroupingSetting = new GroupingSetting();
                        // The group icon for group 4 is uploaded here and then deleted in the next
                        // block under the same condition. Their results are stored but never read
                        // afterwards.
                        setGroupIconRequest.GroupingSetting.GroupNo = 4;
                        setGroupIconRequest.IconType = IconType.Group;
                        string GroupIconFileName = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "GroupIcon.pnl";
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            setGroupIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }
                        GroupIconResult = MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setGroupIconRequest, GroupIconFileName);
                    }
                    //删除应用程序组图标数据
                    bool DeleteGroupIconResult = false;
                    if (appConfig.AppFunctionVersion.Major >= 4 && appConfig.AppFunctionVersion.Minor >= 2)
                    {
                        DeleteIconRequest deleteIconRequest = new DeleteIconRequest();
                        deleteIconRequest.IconType = IconType.Group;
                        deleteIconRequest.ApplicationGroupNo = 4;
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            deleteIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }
                        DeleteGroupIconResult = MfpCommon.DeleteIcon(mfpConfig.Address, mfpConfig.Password, appConfig, deleteIconRequest);
                    }
                    // An icon failure does not abort the install. The number is kept, and
                    // errorInfo gets a partial-registration prefix ahead of any existing message.
                    if (!logoResult || iresult != 2)
                    {
                        errorInfo = "只注册部分应用程序！" + errorInfo;
                    }
                }
                else
                {
                    // The app is not registered, so the session is closed here. The return is 0,
                    // with the SDK's message appended to the error text.
                    MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                    errorInfo = "应用程序注册失败 错误信息:" + errorInfo;
                    return 0;
                }
                //程序安装完成后，需要进行相关的必要设置
                AccountMapSettings(mfpConfig, appConfig, appNo);
                SpecialUserAccountMapSetting(mfpConfig, appConfig, new Common.AccMap(), appNo);
                SetManyLanguage(mfpConfig, appConfig);
                bool m_IsResult = false;
                // m_IsResult is overwritten by each call in turn. Only the public-user result,
                // sent after logout, is tested and can make the method return 0.
                m_IsResult = SetLogoutSetting(mfpConfig, appConfig, m_IsResult);
                SetPrintWithoitAuthSetting(mfpConfig, appConfig, ref errorInfo, ref m_IsResult);
                // Logout happens before authentication mode is switched back on for the new app.
                // The button rename and the public-user limits are sent after that.
                MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                adminLoggedIn = false;
                AuthMode.SetAuthMode(mfpConfig, appConfig, true, false, false, false, ApplicationType.Authentication);
                SetExternalApplicationsButtonName(mfpConfig, appConfig, "文印安全管理软件");
                //机器公共用户的功能权限
                m_IsResult = SetPublicUserFunctionLimitationSetting(mfpConfig, appConfig, appSettings, m_IsResult);
                if (!m_IsResult)
                {
                    errorInfo = "公共用户的权限失败！";
                    return 0;
                }
                // Cache and server-down counter settings need the option on and a setup version
                // of 4.2 or later. 4.2, 4.3 and 5.1 all qualify.
                if (appSettings.RegistrationSetting.IsCacheFunction && (appConfig.SetupFunctionVersion.Major > 4 || appConfig.SetupFunctionVersion.Major == 4 && appConfig.SetupFunctionVersion.Minor >= 2))
                {
                    // A cache-setting failure only writes its message into errorInfo. The method
                    // goes on, and the server-down counter step below can replace that message.
                    SetCacheFunction(mfpConfig, appConfig, ref errorInfo, ref m_IsResult);
                }
                if (appSettings.RegistrationSetting.IsCacheFunction && (appConfig.SetupFunctionVersion.Major > 4 || appConfig.SetupFunctionVersion.Major == 4 && appConfig.SetupFunctionVersion.Minor >= 2))
                {
                    m_IsResult = SetServerDownCounterLimit(mfpConfig, appConfig, m_IsResult);
                    if (!m_IsResult)
                    {
                        errorInfo = "设置服务器记数器下载失败";
                    }
                }

                LogHelper.Info("注册open api权限");
            }
            catch (Exception ex)
            {
                // The appNo returned after this point may be nonzero when the exception came after
                // registration. errorInfo still holds the exception message in that case.
                errorInfo = ex.Message;
                Console.WriteLine("err" + ex.Message);
                if (adminLoggedIn)
                {
                    try
                    {
                        MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                    }
                    catch
                    { }
                }
            }
            return appNo;
        }

        /// <summary>
        /// Switches authentication mode off, then removes every authentication app from the device.
        /// Returns false with errorInfo set on a version, SSL or delete failure. The device's
        /// highest authentication and setup versions are used for the app and the setup version.
        /// Each call appends to the version lists held in appConfig.
        /// </summary>
        public static bool DeleteAuth(MFPConfig mfpConfig, AppConfig appConfig, out string errorInfo)
        {
            // Unlike the install path, this uses the device's highest versions with no 5.1 cap.
            mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Authentication.Major;
            mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Authentication.Minor;
            appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Authentication.Highest);
            appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Authentication.Highest;
            appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
            appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;

            errorInfo = "";

            // Returns false without throwing, so the caller must read errorInfo for the reason.
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) ||
                !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "选择的open api版本不支持 ";
                Console.WriteLine(errorInfo);
                return false;
            }

            if (!mfpConfig.SSL)
            {
                Console.WriteLine("没有开启SSL.....");
                errorInfo = "没有开启SSL！";
                return false;
            }

            // A failure to switch off authentication mode is ignored, and deletion is still
            // attempted.
            try
            {
                //禁用Authentication
                AuthMode.SetAuthMode(mfpConfig, appConfig, false, false, false, false, ApplicationType.Authentication);
            }
            catch
            { }
            //默认设置版本号的应用程序
            string openApiVersionStr = appConfig.SetupFunctionVersion.Major + "." + appConfig.SetupFunctionVersion.Minor;
            Console.WriteLine("open api 版本：" + openApiVersionStr);

            //删除权限认证的应用程序
            try
            {
                // A non-empty string from DeleteAnyAuthApps means an unexpected exception while
                // listing or deleting. An ApplicationException for one specific app is caught
                // below and gets a generic message instead.
                errorInfo = DeleteAnyAuthApps(mfpConfig, appConfig);
                if (!string.IsNullOrEmpty(errorInfo))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                Console.WriteLine("删除权限认证失败！");
                errorInfo = "删除权限认证失败！";
                return false;
            }

            return true;
        }


        /// <summary>
        /// The incoming m_IsResult value is ignored, and the method returns only the Send result.
        /// It turns on counter limits for when the server is down, with a charge rental of 50.00
        /// and a box rental of 50, and overwrites user information.
        /// </summary>
        private static bool SetServerDownCounterLimit(MFPConfig mfpConfig, AppConfig appConfig, bool m_IsResult)
        {
            SetServerDownCounterLimitSettingRequest request = new SetServerDownCounterLimitSettingRequest();
            //通过计数器下载记账Map控制设置 
            request.ServerDownCounterLimitationSettingInfo.Enable = true; //启用
            request.ServerDownCounterLimitationSettingInfo.OverwriteUserInformation = true;//覆盖用户信息 
            //计费
            request.ServerDownCounterLimitationSettingInfo.Charge = new ChargeLimitInfo();
            request.ServerDownCounterLimitationSettingInfo.Charge.Enabled = true;
            request.ServerDownCounterLimitationSettingInfo.Charge.Rental = 50.00m;
            //文件框
            request.ServerDownCounterLimitationSettingInfo.UserBox = new BoxLimitInfo();
            request.ServerDownCounterLimitationSettingInfo.UserBox.Enabled = true;
            request.ServerDownCounterLimitationSettingInfo.UserBox.Rental = 50;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            // Like the other setup requests in this class, it carries the setup version only when
            // appConfig has one. Otherwise the SDK's default version on the request is left as it
            // is.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            m_IsResult = request.Send(mfpConfig.Address, mfpConfig.Password);
            return m_IsResult;
        }

        /// <summary>
        /// Turns on the cache, with a connection retry interval of 3 and cache validation every 10.
        /// The result reaches the caller only through the ref parameters, and errorInfo is written
        /// only on failure.
        /// </summary>
        private static void SetCacheFunction(MFPConfig mfpConfig, AppConfig appConfig, ref string errorInfo, ref bool m_IsResult)
        {
            SetCacheFunctionSettingRequest request = new SetCacheFunctionSettingRequest();
            //缓存启用
            request.CacheFunctionSetting.Enable = true;
            //连接重试间隔 设置
            request.CacheFunctionSetting.EnableConnectionRetryInterval = true;
            request.CacheFunctionSetting.ConnectionRetryIntervalTime = 3;
            //缓存信息验证设置启用
            request.CacheFunctionSetting.CacheInfoValidateSetting = true;
            //缓存信息验证间隔时间 6根据效果自定义 10min
            request.CacheFunctionSetting.CacheInfoValidatePeriod = 10;
            //覆盖用户信息
            request.CacheFunctionSetting.OverwriteUserInformation = true;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            m_IsResult = request.Send(mfpConfig.Address, mfpConfig.Password);
            if (!m_IsResult)
            {
                errorInfo = "设置缓存功能失败";
            }
        }

        /// <summary>
        /// Copies the public-user permissions from the registration settings into a
        /// function-limitation request. The returned value is only the Send result, and the
        /// incoming flag is ignored.
        /// </summary>
        private static bool SetPublicUserFunctionLimitationSetting(MFPConfig mfpConfig, AppConfig appConfig, AppSettings appSettings, bool m_IsResult)
        {
            SetFunctionLimitationSettingRequest request = new SetFunctionLimitationSettingRequest();
            //手动输入地址 是否有权限
            request.FunctionLimitationSetting.AllowAddressManualInput = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsAddressManual;
            //传真号码可以输入
            request.FunctionLimitationSetting.AllowAddressManualInputFax = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsAddressManual;
            //文件框应用程序
            request.FunctionLimitationSetting.AllowBox = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsBox;
            //复制
            request.FunctionLimitationSetting.AllowCopy = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsCopy;
            //传真
            request.FunctionLimitationSetting.AllowFax = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsFax;
            //接收远程传真
            request.FunctionLimitationSetting.AllowMobileReception = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsMobileReception;
            //打印
            request.FunctionLimitationSetting.AllowPrint = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsPrint;
            // Colour printing for the public user is always blocked, and monochrome printing below
            // is always allowed, whatever the settings say.
            request.FunctionLimitationSetting.AllowPublicUserColorPrint = false;
            //打印服务
            request.FunctionLimitationSetting.AllowPrintSend = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsPrintSend;
            //扫描
            request.FunctionLimitationSetting.AllowScan = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScan;
            //扫描到USB
            request.FunctionLimitationSetting.AllowScanToUsb = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScanToUSB;
            //浏览器
            request.FunctionLimitationSetting.AllowWebBrowser = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsWebBrowser;
            request.FunctionLimitationSetting.AllowMonochromePrint = true;
            //彩色打印
            request.FunctionLimitationSetting.AllowColorPrint = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsCopyPrintColour;
            //彩色扫描
            request.FunctionLimitationSetting.AllowColorSend = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScanFaxColour;
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            m_IsResult = request.Send(mfpConfig.Address, mfpConfig.Password);
            return m_IsResult;
        }

        /// <summary>
        /// Sends a request that disallows printing without authentication. On failure it writes
        /// errorInfo, and it reports its result through the ref flag.
        /// </summary>
        private static void SetPrintWithoitAuthSetting(MFPConfig mfpConfig, AppConfig appConfig, ref string errorInfo, ref bool m_IsResult)
        {
            SetPrintWithoutAuthSettingRequest request = new SetPrintWithoutAuthSettingRequest();
            request.PrintWithoutAuthSetting.Allow = false;
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            m_IsResult = request.Send(mfpConfig.Address, mfpConfig.Password);
            if (!m_IsResult)
            {
                errorInfo = "未能设置打印没有身份验证设置";
            }
        }

        /// <summary>
        /// Turns off the confirmation screen shown at logout. Only the Send result is returned.
        /// </summary>
        private static bool SetLogoutSetting(MFPConfig mfpConfig, AppConfig appConfig, bool m_IsResult)
        {
            SetLogoutSettingRequest request = new SetLogoutSettingRequest();
            //注销
            request.LogoutSetting.DisplayConfirmationScreen = false;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            m_IsResult = request.Send(mfpConfig.Address, mfpConfig.Password);
            return m_IsResult;
        }

        /// <summary>
        /// Adds an English resource for the authentication screen. Its screen, button and control
        /// IDs must match those given to the app in ExtSetApplicationAuth, or the device has
        /// nothing to attach the resource to.
        /// </summary>
        private static bool SetManyLanguage(MFPConfig mfpConfig, AppConfig appConfig)
        {
            SetAuthenticationScreenResourceRequest request = new SetAuthenticationScreenResourceRequest();
            AuthenticationScreenResource authenScreenInfo = new AuthenticationScreenResource();
            authenScreenInfo.Language = PanelLanguage.English;
            authenScreenInfo.Title = "Please enter your login information";
            authenScreenInfo.ID = "AUTHSCREEN";
            authenScreenInfo.Message = "QUALETIA Cloud  Office" + Environment.NewLine + "Please placed on the authentication device of IC card or ID card";

            authenScreenInfo.LinkButton = new LinkButtonResource();
            authenScreenInfo.LinkButton.ID = "ABOUT";
            authenScreenInfo.LinkButton.Name = "About";

            // No extra parameter input screens are defined in the English resource.
            authenScreenInfo.AnyParameterInputScreens = null;

            //用户名
            SearchStringControlResource userNameInputControls = new SearchStringControlResource();
            // The username uses a search-string resource type, while the password below uses a
            // plain input-control resource. Both are declared as string controls.
            userNameInputControls.ID = "USERNAME";
            userNameInputControls.Name = "UserName";
            userNameInputControls.Message = "Enter your user name";
            userNameInputControls.Type = InputControlType.StringControl;
            authenScreenInfo.InputControls.Add(userNameInputControls);
            //密码
            InputControlResource password = new InputControlResource(InputControlType.StringControl);
            password.ID = "PASSWORD";
            password.Name = "PassWord";
            password.Message = "Enter your password";
            password.Type = InputControlType.StringControl;
            authenScreenInfo.InputControls.Add(password);

            request.ScreenResource = authenScreenInfo;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            return request.Send(mfpConfig.Address, mfpConfig.Password);
        }

        //授权机器用户记账MAP Simple及特权用户记账MAP的设置
        private static bool SpecialUserAccountMapSetting(MFPConfig mfpConfig, AppConfig appConfig, Common.AccMap m_AccMap, int appNo)
        {
            // Any exception, including a paper-type name that Enum.Parse cannot find in the setup
            // enum, makes the method return false. Nothing is thrown to the caller.
            try
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.AccountMapSetting accountMapSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.AccountMapSetting();
                accountMapSetting.ApplicationID = appConfig.ID;
                accountMapSetting.ApplicationNo = appNo;

                // Enable flags and finishing options come from the AccMap passed in. The caller
                // passes a new AccMap, so these values are whatever its constructor sets up.
                accountMapSetting.CopyMap.Enable = m_AccMap.ChargeSetting.Copy.Enabled;
                accountMapSetting.PrintMap.Enable = m_AccMap.ChargeSetting.Print.Enabled;
                accountMapSetting.ScanMap.Enable = m_AccMap.ChargeSetting.Scan.Enabled;
                accountMapSetting.FaxLine1Map.Enable = m_AccMap.ChargeSetting.FaxLine1.Enabled;
                accountMapSetting.FaxLine2Map.Enable = m_AccMap.ChargeSetting.FaxLine2.Enabled;
                if (appConfig.AppFunctionVersion.Major >= 4 && appConfig.AppFunctionVersion.Minor >= 2)
                {
                    accountMapSetting.FaxLine3Map.Enable = m_AccMap.ChargeSetting.FaxLine3.Enabled;
                    accountMapSetting.FaxLine4Map.Enable = m_AccMap.ChargeSetting.FaxLine4.Enabled;
                }
                accountMapSetting.CopyMap.FinishUp.BookletFold = m_AccMap.ChargeSetting.Copy.FinishUp.BookletFold;
                accountMapSetting.CopyMap.FinishUp.OtherFold = m_AccMap.ChargeSetting.Copy.FinishUp.OtherFold;
                accountMapSetting.CopyMap.FinishUp.OnePointStaple = m_AccMap.ChargeSetting.Copy.FinishUp.OnePointStaple;
                accountMapSetting.CopyMap.FinishUp.MultiPointStaple = m_AccMap.ChargeSetting.Copy.FinishUp.MultiPointStaple;
                accountMapSetting.CopyMap.FinishUp.Punch = m_AccMap.ChargeSetting.Copy.FinishUp.Punch;

                // Each copy document charge gives two entries with the same ID and colour credits:
                // one specific entry, which also carries the paper types, and one general entry.
                foreach (DocumentChargeSetting item in m_AccMap.ChargeSetting.Copy.Documents)
                {
                    DocumentCreditSetting docCreditSetting = new DocumentCreditSetting();
                    docCreditSetting.ID = item.ID;
                    docCreditSetting.ColorTypeCredit.Black.Simplex = item.Color.Black.Simplex;
                    docCreditSetting.ColorTypeCredit.Black.Duplex = item.Color.Black.Duplex;
                    docCreditSetting.ColorTypeCredit.FullColor.Simplex = item.Color.FullColor.Simplex;
                    docCreditSetting.ColorTypeCredit.FullColor.Duplex = item.Color.FullColor.Duplex;
                    docCreditSetting.ColorTypeCredit.MonoColor.Simplex = item.Color.MonoColor.Simplex;
                    docCreditSetting.ColorTypeCredit.MonoColor.Duplex = item.Color.MonoColor.Duplex;
                    docCreditSetting.ColorTypeCredit.NoImage.Simplex = item.Color.NoImage.Simplex;
                    docCreditSetting.ColorTypeCredit.NoImage.Duplex = item.Color.NoImage.Duplex;

                    GeneralDocumentCreditSetting docGeneralCreditSetting = new GeneralDocumentCreditSetting();
                    docGeneralCreditSetting.ID = item.ID;
                    docGeneralCreditSetting.ColorTypeCredit.Black.Simplex = item.Color.Black.Simplex;
                    docGeneralCreditSetting.ColorTypeCredit.Black.Duplex = item.Color.Black.Duplex;
                    docGeneralCreditSetting.ColorTypeCredit.FullColor.Simplex = item.Color.FullColor.Simplex;
                    docGeneralCreditSetting.ColorTypeCredit.FullColor.Duplex = item.Color.FullColor.Duplex;
                    docGeneralCreditSetting.ColorTypeCredit.MonoColor.Simplex = item.Color.MonoColor.Simplex;
                    docGeneralCreditSetting.ColorTypeCredit.MonoColor.Duplex = item.Color.MonoColor.Duplex;
                    docGeneralCreditSetting.ColorTypeCredit.NoImage.Simplex = item.Color.NoImage.Simplex;
                    docGeneralCreditSetting.ColorTypeCredit.NoImage.Duplex = item.Color.NoImage.Duplex;

                    foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PaperType paperType in item.Papers)
                    {
                        // Papers are converted between the two SDK enums by member name. A name
                        // missing from the target enum throws and ends the method with false.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType tempPaper = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType), paperType.ToString());
                        docCreditSetting.MediaInfos.Add(tempPaper);
                    }

                    accountMapSetting.CopyMap.DocumentCredits.Add(docCreditSetting);
                    accountMapSetting.CopyMap.GeneralDocumentCredits.Add(docGeneralCreditSetting);
                }
                // The print map is given the copy map's credit collections and finishing options,
                // so print charges mirror copy charges.
                accountMapSetting.PrintMap.DocumentCredits = accountMapSetting.CopyMap.DocumentCredits;
                accountMapSetting.PrintMap.GeneralDocumentCredits = accountMapSetting.CopyMap.GeneralDocumentCredits;
                accountMapSetting.PrintMap.FinishUp = accountMapSetting.CopyMap.FinishUp;

                // Scan credits are rebuilt from the scan documents, with black, full-colour and
                // greyscale values for network fax, pull and push.
                accountMapSetting.ScanMap.DocumentCredits = new ScanDocumentCreditCollection();
                foreach (ScanDocumentChargeSetting item in m_AccMap.ChargeSetting.Scan.Documents)
                {
                    ScanDocumentCreditSetting scanDocCreditSetting = new ScanDocumentCreditSetting();
                    scanDocCreditSetting.ID = item.ID;
                    scanDocCreditSetting.ColorTypeCredit.Black.NetWorkFax = item.ColorType.Black.NetworkFax;
                    scanDocCreditSetting.ColorTypeCredit.Black.Pull = item.ColorType.Black.Pull;
                    scanDocCreditSetting.ColorTypeCredit.Black.Push = item.ColorType.Black.Push;
                    scanDocCreditSetting.ColorTypeCredit.FullColor.NetWorkFax = item.ColorType.FullColor.NetworkFax;
                    scanDocCreditSetting.ColorTypeCredit.FullColor.Pull = item.ColorType.FullColor.Pull;
                    scanDocCreditSetting.ColorTypeCredit.FullColor.Push = item.ColorType.FullColor.Push;
                    scanDocCreditSetting.ColorTypeCredit.GrayScale.NetWorkFax = item.ColorType.GrayScale.NetworkFax;
                    scanDocCreditSetting.ColorTypeCredit.GrayScale.Pull = item.ColorType.GrayScale.Pull;
                    scanDocCreditSetting.ColorTypeCredit.GrayScale.Push = item.ColorType.GrayScale.Push;

                    accountMapSetting.ScanMap.DocumentCredits.Add(scanDocCreditSetting);
                }

                accountMapSetting.FaxLine1Map.Communication = m_AccMap.ChargeSetting.FaxLine1.Communication;
                accountMapSetting.FaxLine1Map.Connect = m_AccMap.ChargeSetting.FaxLine1.Connect;
                foreach (FaxDocumentChargeSetting item in m_AccMap.ChargeSetting.FaxLine1.Documents)
                {
                    FaxDocumentCreditSetting faxDocCreditSetting = new FaxDocumentCreditSetting();
                    faxDocCreditSetting.ID = item.ID;
                    faxDocCreditSetting.Standard = item.Standard;
                    faxDocCreditSetting.Fine = item.Fine;
                    faxDocCreditSetting.SuperFine = item.SuperFine;
                    faxDocCreditSetting.UltraFine = item.UltraFine;

                    accountMapSetting.FaxLine1Map.DocumentCredits.Add(faxDocCreditSetting);
                }
                accountMapSetting.FaxLine2Map = accountMapSetting.FaxLine1Map;
                if (appConfig.AppFunctionVersion.Major >= 4 && appConfig.AppFunctionVersion.Minor >= 2 || appConfig.AppFunctionVersion.Major >= 5)
                {
                    accountMapSetting.FaxLine3Map = accountMapSetting.FaxLine1Map;
                    accountMapSetting.FaxLine4Map = accountMapSetting.FaxLine1Map;
                }
                //特殊用户传真设置
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.SpecialAddressCreditSetting specialAddressCreditSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.SpecialAddressCreditSetting();
                // Special address credit IDs 1 (print) and 2 (scan) match the special addresses
                // with IDs 1 and 2 that AccountMapSettings registers. Those IDs need to stay in
                // step with each other.
                specialAddressCreditSetting.ID = 1;
                specialAddressCreditSetting.Credit = 1;
                accountMapSetting.PrintMap.SpecialAddressCredits.Add(specialAddressCreditSetting);

                specialAddressCreditSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.SpecialAddressCreditSetting();
                specialAddressCreditSetting.ID = 2;
                specialAddressCreditSetting.Credit = 2;
                accountMapSetting.ScanMap.SpecialAddressCredits.Add(specialAddressCreditSetting);

                // The same map is sent twice, first for the authorized machine user and then for
                // the privileged user. The first Send's result is discarded, and only the second
                // one is returned.
                accountMapSetting.SpecialUserType = SpecialUserType.AuthorizedMachineUser;
                SetSpecialUserChargeSettingRequest request = new SetSpecialUserChargeSettingRequest();
                request.Parse(accountMapSetting.ToReqSetAccountMap());
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                if (appConfig.SetupFunctionVersion != null)
                {
                    request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                    request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                    request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                }
                request.Send(mfpConfig.Address, mfpConfig.Password);
                accountMapSetting.SpecialUserType = SpecialUserType.PriviligedUser;
                SetSpecialUserChargeSettingRequest request1 = new SetSpecialUserChargeSettingRequest();
                request1.Parse(accountMapSetting.ToReqSetAccountMap());
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    request1.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                if (appConfig.SetupFunctionVersion != null)
                {
                    request1.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                    request1.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                    request1.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                }
                return request1.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception ex)
            {
                Console.WriteLine("SpecialUserAccountMapSetting: {0}", ex);
                return false;
            }
        }

        //授权用户记账MAP一体及记账MAP一般设置
        private static bool AccountMapSettings(MFPConfig mfpConfig, AppConfig appConfig, int appNo)
        {
            try
            {
                // Unlike the helpers that check for a null setup version, this one reads
                // SetupFunctionVersion directly. A null value throws here and is caught as a false
                // return.
                SetChargeConfigurationSettingRequest request = new SetChargeConfigurationSettingRequest();
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;

                request.ApplicationID = appConfig.ID;
                request.ApplicationNo = appNo;

                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }

                ChargeConfigurationSettingInfo chargeInfo = new ChargeConfigurationSettingInfo();
                // Charges are in RMB with inch paper units, and scans are charged on send. The
                // ordered size list holds A3, A4 and A5.
                chargeInfo.CurrencyCode = "RMB";
                chargeInfo.PaperSizeUnit = PaperSizeUnitType.Inch;
                chargeInfo.ScanChargeType = ScanChargeType.Send;

                chargeInfo.DocumentSizes = new SortedDocumentSizeCollection();
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DocumentSize documentSize1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DocumentSize();
                documentSize1.PaperSize = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.PaperSizeType.IsoA3;
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DocumentSize documentSize2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DocumentSize();
                documentSize2.PaperSize = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.PaperSizeType.IsoA4;
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DocumentSize documentSize3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DocumentSize();
                documentSize3.PaperSize = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.PaperSizeType.IsoA5;
                chargeInfo.DocumentSizes.Add(documentSize1);
                chargeInfo.DocumentSizes.Add(documentSize2);
                chargeInfo.DocumentSizes.Add(documentSize3);

                // Two special addresses are registered: ID 1 for print and ID 2 for scan.
                // SpecialUserAccountMapSetting gives them credits under the same IDs.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SpecialAddress printSpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SpecialAddress();
                printSpecialAddress.ID = 1;
                printSpecialAddress.Address = "10.12.14.15";
                chargeInfo.PrintSpecialAddresses.Add(printSpecialAddress);

                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SpecialAddress scanSpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SpecialAddress();
                scanSpecialAddress.ID = 2;
                scanSpecialAddress.Address = "10.12.14.25";
                chargeInfo.ScanSpecialAddresses.Add(scanSpecialAddress);


                request.ChargeConfigurationSetting = chargeInfo;
                return request.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception ex)
            {
                Console.WriteLine("AccountMapSettings: {0}", ex);
                return false;
            }
        }

        /// <summary>
        /// 修改主页面扩展应用按钮的名称
        /// </summary>
        private static bool SetExternalApplicationsButtonName(MFPConfig mfpConfig, AppConfig appConfig, string name)
        {
            // This request is marked as the setup application type but carries the app function
            // version rather than the setup version. A Send exception is turned into false.
            SetApplicationButtonNameRequest request = new SetApplicationButtonNameRequest();
            request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
            request.ClientProtocol.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            request.ClientProtocol.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            request.ButtonName = name;
            try
            {
                return request.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks the device which authentication devices are attached, using the SSL protocol type
        /// from SslHelper. Send is called with the address only, and the result may be null, which
        /// the caller checks.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.DeviceInfo ExtGetDeviceInfo(MFPConfig mfpConfig, AppConfig appConfig)
        {
            GetDeviceInfoRequest request = new GetDeviceInfoRequest();
            request.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            return request.Send(mfpConfig.Address);
        }

        /// <summary>
        /// 删除现有的授权应用程序
        /// </summary>
        private static string DeleteAnyAuthApps(MFPConfig mfpConfig, AppConfig appConfig)
        {
            string errorInfo = string.Empty;
            string result = string.Empty;
            try
            {
                string openApiVersionStr = appConfig.SetupFunctionVersion.Major.ToString() + "." + appConfig.SetupFunctionVersion.Minor.ToString();
                ApplicationInfoCollection appList = new ApplicationInfoCollection();
                appList = MfpCommon.GetApplicationList(mfpConfig.Address, appConfig);
                if (appList.Count >= 0)
                {
                    foreach (ApplicationInfo item in appList)
                    {
                        // Only Authentication and AuthenticationBrowser apps are removed, and all
                        // other app types are left on the device.
                        if (item.FunctionVersion.ApplicationType == ApplicationType.Authentication || item.FunctionVersion.ApplicationType == ApplicationType.AuthenticationBrowser)
                        {
                            // A deletion counts as failed only when the call returns null and an
                            // error message was also set. A null return with an empty message is
                            // skipped silently.
                            if (MfpCommon.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, item.No, out errorInfo) == null)
                            {
                                if (errorInfo != string.Empty)
                                {
                                    throw new ApplicationException("删除现有身份验证应用程序失败 应用名称:" + item.Name);
                                }
                            }
                        }
                    }
                }
                else
                {
                    result = "无法获取应用程序列表 ";
                }
            }
            catch (ApplicationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }

        #endregion
    }
}
