/*
 * Registers an authentication application on a networked multifunction device through its SDK
 * request objects, and removes any existing ones. ExtSetApplicationAuth and DeleteAuth both query
 * the device and pick the authentication and setup function versions, store them in mfpConfig and
 * appConfig, switch relayed authentication off through SetAuthMode and clear earlier
 * authentication apps through DeleteAnyAuthApps. ExtSetApplicationAuth then builds and registers
 * the app and its icons under an admin login, and sends charge, language, logout and public-user
 * settings. It logs out and finally switches relayed authentication back on. Every request helper
 * reads the version numbers and client certificate path left in appConfig, so those must be set
 * before any helper is called.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using System;
using System.Drawing;
using System.IO;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// 身份认证配置类
    /// </summary>
    public class AuthenticationSetup
    {
        /// <summary>
        /// Returns the application number the device assigned, or 0 on failure with the reason in
        /// errorInfo. A null or empty openApiVersion means the version is taken from the device. A
        /// value like "4.8" forces that version. Some late steps leave a warning in errorInfo but
        /// still return the number. Failures in SetAuthMode after registration throw rather than
        /// return 0.
        /// </summary>
        public static int ExtSetApplicationAuth(MFPConfig mfpConfig, AppConfig appConfig, AppSettings appSettings, string openApiVersion, out string errorInfo)
        {
            LogHelper.WriteInfo("设置权限身份认证程序开始.....");
            // The version and SSL checks below read mfpConfig.FunctionVersion and mfpConfig.SSL,
            // so the device must be queried first.
            mfpConfig.QueryMFP();//查询设备是否支持

            if (string.IsNullOrEmpty(openApiVersion))
            {
                // A device reporting authentication 4.9 or higher in major 4, or any 5.x, is
                // pinned to app version 4.8 and setup version 4.7. For example, 4.3 falls to the
                // else branch and uses the device's own values, while 5.0 is pinned.
                if ((mfpConfig.FunctionVersion.Authentication.Major == 4 && mfpConfig.FunctionVersion.Authentication.Minor > 8) || mfpConfig.FunctionVersion.Authentication.Major == 5)
                {
                    mfpConfig.OpenAPIVersionMajor = 4;
                    mfpConfig.OpenAPIVersionMinor = 8;
                    // Highest is what the later support check and every request's FunctionVersion
                    // are built from.
                    appConfig.AppFunctionVersion.List.Add(4.8);
                    appConfig.AppFunctionVersion.Highest = 4.8;
                    appConfig.SetupFunctionVersion.List.Add(4.7);
                    appConfig.SetupFunctionVersion.Highest = 4.7;
                }
                else
                {
                    // The device's authentication major and minor become the client's OpenAPI
                    // version, later concatenated into mfpVresion.
                    mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Authentication.Major;
                    mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Authentication.Minor;

                    appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Authentication.Highest);
                    appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Authentication.Highest;
                    appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                    appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                }
            }
            else
            {
                // A forced version such as "4.8" splits into major 4 and minor 8. The whole
                // string, parsed as 4.8, is used as both app and setup version. A string without a
                // dot makes ss[1] throw IndexOutOfRangeException.
                var ss = openApiVersion.Split('.');
                mfpConfig.OpenAPIVersionMajor = Convert.ToInt32(ss[0]);
                mfpConfig.OpenAPIVersionMinor = Convert.ToInt32(ss[1]);
                appConfig.AppFunctionVersion.List.Add(Convert.ToDouble(openApiVersion));
                appConfig.AppFunctionVersion.Highest = Convert.ToDouble(openApiVersion);
                appConfig.SetupFunctionVersion.List.Add(Convert.ToDouble(openApiVersion));
                appConfig.SetupFunctionVersion.Highest = Convert.ToDouble(openApiVersion);
            }
            // Cleared here so that every later return path starts from an empty message. The SLK
            // read failure returns 0 with this empty value.
            errorInfo = "";

            // The chosen versions must appear in the device's own supported lists for both the
            // authentication and setup interfaces. Otherwise no request is sent and 0 is returned.
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "（errinfo）选择的open api版本不支持！";
                return 0;
            }
            // The device must report SSL as enabled before any settings are changed.
            if (!mfpConfig.SSL)
            {
                errorInfo = "（errinfo）没有开启SSL！";
                return 0;
            }

            // Relayed authentication is turned off before old apps are deleted. SetAuthMode throws
            // when both of its attempts fail, and that is ignored here so that registration still
            // goes ahead when the mode was already off or could not be changed.
            try{
                SetAuthMode(mfpConfig, appConfig, false, false, false, false);
            }catch{        }

            // Only used for the log line; the requests build their own version from
            // appConfig.SetupFunctionVersion.
            string m_OpenapiVersion = appConfig.SetupFunctionVersion.Major + "." + appConfig.SetupFunctionVersion.Minor;
            LogHelper.WriteInfo("open api 版本：" + m_OpenapiVersion);
            // DeleteAnyAuthApps throws with the collected messages when any deletion reports an
            // error, which stops registration with 0.
            try {
                DeleteAnyAuthApps(mfpConfig, appConfig);//删除已有的权限程序
            }
            catch (Exception errr) {
                errorInfo = "（errinfo）删除权限认证失败！异常信息："+ errr.Message;
                return 0;
            }
            var m_AuthenticationAppInfo = new AuthenticationApplicationInfo();

            // The ID set here is also used for the icon and charge requests, tying them to this
            // app.
            m_AuthenticationAppInfo.ID = appConfig.ID;
            m_AuthenticationAppInfo.Name = appConfig.Name;

            // Builds the node string from the device address by padding each dot-separated part to
            // three digits. For example, part "7" becomes "007", so a four-part address always
            // gives twelve digits. A part that is not a number makes int.Parse throw.
            string[] m_mfpIp = mfpConfig.Address.Split('.');
            string m_MfpNode = "";
            foreach (string node in m_mfpIp)
            {
                m_MfpNode += string.Format("{0:D3}", int.Parse(node));
            }

            m_AuthenticationAppInfo.MfpNode = m_MfpNode;
            // The app is registered as an authentication type using the app interface version, not
            // the setup version.
            m_AuthenticationAppInfo.FunctionVersion.ApplicationType = ApplicationType.Authentication;
            m_AuthenticationAppInfo.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            m_AuthenticationAppInfo.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            // Major and minor are joined as text and compared as a number. For 4.8 this gives
            // "48", which is at least 35, so an existing SLK file is required. For 3.4 it gives
            // 34, and the file is optional.
            if (int.Parse(Convert.ToString(m_AuthenticationAppInfo.FunctionVersion.Major) + Convert.ToString(m_AuthenticationAppInfo.FunctionVersion.Minor)) >= 35 && !File.Exists(appConfig.SLKFile))
            {
                //必须选择授权信息
                errorInfo = "（errinfo）open api大于3.5后 必须选择授权信息，没有授权信息，请选择授权信息。";
                return 0;
            }

            m_AuthenticationAppInfo.PrimaryServer.Address = appConfig.PrimaryServerAddress;
            m_AuthenticationAppInfo.PrimaryServer.PortNo = appConfig.PrimaryServerPort;
            // Both servers get a timeout of 10 in the SDK's units.
            m_AuthenticationAppInfo.PrimaryServer.TimeOut = 10;

            m_AuthenticationAppInfo.SecondaryServer.Address = appConfig.SecondaryServerAddress;
            m_AuthenticationAppInfo.SecondaryServer.PortNo = appConfig.SecondaryServerPort;
            m_AuthenticationAppInfo.SecondaryServer.TimeOut = 10;

            m_AuthenticationAppInfo.EnableAuthentication = true;
            m_AuthenticationAppInfo.EnableFunctionLimit = true;
            // Counter limits follow the amount plan. Balance display is turned on only when the
            // CREDIT license is open on the remote service.
            m_AuthenticationAppInfo.CounterLimit.LimitType = LimitType.UseLCAmountPlan;

            if (RemoteService.MfpService.GetAuthorityIsOpen(GalbeNex.Business.Enums.LicenseKey.CREDIT))
            {
                m_AuthenticationAppInfo.CounterLimit.CreditLimit.DisplayBalance.Enable = true;
            }
            else
            {
                m_AuthenticationAppInfo.CounterLimit.CreditLimit.DisplayBalance.Enable = false;
            }
            m_AuthenticationAppInfo.CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType = DisplayBalanceType.Credit;
            // Counter notifications are sent after a job (Post timing). Jobs over the limit are
            // deleted automatically, with an expiry time of 0.
            m_AuthenticationAppInfo.EnableCounterNotify = true;
            m_AuthenticationAppInfo.CounterNotify.NotifyTiming = CounterNotifyTimingType.Post;
            m_AuthenticationAppInfo.CounterLimit.AutoDeleteOverflowJobs = true;
            m_AuthenticationAppInfo.CounterLimit.JobExpiryTime = 0;
            // Same join-and-parse rule as above, but over the OpenAPI version chosen at the top.
            // For example, 4.8 gives 48 and 3.5 gives 35, so the default-app option is used only
            // from 40 up and only when the registration setting asks for it.
            int mfpVresion = int.Parse(Convert.ToString(mfpConfig.OpenAPIVersionMajor) + Convert.ToString(mfpConfig.OpenAPIVersionMinor));
            if (appSettings.RegistrationSetting.IsDefaultApp && (mfpVresion >= 40))
            {
                m_AuthenticationAppInfo.EnableDefaultApplication = true;
            }
            else
            {
                m_AuthenticationAppInfo.EnableDefaultApplication = false;
            }
            m_AuthenticationAppInfo.DefaultApplication.AllowUserEdit = false;
            // Single sign-on and network device authentication are on, while device-side caching
            // of authentication data and the cache function are off here. The cache function can
            // be enabled later by SetCacheFunction.
            m_AuthenticationAppInfo.EnableSingleSignOn = true;
            m_AuthenticationAppInfo.MyPanel.AllowUserEdit = false;
            m_AuthenticationAppInfo.MyPanel.AllowProgramMemoryShortcutEdit = false;
            m_AuthenticationAppInfo.DisplayConfirmationScreen = false;
            m_AuthenticationAppInfo.CacheAuthenticationDeviceData = false;
            m_AuthenticationAppInfo.EnableNetworkDeviceAuthentication = true;
            m_AuthenticationAppInfo.EnableCacheFunction = false;
            m_AuthenticationAppInfo.EnableAuthentication = true;

            // The primary screen resource is Japanese. SetManyLanguage later adds an English
            // resource with the same screen ID "AUTHSCREEN" and link button ID "ABOUT", so these
            // IDs must stay in step.
            m_AuthenticationAppInfo.AuthenticationScreen.Language = PanelLanguage.Japanese;
            m_AuthenticationAppInfo.AuthenticationScreen.ID = "AUTHSCREEN";
            // The first message line comes from the shared app context, followed by the local
            // prompt on a new line.
            m_AuthenticationAppInfo.AuthenticationScreen.Message = GalbeNex.SDK.DradevioMFP.Common.AppContext.AuthScreenMessageFirstLine + System.Environment.NewLine + "请刷卡或输入帐号密码";
            m_AuthenticationAppInfo.AuthenticationScreen.Title = "请输入您的登录信息";
            m_AuthenticationAppInfo.AuthenticationScreen.LinkButton.Enable = true;
            m_AuthenticationAppInfo.AuthenticationScreen.LinkButton.ID = "ABOUT";
            m_AuthenticationAppInfo.AuthenticationScreen.LinkButton.Name = "关于";

            //用户标识
            var m_UserNameInputControl = new StringControl("USERNAME", "用户名", "输入您的用户名");
            // The IDs "USERNAME" and "PASSWORD" are the keys used to look controls up in
            // InputControls (see the retry below) and to match the English resources in
            // SetManyLanguage.
            m_UserNameInputControl.MeaningType = MeaningType.AccountInfo_STRING;
            m_UserNameInputControl.UsageType = UsageType.AuthenticationPanel_LoginName;
            m_UserNameInputControl.EditType = EditType.Net;
            m_UserNameInputControl.Text = string.Empty;
            m_UserNameInputControl.AsteriskDisplayType = AsteriskDisplayType.NotDisplay;
            m_UserNameInputControl.KeyBoardType = KeyBoardType.ROMAN;
            m_UserNameInputControl.MinLength = 1;
            m_UserNameInputControl.MaxLength = 64;
            m_UserNameInputControl.IconNo = 1;
            m_UserNameInputControl.CausesValidation = false;

            //口令
            var m_PasswordInputControl = new StringControl("PASSWORD", "密  码", "输入您的密码");
            // Differs from the user-name control only in meaning type, asterisk masking and icon
            // number. Icon numbers 1 and 2 are the numbers the common icons are uploaded under
            // after registration.
            m_PasswordInputControl.CausesValidation = false;
            m_PasswordInputControl.MeaningType = MeaningType.AccountInfo_PASSWORD;
            m_PasswordInputControl.UsageType = UsageType.AuthenticationPanel_LoginName;
            m_PasswordInputControl.EditType = EditType.Net;
            m_PasswordInputControl.Text = string.Empty;
            m_PasswordInputControl.AsteriskDisplayType = AsteriskDisplayType.AsteriskOnly;
            m_PasswordInputControl.KeyBoardType = KeyBoardType.ROMAN;
            m_PasswordInputControl.MinLength = 1;
            m_PasswordInputControl.MaxLength = 64;
            m_PasswordInputControl.IconNo = 2;
            // Order matters for the panel: user name first, then password.
            m_AuthenticationAppInfo.AuthenticationScreen.InputControls.Add(m_UserNameInputControl);
            m_AuthenticationAppInfo.AuthenticationScreen.InputControls.Add(m_PasswordInputControl);


            // ExtGetDeviceInfo can return null, in which case no detected devices are listed and
            // only the fixed entry below is added.
            DeviceInfo m_DeviceInfo = ExtGetDeviceInfo(mfpConfig, appConfig);//获取设备信息
            if (m_DeviceInfo != null)
            {
                // The device serial number is recorded against the device address for later
                // sessions.
                SessionManager.RegisterSerialNo(mfpConfig.Address, m_DeviceInfo.SerialNo);//保存
                var devinfo = GetDeviceInfoRequest.ToDeviceInfo(m_DeviceInfo);
                // Each authentication device the device reports gets an entry that marks the
                // user-name and password controls as disused, so those fields are not shown when a
                // card device is used.
                if (devinfo.AuthenticationDeviceList.AuthenticationDevice != null)
                {
                    foreach (var authdev in devinfo.AuthenticationDeviceList.AuthenticationDevice)
                    {
                        var authDeviceSet = new AuthenticationDeviceSetting();
                        authDeviceSet.DisusedInputControls.Add(m_UserNameInputControl);
                        authDeviceSet.DisusedInputControls.Add(m_PasswordInputControl);

                        authDeviceSet.Product = authdev.Product;
                        authDeviceSet.Manufacturer = authdev.Manufacturer;
                        authDeviceSet.FirmwareVersion = authdev.FwVersion;
                        authDeviceSet.SerialNumber = authdev.SerialNum;
                        m_AuthenticationAppInfo.AuthenticationScreen.AuthenticationDevices.Add(authDeviceSet);
                    }
                }
            }
            // One fixed device entry is always added after any detected devices, using the same
            // disused-control rule.
            var tempMF = new AuthenticationDeviceSetting();
            tempMF.Product = "TORTALIN";
            tempMF.Manufacturer = "Shenzhen IxveNia technology co., LTD";
            tempMF.SerialNumber = "";
            tempMF.FirmwareVersion = "3.0";
            tempMF.DisusedInputControls.Add(m_UserNameInputControl);
            tempMF.DisusedInputControls.Add(m_PasswordInputControl);
            m_AuthenticationAppInfo.AuthenticationScreen.AuthenticationDevices.Add(tempMF);

            // LangCode is set to match the Japanese PanelLanguage chosen for the screen.
            m_AuthenticationAppInfo.AuthenticationScreen.LangCode = LangCode.Japanese;

            string binData = "";
            // When the SLK file exists its bytes are sent as an uppercase hex string with the
            // dashes BitConverter inserts removed. For example, bytes 0A and FF become "0AFF".
            // Without the file binData stays empty, which the version check above only allows
            // below 35.
            if (File.Exists(appConfig.SLKFile))
            {
                using (FileStream fileStream = new FileStream(appConfig.SLKFile, FileMode.Open, FileAccess.Read))
                using (BinaryReader reader = new BinaryReader(fileStream))
                    try
                    {
                        //设置slk授权
                        byte[] binary = new byte[fileStream.Length];

                        // A single Read call fills the buffer sized from the stream length.
                        reader.Read(binary, 0, binary.Length);
                        binData = BitConverter.ToString(binary).Replace("-", "");
                    }
                    catch
                    {
                        // A read error ends registration with 0 and an empty errorInfo. The
                        // finally block still closes both the stream and the reader.
                        return 0;
                    }
                    finally
                    {
                        fileStream.Close();
                        reader.Close();
                    }

            }


            // SetApplication and the icon calls below run inside this admin session. Every path
            // after a successful login reaches AdminLogout, either on failure or before the auth
            // mode is switched on.
            if (!Common.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig))
            {
                errorInfo = "（errinfo）登录MFP失败！";
                return 0;
            }

            // SetApplication returns the assigned application number, or 0 with a message in
            // errorInfo.
            int m_AppNum = Common.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, m_AuthenticationAppInfo, binData, true, out errorInfo);
            // A failure whose message mentions "keyboard" in any case triggers one more attempt,
            // after setting the password control's keyboard type to ROMAN. The control is found by
            // its "PASSWORD" key.
            if (m_AppNum == 0 && !string.IsNullOrEmpty(errorInfo) && errorInfo.ToUpper().Contains("KEYBOARD"))
            {
                LogHelper.WriteInfo("密码字段不支持用*表示键盘,重新设置键盘为ASCII");
                ((StringControl)m_AuthenticationAppInfo.AuthenticationScreen.InputControls["PASSWORD"]).KeyBoardType = KeyBoardType.ROMAN;
                m_AppNum = Common.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, m_AuthenticationAppInfo, binData, true, out errorInfo);
            }
            // Success needs both a nonzero number and an empty errorInfo. A number returned
            // together with a message is treated as failure.
            if (m_AppNum != 0 && string.IsNullOrEmpty(errorInfo))
            {

                LogHelper.WriteInfo("设置应用程序结束。");


                // The logo, both common icons and the optional list and group icons are uploaded
                // from .pnl files in the PanelIcons folder under the app's base directory. Each
                // request carries the client certificate when one is configured.
                var SetApplicationLogoIconRequest = new SetApplicationLogoIconRequest();
                SetApplicationLogoIconRequest.ApplicationID = appConfig.ID;
                SetApplicationLogoIconRequest.ApplicationNo = m_AppNum;
                SetApplicationLogoIconRequest.IconType = IconType.ApplicationLogo;

                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    SetApplicationLogoIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }

                string panelImgPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "logo.pnl";
                // m_Result_1 records whether the logo upload succeeded; it feeds the
                // partial-registration warning below.
                var m_Result_1 = Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, SetApplicationLogoIconRequest, panelImgPath);

                int m_Result_2 = 1;
                var m_SetCommonIconRequest = new SetCommonIconRequest();
                m_SetCommonIconRequest.ApplicationID = appConfig.ID;
                m_SetCommonIconRequest.ApplicationNo = m_AppNum;
                m_SetCommonIconRequest.IconType = IconType.CommonIcon;
                // The user-name icon is uploaded as common icon number 1 with automatic numbering
                // off, matching IconNo 1 on the user-name control.
                m_SetCommonIconRequest.CommonIcon.AutoNumbering = false;
                m_SetCommonIconRequest.CommonIcon.IconNo = 1;
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    m_SetCommonIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }

                panelImgPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "UserName.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, m_SetCommonIconRequest, panelImgPath);

                // The same request object is reused for the password icon. Only AutoNumbering
                // changes to true, so IconNo keeps its earlier value of 1.
                m_SetCommonIconRequest.ApplicationID = appConfig.ID;
                m_SetCommonIconRequest.ApplicationNo = m_AppNum;
                m_SetCommonIconRequest.IconType = IconType.CommonIcon;
                m_SetCommonIconRequest.CommonIcon.AutoNumbering = true;

                panelImgPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "PassWord.pnl";
                // This call's return value is what the partial-registration check compares against
                // 2.
                m_Result_2 = Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, m_SetCommonIconRequest, panelImgPath);

                var m_Result_3 = false;
                //应用程序列表图标
                if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                {
                    var m_SetListRequest = new SetApplicationListIconRequest();
                    m_SetListRequest.IconType = IconType.ApplicationList;
                    string m_ApplicationListStr = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "ApplicationListIcon.pnl";
                    if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                    {
                        m_SetListRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                    }
                    m_Result_3 = Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, m_SetListRequest, m_ApplicationListStr);
                }

                var m_Result_4 = false;
                if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                {
                    var m_SetGroupRequest = new SetGroupIconRequest();
                    m_SetGroupRequest.GroupingSetting = new GroupingSetting();
                    // The grouping icon is uploaded for group number 4 and then deleted again by
                    // the request below for the same group.
                    m_SetGroupRequest.GroupingSetting.GroupNo = 4;
                    m_SetGroupRequest.IconType = IconType.GroupingIcon;
                    string m_ApplicationListStr = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "GroupIcon.pnl";
                    if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                    {
                        m_SetGroupRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                    }
                    m_Result_4 = Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, m_SetGroupRequest, m_ApplicationListStr);
                }

                var m_Result_5 = false;
                if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                {
                    var m_DeleteIconRequest = new DeleteIconRequest();
                    m_DeleteIconRequest.IconType = IconType.GroupingIcon;
                    m_DeleteIconRequest.ApplicationGroupNo = 4;
                    if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                    {
                        m_DeleteIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                    }
                    m_Result_5 = Common.DeleteIcon(mfpConfig.Address, mfpConfig.Password, appConfig, m_DeleteIconRequest);
                }

                // A failed logo upload, or a password icon result other than 2, turns errorInfo
                // into a "only partly registered" message. The app number is still returned.
                if (!m_Result_1 || m_Result_2 != 2)
                {
                    errorInfo = "（errinfo）只注册部分应用程序！" + errorInfo;
                }

            }
            else
            {
                // A failed registration ends the admin session before returning 0.
                Common.AdminLogout(mfpConfig.Address, appConfig);
                errorInfo = "（errinfo）应用程序注册失败！";
                return 0;
            }

            // Charge configuration must be sent before the special-user charge maps. Those maps
            // refer to special address IDs 1 and 2, which are defined by AccountMapSettings. Both
            // results are not checked here.
            AccountMapSettings(mfpConfig, appConfig, m_AppNum);
            // A freshly constructed AccMap supplies the charge values sent for the no-auth and
            // public special users.
            SpecialUserAccountMapSetting(mfpConfig, appConfig, new AccMap(), m_AppNum);
            SetManyLanguage(mfpConfig, appConfig);


            bool m_Result = false;

            // Logout setting, print-without-auth setting and the admin logout all happen before
            // the device's authentication mode is switched on.
            m_Result = SetLogoutSetting(mfpConfig, appConfig, m_Result);
            SetPrintWithoitAuthSetting(mfpConfig, appConfig, ref errorInfo, ref  m_Result);
            Common.AdminLogout(mfpConfig.Address, appConfig);
            // Switches relayed authentication on with public users, public default login and box
            // admin all off. A failure here throws out of this method instead of returning 0.
            SetAuthMode(mfpConfig, appConfig, true, false, false, false);
            SetExternalApplicationsButtonName(mfpConfig, appConfig, GalbeNex.SDK.DradevioMFP.Common.AppContext.ExternalApplicationsButtonNam);
            // Only the public-user limitation result decides this failure, because m_Result is
            // replaced by this call.
            m_Result = SetPublicUserFunctionLimitationSetting(mfpConfig, appConfig, appSettings, m_Result);
            if (!m_Result)
            {
                errorInfo = "（errinfo）公共用户的权限失败！";
                return 0;
            }

            // The cache function and the server-down counter limit are only sent when the
            // registration setting asks for caching and the setup version is exactly 4.2.
            if (appSettings.RegistrationSetting.IsCacheFunction && appConfig.SetupFunctionVersion.Major == 4 && appConfig.SetupFunctionVersion.Minor == 2)
            {
                SetCacheFunction(mfpConfig, appConfig, ref errorInfo, ref  m_Result);
            }

            if (appSettings.RegistrationSetting.IsCacheFunction && appConfig.SetupFunctionVersion.Major == 4 && appConfig.SetupFunctionVersion.Minor == 2)
            {
                // A failure here only sets the error message; the app number is still returned
                // below.
                m_Result = SetServerDownCounterLimit(mfpConfig, appConfig, m_Result);
                if (!m_Result)
                {
                    errorInfo = "（errinfo）设置服务器记数器下载失败！";
                }
            }
            LogHelper.WriteInfo("注册身份认证程序成功:" + m_AppNum);
            return m_AppNum;

        }

        /// <summary>
        /// 删除用户身份认证
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public static bool DeleteAuth(MFPConfig mfpConfig, AppConfig appConfig, out string errorInfo)
        {
            // Runs the same version selection and checks as ExtSetApplicationAuth, but always
            // takes versions from the device. It then turns relayed authentication off and deletes
            // every authentication or account-cooperation app. It returns true when deletion
            // raised nothing.
            LogHelper.WriteInfo("删除权限开始...");
            // FunctionVersion and SSL are read after this query, as in ExtSetApplicationAuth.
            mfpConfig.QueryMFP();//查询设备是否支持
            // Same pinning rule: authentication 4.9 or higher in major 4, or any 5.x, uses app 4.8
            // and setup 4.7.
            if ((mfpConfig.FunctionVersion.Authentication.Major == 4 && mfpConfig.FunctionVersion.Authentication.Minor > 8) || mfpConfig.FunctionVersion.Authentication.Major == 5)
            {
                mfpConfig.OpenAPIVersionMajor = 4;
                mfpConfig.OpenAPIVersionMinor = 8;
                appConfig.AppFunctionVersion.List.Add(4.8);
                appConfig.AppFunctionVersion.Highest = 4.8;
                appConfig.SetupFunctionVersion.List.Add(4.7);
                appConfig.SetupFunctionVersion.Highest = 4.7;
            }
            else
            {
                mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Authentication.Major;
                mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Authentication.Minor;

                appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Authentication.Highest);
                appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Authentication.Highest;
                appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
            }
            errorInfo = "";

            // Both chosen versions must be in the device's supported lists; the message is also
            // logged here.
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "（errinfo）选择的open api版本不支持！";
                LogHelper.WriteInfo(errorInfo);
                return false;
            }
            if (!mfpConfig.SSL)
            {
                errorInfo = "（errinfo）没有开启SSL！";
                return false;
            }

            // A failed mode change is ignored, so deletion is still attempted.
            try {
                SetAuthMode(mfpConfig, appConfig, false, false, false, false);
            }catch{        }

            string m_OpenapiVersion = appConfig.SetupFunctionVersion.Major + "." + appConfig.SetupFunctionVersion.Minor;
            LogHelper.WriteInfo("open api 版本：" + m_OpenapiVersion);

            try
            {
                DeleteAnyAuthApps(mfpConfig, appConfig);//删除已有的权限程序
            }
            catch (Exception errr)
            {
                errorInfo = "（errinfo）删除权限认证失败！异常信息：" + errr.Message;
                return false;
            }

            // Individual deletion failures are raised by DeleteAnyAuthApps and reported above.
            return true;
        }

        /// <summary>
        /// 服务器记数器下载设置
        /// </summary>
        private static bool SetServerDownCounterLimit(MFPConfig mfpConfig, AppConfig appConfig, bool m_IsResult)
        {
            // Builds and sends a server-down counter limit setting with charge and user box limits
            // enabled and user information overwritten. The incoming m_IsResult value is not read;
            // the method returns the Send result.
            var m_IsRequest = new SetServerDownCounterLimitSettingRequest();
            m_IsRequest.ServerDownCounterLimitationSettingInfo.Enable = true;
            m_IsRequest.ServerDownCounterLimitationSettingInfo.OverwriteUserInformation = true;
            m_IsRequest.ServerDownCounterLimitationSettingInfo.Charge = new ChargeLimitInfo();
            m_IsRequest.ServerDownCounterLimitationSettingInfo.Charge.Enabled = true;
            // The charge rental is the decimal 50.00 and the box rental the integer 50, as each
            // SDK property takes.
            m_IsRequest.ServerDownCounterLimitationSettingInfo.Charge.Rental = 50.00m;
            m_IsRequest.ServerDownCounterLimitationSettingInfo.UserBox = new BoxLimitInfo();
            m_IsRequest.ServerDownCounterLimitationSettingInfo.UserBox.Enabled = true;
            m_IsRequest.ServerDownCounterLimitationSettingInfo.UserBox.Rental = 50;

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            // The setup version from appConfig is attached only when SetupFunctionVersion is
            // non-null. The same guard appears in most of the request helpers below.
            if (appConfig.SetupFunctionVersion != null)
            {
                m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            m_IsResult = m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);

            return m_IsResult;
        }

        /// <summary>
        /// 缓存功能设置
        /// </summary>
        private static void SetCacheFunction(MFPConfig mfpConfig, AppConfig appConfig, ref string errorInfo, ref bool m_IsResult)
        {
            // Enables the device cache function with a retry interval of 3 and a validation period
            // of 10 in the SDK's units. The Send result is written back through m_IsResult, and
            // errorInfo gets a message on failure.
            var m_SetCacheFunctionSettingRequest = new SetCacheFunctionSettingRequest();
            m_SetCacheFunctionSettingRequest.CacheFunctionSetting.Enable = true;
            m_SetCacheFunctionSettingRequest.CacheFunctionSetting.EnableConnectionRetryInterval = true;
            m_SetCacheFunctionSettingRequest.CacheFunctionSetting.ConnectionRetryIntervalTime = 3;
            m_SetCacheFunctionSettingRequest.CacheFunctionSetting.CacheInfoValidateSetting = true;
            m_SetCacheFunctionSettingRequest.CacheFunctionSetting.CacheInfoValidatePeriod = 10;
            m_SetCacheFunctionSettingRequest.CacheFunctionSetting.OverwriteUserInformation = true;

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_SetCacheFunctionSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                m_SetCacheFunctionSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_SetCacheFunctionSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_SetCacheFunctionSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            m_IsResult = m_SetCacheFunctionSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
            if (!m_IsResult)
            {
                errorInfo = "设置缓存功能失败";
            }
        }

        /// <summary>
        /// 公共功限权限设置
        /// </summary>
        private static bool SetPublicUserFunctionLimitationSetting(MFPConfig mfpConfig, AppConfig appConfig, AppSettings appSettings, bool m_IsResult)
        {
            // Copies each public-user permission flag from the registration settings into the
            // request and sends it, returning the Send result. Manual address input for fax reuses
            // the general manual-address flag. Public-user colour print is always off and
            // monochrome print always on, whatever the settings say.
            var m_IsRequest = new SetFunctionLimitationSettingRequest();
            m_IsRequest.FunctionLimitationSetting.AllowAddressManualInput = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsAddressManual;
            m_IsRequest.FunctionLimitationSetting.AllowAddressManualInputFax = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsAddressManual;
            m_IsRequest.FunctionLimitationSetting.AllowBox = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsBox;
            m_IsRequest.FunctionLimitationSetting.AllowCopy = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsCopy;
            m_IsRequest.FunctionLimitationSetting.AllowFax = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsFax;
            m_IsRequest.FunctionLimitationSetting.AllowMobileReception = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsMobileReception;
            m_IsRequest.FunctionLimitationSetting.AllowPrint = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsPrint;
            m_IsRequest.FunctionLimitationSetting.AllowPublicUserColorPrint = false;
            m_IsRequest.FunctionLimitationSetting.AllowPrintSend = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsPrintSend;
            m_IsRequest.FunctionLimitationSetting.AllowScan = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScan;
            m_IsRequest.FunctionLimitationSetting.AllowScanToUsb = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScanToUSB;
            m_IsRequest.FunctionLimitationSetting.AllowWebBrowser = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsWebBrowser;
            m_IsRequest.FunctionLimitationSetting.AllowMonochromePrint = true;
            m_IsRequest.FunctionLimitationSetting.AllowColorPrint = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsCopyPrintColour;
            m_IsRequest.FunctionLimitationSetting.AllowColorSend = appSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScanFaxColour;
            if (appConfig.SetupFunctionVersion != null)
            {
                m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            m_IsResult = m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);

            return m_IsResult;
        }

        /// <summary>
        /// 打印没有身份验证设置
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        ///  <param name="errorInfo"></param>
        /// <param name="m_IsResult"></param>
        private static void SetPrintWithoitAuthSetting(MFPConfig mfpConfig, AppConfig appConfig, ref string errorInfo, ref bool m_IsResult)
        {
            // Sends a setting that forbids printing without authentication. The Send result goes
            // back through m_IsResult, and errorInfo gets a message on failure.
            var m_IsRequest = new SetPrintWithoutAuthSettingRequest();
            m_IsRequest.PrintWithoutAuthSetting.Allow = false;
            if (appConfig.SetupFunctionVersion != null)
            {
                m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            m_IsResult = m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);

            if (!m_IsResult)
            {
                errorInfo = "未能设置打印没有身份验证设置";
            }

        }

        /// <summary>
        /// 注销设置
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="m_IsResult"></param>
        /// <returns></returns>
        private static bool SetLogoutSetting(MFPConfig mfpConfig, AppConfig appConfig, bool m_IsResult)
        {
            // Sends a logout setting with the confirmation screen turned off. The incoming
            // m_IsResult is ignored and the Send result is returned.
            var m_IsRequest = new SetLogoutSettingRequest();
            m_IsRequest.LogoutSetting.DisplayConfirmationScreen = false;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            m_IsResult = m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);

            return m_IsResult;
        }

        /// <summary>
        /// 多语言设置
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        private static bool SetManyLanguage(MFPConfig mfpConfig, AppConfig appConfig)
        {
            // Adds an English resource for the authentication screen registered by
            // ExtSetApplicationAuth. The screen, link button and input control IDs must equal
            // those used there, or the texts cannot be matched. Returns the Send result, which the
            // caller does not read.
            LogHelper.WriteInfo("语言设置");
            var m_IsRequest = new SetAuthenticationScreenResourceRequest();
            var m_SrcreenResource = new AuthenticationScreenResource();

            m_SrcreenResource.Language = PanelLanguage.English;
            m_SrcreenResource.Title = "Please enter your login information";
            m_SrcreenResource.ID = "AUTHSCREEN";
            m_SrcreenResource.Message = "TORTALIN printing security management software " + System.Environment.NewLine + "Please placed on the authentication device of IC card or ID card";
            m_SrcreenResource.LinkButton = new LinkButtonResource();
            m_SrcreenResource.LinkButton.ID = "ABOUT";
            m_SrcreenResource.LinkButton.Name = "About";
            // No extra parameter input screens are sent with this resource.
            m_SrcreenResource.AnyParameterInputScreens = null;

            var m_UserName = new SearchStringControlResource();
            m_UserName.ID = "USERNAME";
            m_UserName.Name = "UserName";
            m_UserName.Message = "Enter your user name";
            m_UserName.Type = InputControlType.SearchString;

            m_SrcreenResource.InputControls.Add(m_UserName);

            // Both input control resources are sent as the SearchString type, the password one
            // through the InputControlResource constructor and an explicit Type assignment.
            var m_PassWord = new InputControlResource(InputControlType.SearchString);
            m_PassWord.ID = "PASSWORD";
            m_PassWord.Name = "PassWord";
            m_PassWord.Message = "Enter your password";
            m_PassWord.Type = InputControlType.SearchString;

            m_SrcreenResource.InputControls.Add(m_PassWord);



            m_IsRequest.ScreenResource = m_SrcreenResource;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            return m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);
        }

        /// <summary>
        /// 特殊用户账户映射设置
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="m_AccMap"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        private static bool SpecialUserAccountMapSetting(MFPConfig mfpConfig, AppConfig appConfig, AccMap m_AccMap,int appNo)
        {


            // Builds one account map from m_AccMap's charge settings and sends it twice as
            // special-user charge settings, first for the no-auth user and then for the public
            // user. Only the second Send result is returned; the first is not checked.
            var m_SetAccountMap = new AccountMapSetting();
            m_SetAccountMap.ApplicationID = appConfig.ID;
            m_SetAccountMap.ApplicationNo = appNo;
            m_SetAccountMap.CopyMap.Enable = m_AccMap.ChargeSetting.Copy.Enabled;
            m_SetAccountMap.PrintMap.Enable = m_AccMap.ChargeSetting.Print.Enabled;
            m_SetAccountMap.ScanMap.Enable = m_AccMap.ChargeSetting.Scan.Enabled;
            m_SetAccountMap.FaxLine1Map.Enable = m_AccMap.ChargeSetting.FaxLine1.Enabled;
            m_SetAccountMap.FaxLine2Map.Enable = m_AccMap.ChargeSetting.FaxLine2.Enabled;

            if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
            {
                m_SetAccountMap.FaxLine3Map.Enable = m_AccMap.ChargeSetting.FaxLine3.Enabled;
                m_SetAccountMap.FaxLine4Map.Enable = m_AccMap.ChargeSetting.FaxLine4.Enabled;
            }

            m_SetAccountMap.CopyMap.FinishUp.BookletFold = m_AccMap.ChargeSetting.Copy.FinishUp.BookletFold;
            m_SetAccountMap.CopyMap.FinishUp.OtherFold = m_AccMap.ChargeSetting.Copy.FinishUp.OtherFold;
            m_SetAccountMap.CopyMap.FinishUp.OnePointStaple = m_AccMap.ChargeSetting.Copy.FinishUp.OnePointStaple;
            m_SetAccountMap.CopyMap.FinishUp.MultiPointStaple = m_AccMap.ChargeSetting.Copy.FinishUp.MultiPointStaple;
            m_SetAccountMap.CopyMap.FinishUp.Punch = m_AccMap.ChargeSetting.Copy.FinishUp.Punch;

            // Each copy document setting becomes two credit entries with the same ID and colour
            // credits. The paper types are added only to the document credit, not to the general
            // one.
            foreach (DocumentChargeSetting itemDocument in m_AccMap.ChargeSetting.Copy.Documents)
            {
                var m_DocumentCreditSetting = new DocumentCreditSetting();
                m_DocumentCreditSetting.ID = itemDocument.ID;
                m_DocumentCreditSetting.ColorTypeCredit.Black.Simplex = itemDocument.Color.Black.Simplex;
                m_DocumentCreditSetting.ColorTypeCredit.Black.Duplex = itemDocument.Color.Black.Duplex;
                m_DocumentCreditSetting.ColorTypeCredit.FullColor.Simplex = itemDocument.Color.FullColor.Simplex;
                m_DocumentCreditSetting.ColorTypeCredit.FullColor.Duplex = itemDocument.Color.FullColor.Duplex;
                m_DocumentCreditSetting.ColorTypeCredit.MonoColor.Simplex = itemDocument.Color.MonoColor.Simplex;
                m_DocumentCreditSetting.ColorTypeCredit.MonoColor.Duplex = itemDocument.Color.MonoColor.Duplex;
                m_DocumentCreditSetting.ColorTypeCredit.NoImage.Simplex = itemDocument.Color.NoImage.Simplex;
                m_DocumentCreditSetting.ColorTypeCredit.NoImage.Duplex = itemDocument.Color.NoImage.Duplex;

                var m_GeneralDocumnetCredit = new GeneralDocumentCreditSetting();
                m_GeneralDocumnetCredit.ID = itemDocument.ID;
                m_GeneralDocumnetCredit.ColorTypeCredit.Black.Simplex = itemDocument.Color.Black.Simplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.Black.Duplex = itemDocument.Color.Black.Duplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.FullColor.Simplex = itemDocument.Color.FullColor.Simplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.FullColor.Duplex = itemDocument.Color.FullColor.Duplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.MonoColor.Simplex = itemDocument.Color.MonoColor.Simplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.MonoColor.Duplex = itemDocument.Color.MonoColor.Duplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.NoImage.Simplex = itemDocument.Color.NoImage.Simplex;
                m_GeneralDocumnetCredit.ColorTypeCredit.NoImage.Duplex = itemDocument.Color.NoImage.Duplex;

                foreach (var item in itemDocument.Papers)
                {
                    // Paper types are converted by enum name. A value whose name is not a member
                    // of the SDK's PaperType enum makes Enum.Parse throw ArgumentException, which
                    // this method does not catch.
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType m_PaperType =
                        (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.PaperType), item.ToString());
                    m_DocumentCreditSetting.MediaInfos.Add(m_PaperType);
                }

                m_SetAccountMap.CopyMap.DocumentCredits.Add(m_DocumentCreditSetting);
                m_SetAccountMap.CopyMap.GeneralDocumentCredits.Add(m_GeneralDocumnetCredit);

            }

            // Print uses the copy map's document credits, general credits and finishing options.
            m_SetAccountMap.PrintMap.DocumentCredits = m_SetAccountMap.CopyMap.DocumentCredits;
            m_SetAccountMap.PrintMap.GeneralDocumentCredits = m_SetAccountMap.CopyMap.GeneralDocumentCredits;
            m_SetAccountMap.PrintMap.FinishUp = m_SetAccountMap.CopyMap.FinishUp;
            m_SetAccountMap.ScanMap.DocumentCredits = new ScanDocumentCreditCollection();
            // Each scan document setting contributes its network fax, pull and push credits for
            // black, full colour and grey scale.
            foreach (ScanDocumentChargeSetting itemScanDoc in m_AccMap.ChargeSetting.Scan.Documents)
            {
                var m_ScanDocumentCreditSetting = new ScanDocumentCreditSetting();
                m_ScanDocumentCreditSetting.ID = itemScanDoc.ID;
                m_ScanDocumentCreditSetting.ColorTypeCredit.Black.NetWorkFax = itemScanDoc.ColorType.Black.NetworkFax;
                m_ScanDocumentCreditSetting.ColorTypeCredit.Black.Pull = itemScanDoc.ColorType.Black.Pull;
                m_ScanDocumentCreditSetting.ColorTypeCredit.Black.Push = itemScanDoc.ColorType.Black.Push;
                m_ScanDocumentCreditSetting.ColorTypeCredit.FullColor.NetWorkFax = itemScanDoc.ColorType.FullColor.NetworkFax;
                m_ScanDocumentCreditSetting.ColorTypeCredit.FullColor.Pull = itemScanDoc.ColorType.FullColor.Pull;
                m_ScanDocumentCreditSetting.ColorTypeCredit.FullColor.Push = itemScanDoc.ColorType.FullColor.Push;
                m_ScanDocumentCreditSetting.ColorTypeCredit.GrayScale.NetWorkFax = itemScanDoc.ColorType.GrayScale.NetworkFax;
                m_ScanDocumentCreditSetting.ColorTypeCredit.GrayScale.Pull = itemScanDoc.ColorType.GrayScale.Pull;
                m_ScanDocumentCreditSetting.ColorTypeCredit.GrayScale.Push = itemScanDoc.ColorType.GrayScale.Push;
                m_SetAccountMap.ScanMap.DocumentCredits.Add(m_ScanDocumentCreditSetting);
            }

            m_SetAccountMap.FaxLine1Map.Communication = m_AccMap.ChargeSetting.FaxLine1.Communication;
            m_SetAccountMap.FaxLine1Map.Connect = m_AccMap.ChargeSetting.FaxLine1.Connect;

            foreach (FaxDocumentChargeSetting ItemFax in m_AccMap.ChargeSetting.FaxLine1.Documents)
            {
                var m_FaxDocument = new FaxDocumentCreditSetting();
                m_FaxDocument.ID = ItemFax.ID;
                m_FaxDocument.Standard = ItemFax.Standard;
                m_FaxDocument.Fine = ItemFax.Fine;
                m_FaxDocument.SuperFine = ItemFax.SuperFine;
                m_FaxDocument.UltraFine = ItemFax.UltraFine;

                m_SetAccountMap.FaxLine1Map.DocumentCredits.Add(m_FaxDocument);
            }

            m_SetAccountMap.FaxLine2Map = m_SetAccountMap.FaxLine1Map;
            if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
            {
                m_SetAccountMap.FaxLine3Map = m_SetAccountMap.FaxLine1Map;
                m_SetAccountMap.FaxLine4Map = m_SetAccountMap.FaxLine1Map;
            }

            // Special address credit IDs 1 (print) and 2 (scan) match the special address IDs that
            // AccountMapSettings registers in the charge configuration.
            var m_SpecialAddress = new SpecialAddressCreditSetting();
            m_SpecialAddress.ID = 1;
            m_SpecialAddress.Credit = 1;
            m_SetAccountMap.PrintMap.SpecialAddressCredits.Add(m_SpecialAddress);
            m_SpecialAddress = new SpecialAddressCreditSetting();
            m_SpecialAddress.ID = 2;
            m_SpecialAddress.Credit = 2;
            m_SetAccountMap.ScanMap.SpecialAddressCredits.Add(m_SpecialAddress);



            // Each request is filled by parsing the map converted with ToReqSetAccountMap after
            // SpecialUserType is set, so the type must be set before that conversion.
            m_SetAccountMap.SpecialUserType = SpecialUserType.NoAuth;
            var m_Request_1 = new SetSpecialUserChargeSettingRequest();
            m_Request_1.Parse(m_SetAccountMap.ToReqSetAccountMap());
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_Request_1.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                m_Request_1.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_Request_1.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_Request_1.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            m_Request_1.Send(mfpConfig.Address, mfpConfig.Password);



            // The same map is converted again with the public user type for the second request.
            m_SetAccountMap.SpecialUserType = SpecialUserType.Public;
            var m_Request_2 = new SetSpecialUserChargeSettingRequest();
            m_Request_2.Parse(m_SetAccountMap.ToReqSetAccountMap());
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_Request_2.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                m_Request_2.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_Request_2.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_Request_2.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            return m_Request_2.Send(mfpConfig.Address, mfpConfig.Password);
        }

        /// <summary>
        /// 账户映射设置
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        private static bool AccountMapSettings(MFPConfig mfpConfig, AppConfig appConfig, int appNo)
        {
            // Sends the device's charge configuration for this app number: currency code,
            // sheet-based paper size unit, file-based scan charging, three document sizes and one
            // special address each for print and scan. Any exception, including one from reading
            // appConfig, is turned into a false return.
            try
            {
                LogHelper.WriteInfo("账户管理设置");
                var m_IsRequest = new SetChargeConfigurationSettingRequest();
                m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;

                m_IsRequest.ApplicationID = appConfig.ID;
                m_IsRequest.ApplicationNo = appNo;
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }

                var m_SetChargeConfigurationSetting = new ChargeConfigurationSettingInfo();
                m_SetChargeConfigurationSetting.CurrencyCode = "RMB";
                m_SetChargeConfigurationSetting.PaperSizeUnit = PaperSizeUnitType.Sheet;
                m_SetChargeConfigurationSetting.ScanChargeType = ScanChargeType.FileBased;
                // Sizes A4, A3 and B4 are added in this order into a sorted collection.
                m_SetChargeConfigurationSetting.DocumentSizes = new SortedDocumentSizeCollection();
                var m_A41 = new DocumentSize();
                m_A41.PaperSize = PaperSizeType.A4;
                var m_A31 = new DocumentSize();
                m_A31.PaperSize = PaperSizeType.A3;
                var m_B51 = new DocumentSize();
                m_B51.PaperSize = PaperSizeType.B4;

                m_SetChargeConfigurationSetting.DocumentSizes.Add(m_A41);
                m_SetChargeConfigurationSetting.DocumentSizes.Add(m_A31);
                m_SetChargeConfigurationSetting.DocumentSizes.Add(m_B51);

                // Special address IDs 1 and 2 are the IDs the special-user charge maps refer to
                // for print and scan credits.
                var m_Address = new SpecialAddress();
                m_Address.ID = 1;
                m_Address.Address = "10.12.14.15";
                m_SetChargeConfigurationSetting.PrintSpecialAddresses.Add(m_Address);
                var m_ScanAddress = new SpecialAddress();
                m_ScanAddress.ID = 2;
                m_ScanAddress.Address = "10.12.14.25";
                m_SetChargeConfigurationSetting.ScanSpecialAddresses.Add(m_ScanAddress);

                m_IsRequest.ChargeConfigurationSetting = m_SetChargeConfigurationSetting;

                return m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 其他应用程序按钮名称设置
        /// </summary>
        private static bool SetExternalApplicationsButtonName(MFPConfig mfpConfig, AppConfig appConfig, string name)
        {
            // Sends the name for the external applications button. The type is Setup while major
            // and minor come from the app function version. Exceptions during Send give false, and
            // the caller ignores the result.
            var m_IsRequest = new SetApplicationButtonNameRequest();
            m_IsRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
            m_IsRequest.ClientProtocol.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            m_IsRequest.ClientProtocol.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                m_IsRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            m_IsRequest.ButtonName = name;
            try
            {
                return m_IsRequest.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// 账户验证设置
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="isAuthSetting"></param>
        /// <param name="isPublicSetting"></param>
        /// <param name="isPublicDefault"></param>
        /// <param name="isBoxAdmin"></param>
        /// <returns></returns>
        public static bool SetAuthMode(MFPConfig mfpConfig, AppConfig appConfig, bool isAuthSetting, bool isPublicSetting, bool isPublicDefault, bool isBoxAdmin)
        {
            // Sends the authentication mode change and returns true, or throws when it could not
            // be applied. When isAuthSetting is false, relayed authentication is switched off and
            // the public-user and box-admin options are not sent.
            var result = false;
            var req = new ChangeAuthenticationSettingRequest();
            req.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Authentication;
            req.ClientProtocol.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            req.ClientProtocol.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            req.RelayAuthentication = isAuthSetting;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                req.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            // The public-user, default-login and box-admin flags are only sent when enabling.
            // Changing the public user setting is always allowed in that case.
            if (isAuthSetting)
            {
                req.AllowBoxAdmin = isBoxAdmin;
                req.AllowPublicUser = isPublicSetting;
                req.AllowChangePublicUserSetting = true;
                req.LoginPublicUserAfterLogout = isPublicDefault;
            }

            result = req.Send(mfpConfig.Address, mfpConfig.Password);
            // When disabling fails under the authentication type, the same request is sent once
            // more under the account-cooperation type. Only disabling gets this second attempt.
            if (!result && !isAuthSetting)
            {
                req.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.AccountCooperation;
                result = req.Send(mfpConfig.Address, mfpConfig.Password);
            }
            // A request that still failed throws with the device's NACK description when one is
            // present, otherwise "Unknown Error". Callers that disable the mode wrap this in an
            // empty catch.
            if (!result)
            {
                string m_ErrorMsg = "Unknown Error";
                if (req.HasNackError)
                {
                    m_ErrorMsg = req.NackError.Description;
                }
                throw new Exception("Authentication Change failed: " + m_ErrorMsg);
            }

            return result;
        }

        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        static DeviceInfo ExtGetDeviceInfo(MFPConfig mfpConfig, AppConfig appConfig)
        {
            // Asks the device for its information using the client certificate and setup version
            // when set. Unlike the other requests, Send is called with the address only. The
            // result may be null, which ExtSetApplicationAuth checks.
            var request = new GetDeviceInfoRequest();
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
        /// 删除身份认证
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        private static void DeleteAnyAuthApps(MFPConfig mfpConfig, AppConfig appConfig)
        {
            // Deletes every installed app of the authentication or account-cooperation type.
            // Messages from failed deletions are gathered in errMsg and thrown together after the
            // loop, so one failure does not stop the others being attempted.
            var strRes = string.Empty;
            var errMsg = string.Empty;

            try
            {
                var m_OpenapiVersion = appConfig.SetupFunctionVersion.Major.ToString() + "." + appConfig.SetupFunctionVersion.Minor.ToString();

                var AccountMap = new ApplicationInfoCollection();
                // The list comes from Common.GetApplicationList for this device address.
                AccountMap = Common.GetApplicationList(mfpConfig.Address, appConfig);
                if (AccountMap.Count >= 0)
                {
                    foreach (ApplicationInfo appInfo in AccountMap)
                    {
                        // Apps of any other type are left in place.
                        if (appInfo.FunctionVersion.ApplicationType == ApplicationType.Authentication ||
                            appInfo.FunctionVersion.ApplicationType == ApplicationType.AccountCooperation)
                        {
                            CSR.Logs.LogUtils.Debug(" DeleteApplication  0 ", true);
                            // A deletion counts as failed only when DeleteApplication returns null
                            // and also fills strRes with a non-empty message. A null result with
                            // an empty strRes is not reported.
                            if (Common.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, appInfo.No, out strRes) == null &&
                                strRes != string.Empty)
                            {
                                errMsg = errMsg + "Failed to delete existing authentication application" + appConfig.Name + strRes.ToString();
                            }
                        }
                    }
                }
                else
                {
                    errMsg = "Failed to get application list " + appConfig.Name;
                }
            }
            catch (Exception)
            {
                // Exceptions from listing or deleting are rethrown unchanged to the caller, which
                // turns them into errorInfo.
                throw;
            }
            // Collected deletion messages are raised as one exception after all apps have been
            // tried.
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new Exception(errMsg);
            }
        }
    }
}
