/*
 * Registers a scan authentication app on a multifunction device through the vendor OpenAPI SDK,
 * with logins sent to an external server, and removes it again. ExtSetApplicationScan queries the
 * device, picks the OpenAPI version and checks that the device supports it and has SSL on. It then
 * deletes any app with the same name, fills a ScanTypeDApplicationInfo, logs in as administrator
 * and registers the app with an optional licence file. Finally it sets the app's panel icons, with
 * logout in a finally once login has been tried. DeleteScan runs the same query, version choice
 * and checks but only deletes. Both write the chosen versions into the caller's MFPConfig and
 * AppConfig, and they report failure as 0 or false with a message in errorInfo.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Common;

namespace CloudOfficeInstallTool.KM.AuthOpenApi
{
    /// <summary>
    /// V2 setup扫描认证应该程序 (the tool's copy of the SDK server's TORTALIN.DradevioMFP.Scan.ScanSetup,
    /// on the tool's own MFPConfig/AppConfig and MfpCommon)
    /// </summary>
    public class ScanSetup
    {
        /// <summary>
        /// 判断MFP登录结果
        /// </summary>
        private static bool m_IsLoginResult = false;

        /// <summary>
        /// 注册扫描V2认证应用程序
        /// </summary>
        /// <param name="mfpConfig">MFP配置</param>
        /// <param name="appConfig">应用程序配置</param>
        /// <param name="appSettings">应用设置</param>
        /// <param name="openApiVersion">openApi版本</param>
        /// <param name="errorInfo">错误信息</param>
        /// <returns>返回扫描V2认证应用程序注册结果</returns>
        public static int ExtSetApplicationScan(MFPConfig mfpConfig, AppConfig appConfig, AppSettings appSettings, string openApiVersion, out string errorInfo)
        {
            // errorInfo is assigned before anything can throw, so every return path has it set;
            // the outer catch leaves it empty or holding an earlier message.
            errorInfo = "";
            try
            {
                LogHelper.Info("设置扫描身份认证程序开始.....");

                // The version and SSL checks below read mfpConfig after this query, so it has to
                // come first.
                mfpConfig.QueryMFP();


                // With no version given, it is derived from the device. An authentication function
                // version above 4.8 (for example 4.9, or any 5.x) pins both the app and setup
                // versions to 4.0; otherwise the app version is the scan function's highest and
                // the setup version the setup function's highest. Each call appends to appConfig's
                // version lists rather than replacing them.
                if (string.IsNullOrEmpty(openApiVersion))
                {
                    if ((mfpConfig.FunctionVersion.Authentication.Major == 4 && mfpConfig.FunctionVersion.Authentication.Minor > 8) || mfpConfig.FunctionVersion.Authentication.Major == 5)
                    {
                        mfpConfig.OpenAPIVersionMajor = 4;
                        mfpConfig.OpenAPIVersionMinor = 0;
                        appConfig.AppFunctionVersion.List.Add(4.0m);
                        appConfig.AppFunctionVersion.Highest = 4.0m;
                        appConfig.SetupFunctionVersion.List.Add(4.0m);
                        appConfig.SetupFunctionVersion.Highest = 4.0m;
                    }
                    else
                    {
                        mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Scan.Major;
                        mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Scan.Minor;
                        appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Scan.Highest);
                        appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Scan.Highest;
                        appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                        appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                    }
                }
                else
                {
                    // A given version such as "3.5" splits into major 3 and minor 5, and the same
                    // text as a decimal, 3.5, becomes both highest versions. Text without a dot
                    // throws at version[1], which the outer catch logs before returning 0.
                    string[] version = openApiVersion.Split('.');
                    mfpConfig.OpenAPIVersionMajor = Convert.ToInt32(version[0]);
                    mfpConfig.OpenAPIVersionMinor = Convert.ToInt32(version[1]);
                    appConfig.AppFunctionVersion.List.Add(Convert.ToDecimal(openApiVersion));
                    appConfig.AppFunctionVersion.Highest = Convert.ToDecimal(openApiVersion);
                    appConfig.SetupFunctionVersion.List.Add(Convert.ToDecimal(openApiVersion));
                    appConfig.SetupFunctionVersion.Highest = Convert.ToDecimal(openApiVersion);
                }
                errorInfo = "";

                // Both chosen versions must appear in the device's supported lists; for example,
                // app 4.0 needs 4.0 in the authentication list and setup 4.0 in the setup list.
                // Otherwise nothing is changed on the device and 0 is returned.
                if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) ||
                    !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
                {
                    errorInfo = "（errinfo）选择的open api版本不支持！";
                    return 0;
                }


                // Registration is refused when the device reports SSL off, before any app is
                // deleted.
                if (!mfpConfig.SSL)
                {
                    errorInfo = "（errinfo）没有开启SSL！";
                    return 0;
                }

                // Apps with the configured name are removed before the new one is registered, so
                // running the install twice leaves a single app. A failure here stops the install.
                try
                {
                    DeleteAnyScanApps(mfpConfig, appConfig);
                }
                catch (Exception e)
                {
                    errorInfo = "（errinfo）删除扫描认证失败！异常信息：" + e.Message;
                    return 0;
                }

                ScanTypeDApplicationInfo mApplicationLog = new ScanTypeDApplicationInfo();

                string[] sArray = mfpConfig.Address.Split('.');
                string strLongip = "";
                foreach (string s in sArray)
                {
                    strLongip = strLongip + string.Format("{0:D3}", int.Parse(s));
                }
                // ID, name and version come from appConfig. The primary and secondary servers take
                // their addresses, ports and SSL flag from it too, and the job-notify server
                // reuses the primary's address and port.
                mApplicationLog.ID = appConfig.ID;
                mApplicationLog.Name = appConfig.Name;
                mApplicationLog.MfpNode = strLongip;
                mApplicationLog.AuthenticationType = ApplicationAuthenticationType.ExternalServerAuthentication;
                mApplicationLog.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
                mApplicationLog.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;

                mApplicationLog.PrimaryServer.Address = appConfig.PrimaryServerAddress;
                mApplicationLog.PrimaryServer.PortNo = appConfig.PrimaryServerPort;
                mApplicationLog.PrimaryServer.Ssl = appConfig.SSL;
                mApplicationLog.PrimaryServer.TimeOut = 10;

                mApplicationLog.SecondaryServer.Address = appConfig.SecondaryServerAddress;
                mApplicationLog.SecondaryServer.PortNo = appConfig.SecondaryServerPort;
                mApplicationLog.SecondaryServer.Ssl = appConfig.SSL;
                mApplicationLog.SecondaryServer.TimeOut = 10;

                mApplicationLog.EnableSingleSignOn = true;
                mApplicationLog.AuthenticationType = ApplicationAuthenticationType.ExternalServerAuthentication;

                mApplicationLog.EnableJobNotify = true;
                mApplicationLog.JobNotifyServer.Address = appConfig.PrimaryServerAddress;
                mApplicationLog.JobNotifyServer.PortNo = appConfig.PrimaryServerPort;
                mApplicationLog.JobNotifyServer.Ssl = appConfig.SSL;
                mApplicationLog.JobNotifyServer.TimeOut = 30;

                mApplicationLog.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
                mApplicationLog.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;

                mApplicationLog.SkipJobTicketScreen = true;
                mApplicationLog.GenerateSearchablePDFFileName = true;
                mApplicationLog.DefaultMode = Mode.Character;
                // The check joins the major and minor digits as text: Major 3 with Minor 5 gives
                // 35 and Major 4 with Minor 0 gives 40, so either needs an existing SLK file.
                // Without one, 0 is returned before any login.
                if ((int.Parse(Convert.ToString(mApplicationLog.FunctionVersion.Major) + Convert.ToString(mApplicationLog.FunctionVersion.Minor)) >= 35) && (!File.Exists(appConfig.SLKFile)))
                {
                    errorInfo = "（errinfo）open api大于3.5后 必须选择授权信息，没有授权信息，请选择授权信息。";
                    return 0;
                }

                string applicationParameter = "";
                try
                {
                    string errInfo = string.Empty;
                    // The login result is kept in the static m_IsLoginResult, which all calls
                    // share. A failed login still reaches the finally below, so AdminLogout runs
                    // on every path past this try.
                    m_IsLoginResult = MfpCommon.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig);
                    if (!m_IsLoginResult)
                    {
                        errorInfo = "（errinfo）登录MFP失败！";
                        return 0;
                    }

                    // The whole licence file is read and sent as uppercase hex without separators,
                    // so bytes 0x0A, 0xFF become "0AFF"; with no file, the parameter stays empty.
                    // A read failure returns 0 with its own message.
                    if (File.Exists(appConfig.SLKFile))
                    {
                        byte[] bytes;
                        FileStream fsReader = new FileStream(appConfig.SLKFile, FileMode.Open, FileAccess.Read);
                        using (BinaryReader brRead = new BinaryReader(fsReader))
                        {
                            try
                            {
                                bytes = new byte[fsReader.Length];
                                brRead.Read(bytes, 0, bytes.Length);
                            }
                            catch
                            {
                                errorInfo = "（errinfo）授权信息有问题！";
                                return 0;
                            }
                            finally
                            {
                                fsReader.Close();
                                brRead.Close();
                            }
                        }
                        applicationParameter = BitConverter.ToString(bytes).Replace("-", "");
                    }
                    // A non-zero return is the app's number on the device and becomes this
                    // method's result; 0 means registration failed.
                    int retValue = MfpCommon.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, mApplicationLog, applicationParameter, true, out errInfo);
                    if (retValue != 0)
                    {
                        // Icons are set while still logged in. SetAppIcon logs its own failures,
                        // so an icon problem doesn't change the returned number.
                        SetAppIcon(mfpConfig, appConfig, retValue);
                        return retValue;
                    }
                    else
                    {
                        errorInfo = "（errinfo）扫描APP 注册失败！";
                        return 0;
                    }
                }
                catch (Exception e)
                {
                    // Any exception from login, licence reading or registration becomes this
                    // message, and the finally then logs out.
                    errorInfo = "（errinfo）不能与MFP——检查设置。异常信息：" + e.Message;
                    return 0;
                }
                finally
                {
                    // Logout runs after every return inside the try above, including the
                    // failed-login one.
                    MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                }
            }
            catch (Exception e)
            {
                // Failures before login, such as in querying, version parsing or address parsing,
                // end here. They are logged with the exception, 0 is returned and errorInfo keeps
                // its last value.
                LogHelper.Error("（errinfo）【ScanSetup.cs】【ExtSetApplicationScan】异常信息：", e);
                return 0;
            }
        }

        /// <summary>
        /// 设置扫描APP图标
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNum"></param>
        private static void SetAppIcon(MFPConfig mfpConfig, AppConfig appConfig, int appNum)
        {
            // Three icons are set in order from PanelIcons beside the executable: the background
            // logo, then the email and scan-to-web common icons. The first exception skips the
            // rest and is only logged.
            try
            {
                LogHelper.Info("设置扫描图标");
                SetApplicationLogoIconRequest request = new SetApplicationLogoIconRequest();
                request.ApplicationID = appConfig.ID;
                request.ApplicationNo = appNum;
                request.IconType = IconType.BackGround;//0为前景色，1为背景
                // A configured client certificate is attached to the request; request2 gets it
                // below and keeps it when reused for the third icon.
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                string scanLogoPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "scanlogo.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, request, scanLogoPath);


                SetCommonIconRequest request2 = new SetCommonIconRequest();
                request2.ApplicationID = appConfig.ID;
                request2.ApplicationNo = appNum;
                request2.IconType = IconType.CommonIcon;//2为普通图标 ，1为背景
                request2.CommonIcon.AutoNumbering = true;
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    request2.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                string emailIconPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "email.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, request2, emailIconPath);


                // request2 is reused for the third icon: only the file path changes, and the
                // certificate set above carries over.
                request2.ApplicationID = appConfig.ID;
                request2.ApplicationNo = appNum;
                request2.IconType = IconType.CommonIcon;//2为普通图标 ，1为背景
                request2.CommonIcon.AutoNumbering = true;
                string fileIconPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + Path.DirectorySeparatorChar + "scanToWeb.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, request2, fileIconPath);
            }
            catch (Exception e)
            {
                LogHelper.Error("SetAppIcon", e);
            }
        }

        /// <summary>
        /// 删除扫描
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public static bool DeleteScan(MFPConfig mfpConfig, AppConfig appConfig, out string errorInfo)
        {
            // New firmware uses app 4.8 and setup 4.7; otherwise the app version comes from the
            // scan function and the setup version from the setup function. Each call appends to
            // appConfig's version lists.
            LogHelper.Info("删除扫描开始...");
            // Exceptions from this query are not caught in this method and reach the caller; the
            // later checks report through errorInfo instead.
            mfpConfig.QueryMFP();

            // For example, authentication 4.9 or 5.0 selects app 4.8 and setup 4.7, while 4.8
            // itself falls to the else branch.
            if ((mfpConfig.FunctionVersion.Authentication.Major == 4 && mfpConfig.FunctionVersion.Authentication.Minor > 8) || mfpConfig.FunctionVersion.Authentication.Major == 5)
            {
                mfpConfig.OpenAPIVersionMajor = 4;
                mfpConfig.OpenAPIVersionMinor = 8;
                appConfig.AppFunctionVersion.List.Add(4.8m);
                appConfig.AppFunctionVersion.Highest = 4.8m;
                appConfig.SetupFunctionVersion.List.Add(4.7m);
                appConfig.SetupFunctionVersion.Highest = 4.7m;
            }
            else
            {
                mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Scan.Major;
                mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Scan.Minor;
                appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Scan.Highest);
                appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Scan.Highest;
                appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
            }

            errorInfo = "";

            // In the new-firmware case, 4.8 must be in the device's authentication list and 4.7 in
            // its setup list, or nothing is deleted.
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) ||
                !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "（errinfo）选择的open api版本不支持！";
                return false;
            }
           

            // As with installing, deletion is refused when the device reports SSL off.
            if (!mfpConfig.SSL)
            {
                errorInfo = "（errinfo）没有开启SSL！";
                return false;
            }

            // This method makes no AdminLogin or AdminLogout call around the deletion; the
            // password goes to each DeleteApplication call.
            try
            {
                DeleteAnyScanApps(mfpConfig, appConfig);
            }
            catch (Exception e)
            {
                errorInfo = "（errinfo）删除扫描认证失败！异常信息：" + e.Message;
                return false;
            }
            // true means the delete pass finished without an exception, whether or not a matching
            // app existed.
            return true;
        }

        /// <summary>
        /// 删除扫描应用程序
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        private static void DeleteAnyScanApps(MFPConfig mfpConfig, AppConfig appConfig)
        {
            //先获得应用程序列表
            try
            {
                // Exceptions from listing or deleting are passed on, so callers report the
                // failure instead of going on.
                ApplicationInfoCollection appList = MfpCommon.GetApplicationList(mfpConfig.Address, appConfig);
                if (appList.Count >= 0)
                {
                    foreach (ApplicationInfo info in appList)
                    {
                        // Apps are matched by name only, so every app named appConfig.Name is
                        // removed, whatever its ID; with no match, nothing is deleted.
                        if (info.Name == appConfig.Name)
                        {
                            string errorInfo = string.Empty;
                            // Each deletion uses the app's number on the device; only an exception
                            // from it ends the loop and reaches the caller.
                            MfpCommon.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, info.No, out errorInfo);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
