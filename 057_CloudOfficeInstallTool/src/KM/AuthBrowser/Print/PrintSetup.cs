/*
 * Registers a pull-print application on a multifunction printer through the OpenAPI SDK facades,
 * and can also remove it. ExtSetApplicationPrint picks an OpenAPI version and writes it into both
 * the printer and application configs. It then checks that the printer supports that version and
 * has SSL on, and deletes any application with the same name through DeleteAnyScanApps. After that
 * it logs in as admin, hex-encodes an optional license file, registers the application, uploads
 * its panel icons with SetAppIcon and logs out. DeletePrint repeats the version and SSL checks
 * using the printer's own highest versions and then only deletes.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.AuthOpenApi;
using CloudOfficeInstallTool.KM.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace CloudOfficeInstallTool.KM.AuthBrowser.Print
{
/// <summary>
/// Holds the numbering used for the per-file-type common icons of the print application.
/// </summary>
public class PrinIcon
{
    /// <summary>
    /// SetAppIcon casts each value to CommonIcon.IconNo and pairs it with one .pnl file: Doc with
    /// doc.pnl, Xls with xls.pnl, Ppt with ppt.pnl, Txt with txt.pnl and Other with other.pnl.
    /// </summary>
    public enum PrinFileTypeIcon
    {
        //ICON              .doc           .xls           .ppt           .txt         其他
        Doc = 1, Xls = 2, Ppt = 3, Txt = 4, Other = 5,
    }
}
}

namespace CloudOfficeInstallTool.KM.AuthBrowser.Print
{
    public class PrintSetup
    {
        /// <summary>
        /// Result of the last AdminLogin; being static, it is shared by every caller and only
        /// ExtSetApplicationPrint writes it.
        /// </summary>
        private static bool m_Islogin = false;

        /// <summary>
        /// Returns the application number from SetApplication, or 0 when any check fails, and puts
        /// the reason in errorInfo; it also changes mfpConfig and appConfig, and each call appends
        /// to their version lists again.
        /// </summary>
        public static int ExtSetApplicationPrint(MFPConfig mfpConfig, AppConfig appConfig, string openApiVersion,out string errorInfo,string printerIp)
        {
            int appNum = 0;
            LogHelper.Info("设置打印身份认证程序开始.....");
            // With no version given, one is derived from the printer: if its highest
            // authentication version is at most 5.1, the printer's pull-print and setup versions
            // are used; otherwise app version 4.9 and setup version 5.1 are fixed.
            if (string.IsNullOrEmpty(openApiVersion))
            {
                if (mfpConfig.FunctionVersion.Authentication.Highest <= 5.1m)
                {
                    mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.PullPrint.Major;
                    mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.PullPrint.Minor;
                    appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.PullPrint.Highest);
                    appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.PullPrint.Highest;
                    appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                    appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                }
                else
                {
                    mfpConfig.OpenAPIVersionMajor = 4;
                    mfpConfig.OpenAPIVersionMinor = 9;
                    appConfig.AppFunctionVersion.List.Add(4.9m);
                    appConfig.AppFunctionVersion.Highest = 4.9m;
                    appConfig.SetupFunctionVersion.List.Add(5.1m);
                    appConfig.SetupFunctionVersion.Highest = 5.1m;
                }
            }
            else
            {
                // A caller version above the printer's highest pull-print version is lowered to
                // it, e.g. "5.3" against a highest of 5.1 becomes "5.1".
                if (Convert.ToDecimal(openApiVersion) > mfpConfig.FunctionVersion.PullPrint.Highest)
                    openApiVersion = mfpConfig.FunctionVersion.PullPrint.Highest.ToString();
                // The text before and after the dot becomes major and minor, e.g. "4.9" gives 4
                // and 9.
                string[] versionArray = openApiVersion.Split('.');
                mfpConfig.OpenAPIVersionMajor = Convert.ToInt32(versionArray[0]);
                mfpConfig.OpenAPIVersionMinor = Convert.ToInt32(versionArray[1]);
                appConfig.AppFunctionVersion.List.Add(Convert.ToDecimal(openApiVersion));
                appConfig.AppFunctionVersion.Highest = Convert.ToDecimal(openApiVersion);
                // In this branch the setup version is set to the same number as the application
                // version.
                appConfig.SetupFunctionVersion.List.Add(Convert.ToDecimal(openApiVersion));
                appConfig.SetupFunctionVersion.Highest = Convert.ToDecimal(openApiVersion);
            }
            LogHelper.Info(string.Format("AppFunction PullPrint Version Highest:{0}  SetupFunctionVersion Highest:{1}", appConfig.AppFunctionVersion.Highest, appConfig.SetupFunctionVersion.Highest));
            errorInfo = "";
            // Both chosen versions must appear in the printer's supported lists; otherwise the
            // method returns 0 before anything on the device is touched.
            if (!mfpConfig.FunctionVersion.PullPrint.List.Contains(appConfig.AppFunctionVersion.Highest) || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "错误;选择的open api版本不支持。 ";
                return 0;
            }
            if (!mfpConfig.SSL)
            {
                errorInfo = "错误;没有开启SSL！ ";
                return 0;
            }
            try
            {
                // Same-named applications are removed before registering, so running this again
                // replaces the application instead of adding a second one; a failure here aborts
                // with 0.
                DeleteAnyScanApps(mfpConfig, appConfig);
            }
            catch (Exception e)
            {
                errorInfo = "（errinfo）删除打印应用失败！异常信息：" + e.Message;
                return 0;
            }

            PullPrintApplicationInfo pullPrintApp = new PullPrintApplicationInfo();
            pullPrintApp.ID = appConfig.ID;
            pullPrintApp.Name = appConfig.Name;
            pullPrintApp.MfpNode = MfpAppSet.GetMfpNode(printerIp);
            pullPrintApp.PrimaryServer.Address = appConfig.PrimaryServerAddress;
            pullPrintApp.PrimaryServer.PortNo = appConfig.PrimaryServerPort;
            pullPrintApp.PrimaryServer.Ssl = appConfig.SSL;
            pullPrintApp.SecondaryServer.Address = appConfig.SecondaryServerAddress;
            pullPrintApp.SecondaryServer.PortNo = appConfig.SecondaryServerPort;
            pullPrintApp.SecondaryServer.Ssl = appConfig.SSL;
            // The job-notify server reuses the primary server's settings rather than separate
            // ones.
            pullPrintApp.JobNotifyServer = pullPrintApp.PrimaryServer;
            pullPrintApp.EnableSingleSignOn = true;
            pullPrintApp.AppNode = "ABCD14";
            pullPrintApp.AuthenticationType = ApplicationAuthenticationType.UserName;
            pullPrintApp.EnableJobNotify = true;
            pullPrintApp.WithRelayServerAuthentication = true;
            pullPrintApp.FunctionVersion.ApplicationType = ApplicationType.PullPrint;
            pullPrintApp.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            pullPrintApp.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            pullPrintApp.ApplicationProxy.UseProxy = false;

            // Major and minor digits are joined and parsed as one number, e.g. 3 and 5 give 35 and
            // 4 and 9 give 49; from 35 upward an existing license file is required.
            if (int.Parse(Convert.ToString(pullPrintApp.FunctionVersion.Major) + Convert.ToString(pullPrintApp.FunctionVersion.Minor)) >= 35
                && !File.Exists(appConfig.SLKFile))
            {
                errorInfo = "（errinfo）open api大于3.5后 必须选择授权信息，没有授权信息，请选择授权信息。";
                return 0;
            }

            try
            {
                // The admin session opened here is closed by the finally block below on every
                // path, including a failed login and the early returns inside this try.
                m_Islogin = MfpCommon.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig);
                LogHelper.InfoFormat("Address:{0}  appConfig:{1}", mfpConfig.Address, JsonConvert.SerializeObject(appConfig));
                if (!m_Islogin)
                {
                    errorInfo = "登录打印机失败";
                    return 0;
                }
                // Stays empty when there is no license file, which the check above allows only for
                // versions below the 35 threshold.
                string slkStr = "";
                if (File.Exists(appConfig.SLKFile))
                {
                    byte[] buffer;
                    using (FileStream fs = new FileStream(appConfig.SLKFile, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(fs))
                        {
                            try
                            {
                                // The whole file is read in one Read call into a buffer sized to
                                // the stream length.
                                buffer = new byte[fs.Length];
                                reader.Read(buffer, 0, buffer.Length);
                            }
                            catch (Exception e)
                            {
                                // Returning here still runs both the inner finally and the outer
                                // finally that logs out.
                                errorInfo = "（errinfo）授权信息有问题！异常信息：" + e.Message;
                                return 0;
                            }
                            finally
                            {
                                fs.Close();
                                reader.Close();
                            }
                        }

                    }
                    // Bytes become uppercase hex without separators, e.g. 0x0A, 0xFF gives "0AFF".
                    slkStr = BitConverter.ToString(buffer).Replace("-", "");
                }
                // SetApplication's own errorInfo replaces the empty value set earlier, and its
                // return value is what this method returns.
                appNum = MfpCommon.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, pullPrintApp, slkStr, true, out errorInfo);

                // Icon failures are only logged inside SetAppIcon and do not change appNum or
                // errorInfo.
                SetAppIcon(mfpConfig, appConfig, appNum);
            }
            catch (Exception e)
            {
                // appNum keeps whatever it held when the exception arose: 0 if registration threw,
                // the registered number if a later step threw.
                errorInfo = "（errinfo）不能MFP设置请检查设置。" + Environment.NewLine + "异常信息：" + e.Message;
            }
            finally
            {
                MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
            }
            return appNum;
        }

        /// <summary>
        /// Uploads the application logo from copy.pnl, then five common icons numbered by
        /// PrinFileTypeIcon, all from the ApiPanelIcons folder under the application base
        /// directory; the first exception stops the remaining uploads and is only logged.
        /// </summary>
        private static void SetAppIcon(MFPConfig mfpConfig, AppConfig appConfig, int appNum)
        {
            try
            {
                LogHelper.Info("设置打印图标 appNum:"+appNum.ToString());
                SetApplicationLogoIconRequest setApplicationLogoIconRequest = new SetApplicationLogoIconRequest();
                setApplicationLogoIconRequest.ApplicationID = appConfig.ID;
                setApplicationLogoIconRequest.ApplicationNo = appNum;
                setApplicationLogoIconRequest.IconType = IconType.Application;
                // The client certificate is attached only when a path is configured.
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    setApplicationLogoIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                // For a base directory ending in a separator this is that directory plus
                // ApiPanelIcons/copy.pnl.
                string icoPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "copy.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationLogoIconRequest, icoPath);

               //OTHERICON
                SetCommonIconRequest setApplicationCommonIconRequest = new SetCommonIconRequest();
                // One request object is reused for all five common icons; each step reassigns its
                // fields, and a certificate set in the doc or ppt step stays on the object for the
                // xls, txt and other uploads too.
                setApplicationCommonIconRequest.ApplicationID = appConfig.ID;
                setApplicationCommonIconRequest.ApplicationNo = appNum;
                setApplicationCommonIconRequest.IconType = IconType.Common;
                setApplicationCommonIconRequest.CommonIcon.AutoNumbering = false;

                //DOC_ICON
                setApplicationCommonIconRequest.CommonIcon.IconNo = (int)PrinIcon.PrinFileTypeIcon.Doc;
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    setApplicationCommonIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                icoPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "doc.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationCommonIconRequest, icoPath);

                //xls_ICON
                setApplicationCommonIconRequest.ApplicationID = appConfig.ID;
                setApplicationCommonIconRequest.ApplicationNo = appNum;
                setApplicationCommonIconRequest.IconType = IconType.Common;
                setApplicationCommonIconRequest.CommonIcon.AutoNumbering = false;
                setApplicationCommonIconRequest.CommonIcon.IconNo = (int)PrinIcon.PrinFileTypeIcon.Xls;
                icoPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "xls.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationCommonIconRequest, icoPath);

                //ppt_ICON
                setApplicationCommonIconRequest.ApplicationID = appConfig.ID;
                setApplicationCommonIconRequest.ApplicationNo = appNum;
                setApplicationCommonIconRequest.IconType = IconType.Common;
                setApplicationCommonIconRequest.CommonIcon.AutoNumbering = false;
                setApplicationCommonIconRequest.CommonIcon.IconNo = (int)PrinIcon.PrinFileTypeIcon.Ppt;
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    setApplicationCommonIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                icoPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "ppt.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationCommonIconRequest, icoPath);

                //txt_ICON
                setApplicationCommonIconRequest.ApplicationID = appConfig.ID;
                setApplicationCommonIconRequest.ApplicationNo = appNum;
                setApplicationCommonIconRequest.IconType = IconType.Common;
                setApplicationCommonIconRequest.CommonIcon.AutoNumbering = false;
                setApplicationCommonIconRequest.CommonIcon.IconNo = (int)PrinIcon.PrinFileTypeIcon.Txt;
                icoPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "txt.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationCommonIconRequest, icoPath);

                //other_ICON
                setApplicationCommonIconRequest.ApplicationID = appConfig.ID;
                setApplicationCommonIconRequest.ApplicationNo = appNum;
                setApplicationCommonIconRequest.IconType = IconType.Common;
                setApplicationCommonIconRequest.CommonIcon.AutoNumbering = false;
                setApplicationCommonIconRequest.CommonIcon.IconNo = (int)PrinIcon.PrinFileTypeIcon.Other;
                icoPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "other.pnl";
                MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setApplicationCommonIconRequest, icoPath);

            }
            catch (Exception e)
            {
                LogHelper.Error("SetAppIcon", e);
            }
        }

        /// <summary>
        /// Always uses the printer's highest pull-print and setup versions, with no caller choice;
        /// it returns false with errorInfo on a failed check, but a failed deletion is only logged
        /// and leaves errorInfo empty.
        /// </summary>
        public static bool DeletePrint(MFPConfig mfpConfig, AppConfig appConfig,out string errorInfo)
        {
            mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.PullPrint.Major;
            mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.PullPrint.Minor;
            appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.PullPrint.Highest);
            appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.PullPrint.Highest;
            appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
            appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
            LogHelper.Info(string.Format("AppFunctionVersion Highest:{0}  SetupFunctionVersion Highest:{1}", appConfig.AppFunctionVersion.Highest, appConfig.SetupFunctionVersion.Highest));
            errorInfo = "";
            if (!mfpConfig.FunctionVersion.PullPrint.List.Contains(appConfig.AppFunctionVersion.Highest) || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "（errinfo）选择的open api版本不支持！";
                return false;
            }
            if (!mfpConfig.SSL)
            {
                errorInfo = "（errinfo）没有开启SSL！";
                return false;
            }
            try
            {
                DeleteAnyScanApps(mfpConfig, appConfig);
            }
            catch (Exception e)
            {
                LogHelper.Info("（errinfo）删除打印应用失败！异常信息：" + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除打印应用
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        private static void DeleteAnyScanApps(MFPConfig mfpConfig, AppConfig appConfig)
        {
            //删除打印
            try
            {
                // Every installed application whose Name equals appConfig.Name is deleted, so
                // duplicates with that name are all removed.
                ApplicationInfoCollection applicationInfos = MfpCommon.GetApplicationList(mfpConfig.Address, appConfig);
                if (applicationInfos.Count >= 0)
                {
                    foreach (ApplicationInfo appInfo in applicationInfos)
                    {
                        if (appInfo.Name == appConfig.Name)
                        {
                            string errorInfo;
                            // Each delete's error text goes to a local variable and is discarded;
                            // only exceptions reach the caller.
                            MfpCommon.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, appInfo.No, out errorInfo);
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack, and both callers catch it and turn it into
                // their own failure result.
                throw;
            }
        }
    }

}
