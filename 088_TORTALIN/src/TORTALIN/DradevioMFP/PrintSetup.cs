/*
 * Installs a card-authenticated pull-print application on an MFP through the OpenAPI SDK facade,
 * and removes earlier copies of it. ExtSetApplicationPrint queries the device and picks an OpenAPI
 * version, either derived from the device or taken from the caller. It checks that version and
 * SSL, deletes same-named applications, builds the application description and logs in as
 * administrator. It then sends the description with any license key read from a file, uploads
 * panel icons and logs out. DeletePrint repeats the automatic version choice and the checks, then
 * only deletes. Both public methods append to the AppConfig version lists on every call, and the
 * install path writes the shared static login flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Imaging;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

using GalbeNex.Business.DTO;
using GARVAREN.Entity;
using ThoughtWorks.QRCode.Codec;


namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// PrintSetup
    /// </summary>
    public class PrintSetup
    {
        /// <summary>
        /// 打印是否登录
        /// </summary>
        private static bool m_Islogin = false;

        /// <summary>
        /// 设置打印到指定的MFP
        /// </summary>
        public static int ExtSetApplicationPrint(MFPConfig mfpConfig, AppConfig appConfig, AppSettings appSettings, string openApiVersion, out string errorInfo)
        {
            // Stays 0 unless SetApplication returns, so any failure before sending reports 0 to
            // the caller.
            int appNum = 0;

            LogHelper.WriteInfo("设置打印身份认证程序开始.....");
            
            //获取MFP版本信息
            mfpConfig.QueryMFP();

            PullPrintApplicationInfo app = new PullPrintApplicationInfo();

            // A null or empty version string means the versions are derived from what QueryMFP
            // reported.
            if (String.IsNullOrEmpty(openApiVersion))
            {

                // Authentication 4.9 and above, or any 5.x, is pinned to app version 4.8 and setup
                // version 4.7; for example, authentication 4.9 gives OpenAPI 4.8. Authentication
                // 4.8 or lower falls to the else branch.
                if ((mfpConfig.FunctionVersion.Authentication.Major == 4 && mfpConfig.FunctionVersion.Authentication.Minor > 8)
                    || mfpConfig.FunctionVersion.Authentication.Major == 5)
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
                    // Otherwise the device's pull-print version supplies the OpenAPI major and
                    // minor and the app version, and the device's highest setup version is used
                    // for setup.
                    mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.PullPrint.Major;
                    mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.PullPrint.Minor;
                    appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.PullPrint.Highest);
                    appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.PullPrint.Highest;
                    appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                    appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                }
            }
            else
            {
                // A caller value such as "4.7" is split into major 4 and minor 7, and is also
                // parsed whole as 4.7 for both app and setup. It must contain a dot, because
                // ver[1] is read outside any try.
                string[] ver = openApiVersion.Split(new char[] { '.' });
                mfpConfig.OpenAPIVersionMajor = Convert.ToInt32(ver[0]);
                mfpConfig.OpenAPIVersionMinor = Convert.ToInt32(ver[1]);
                appConfig.AppFunctionVersion.List.Add(Convert.ToDouble(openApiVersion));
                appConfig.AppFunctionVersion.Highest = Convert.ToDouble(openApiVersion);
                appConfig.SetupFunctionVersion.List.Add(Convert.ToDouble(openApiVersion));
                appConfig.SetupFunctionVersion.Highest = Convert.ToDouble(openApiVersion);
            }

            errorInfo = "";
            // The chosen app version must appear among the device's authentication versions, and
            // the setup version among its setup versions. Otherwise 0 is returned before anything
            // is deleted or installed.
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest)
                || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "（errinfo）选择的open api版本不支持。 ";
                return 0;
            }
            // SSL must be enabled on the device. This is checked before deletion, so a device
            // without SSL keeps its existing applications.
            if (!mfpConfig.SSL)
            {
                errorInfo = "（errinfo）没有开启SSL！ ";
                return 0;
            }

            // Same-named applications are removed first, so the new registration does not sit
            // beside an old one. A failure here returns 0 before login.
            try
            {
                //先删除其它身份认证程序
                DeleteAnyScanApps(mfpConfig, appConfig);
            }
            catch (Exception ex1)
            {
                errorInfo = "（errinfo）删除打印应用失败！异常信息：" + ex1.Message;
                return 0;
            }


            app.ID = appConfig.ID;
            app.Name = appConfig.Name;
            //mfp的ip地址转换成对应的字符串
            string[] nodestr = mfpConfig.Address.Split(new char[] { '.' });
            string nodeReplace = "";
            foreach (string z in nodestr)
            {
                nodeReplace += string.Format("{0:D3}", int.Parse(z));
            }
            app.MfpNode = nodeReplace;
            app.PrimaryServer.Address = appConfig.PrimaryServerAddress;
            app.PrimaryServer.PortNo = appConfig.PrimaryServerPort;
            // Both servers take their SSL flag from appConfig, not from the device, and both get a
            // timeout of 10.
            app.PrimaryServer.Ssl = appConfig.SSL;
            app.PrimaryServer.TimeOut = 10;
            app.SecondaryServer.Address = appConfig.SecondaryServerAddress;
            app.SecondaryServer.PortNo = appConfig.SecondaryServerPort;
            app.SecondaryServer.Ssl = appConfig.SSL;
            app.SecondaryServer.TimeOut = 10;
            app.JobNotifyServer = app.PrimaryServer;
            app.EnableSingleSignOn = true;
            app.AppNode = "ABCD13";
            app.AuthenticationType = ApplicationAuthenticationType.Card;
            app.EnableJobNotify = true;
            app.WithRelayServerAuthentication = true;
            app.FunctionVersion.ApplicationType = ApplicationType.USER_DEFINED;
            app.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            app.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            app.ApplicationProxy.UseProxy = false;

            // Major and minor are joined as text and parsed, so 4.8 gives 48, which passes, while
            // 3.4 gives 34, which skips the license requirement.
            if (int.Parse(Convert.ToString(app.FunctionVersion.Major) + Convert.ToString(app.FunctionVersion.Minor)) >= 35)
            {
                // From that version on, a license file must exist. This is checked before login,
                // so nothing is sent without it.
                if (!File.Exists(appConfig.SLKFile))
                {
                    errorInfo = "（errinfo）open api大于3.5后 必须选择授权信息，没有授权信息，请选择授权信息。";
                    return 0;
                }
            }

            try
            {
                //登陆打印机
                m_Islogin = Common.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig);
                if (!m_Islogin)
                {
                    errorInfo = "（errinfo）登录打印机失败！";
                    return 0;
                }

                // Stays empty when no license file exists, which the earlier check allows only
                // below version 3.5.
                string sendKeys = "";
                if (File.Exists(appConfig.SLKFile))
                {
                    byte[] bytes;
                    using (FileStream stream = new FileStream(appConfig.SLKFile, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(stream))
                        {
                            try
                            {
                                // The whole file is read in one call into a buffer sized to its
                                // length. A read error returns 0, and the outer finally still logs
                                // out.
                                bytes = new byte[stream.Length];
                                reader.Read(bytes, 0, bytes.Length);
                            }
                            catch (Exception ex1)
                            {
                                errorInfo = "（errinfo）授权信息有问题！异常信息：" + ex1.Message;
                                return 0;
                            }
                            finally
                            {
                                stream.Close();
                                reader.Close();
                            }
                            // The bytes become uppercase hex with the dashes removed, so bytes
                            // 0x0A and 0xFF give "0AFF".
                            sendKeys = BitConverter.ToString(bytes).Replace("-", "");//-换空
                        }
                    }
                }

                //发送打印程序
                appNum = Common.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, app, sendKeys, true, out errorInfo);
                // Icons are set only after SetApplication, using the application number it
                // returned. Icon failures are logged inside SetAppIcon and change neither appNum
                // nor the errorInfo that SetApplication filled.
                SetAppIcon(mfpConfig, appConfig, appNum);

                return appNum;
            }
            catch (Exception ex)
            {
                // Returns whatever appNum holds, which is 0 when the failure happened before
                // SetApplication returned.
                errorInfo = "（errinfo）不能MFP设置请检查设置。" + Environment.NewLine + "异常信息：" + ex.Message;
                return appNum;
            }
            finally
            {
                //注销
                Common.AdminLogout(mfpConfig.Address, appConfig);
            }
        }

        /// <summary>
        /// 设置打印图标
        /// </summary>
        private static void SetAppIcon(MFPConfig mfpConfig, AppConfig appConfig, int appNum)
        {
            // Uploads the application logo from PanelIcons/copy.pnl, then five content icons (doc,
            // xls, ppt, txt, other) from files under the application base directory. The first
            // exception is logged and skips the remaining uploads, and the caller is not told.
            try
            {
                LogHelper.WriteInfo("设置打印图标");
                SetApplicationLogoIconRequest appIcon = new SetApplicationLogoIconRequest();
                appIcon.ApplicationID = appConfig.ID;
                appIcon.ApplicationNo = appNum;
                appIcon.IconType = IconType.Application;
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    appIcon.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                // The path is built by plain concatenation, so it relies on BaseDirectory ending
                // with a separator.
                String AppPath = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + System.IO.Path.DirectorySeparatorChar + "copy.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, appIcon, AppPath);

                // One request object is reused for all five content icons, and only IconNo and the
                // file path change. The certificate set for doc and again for ppt stays on the
                // object, so the xls, txt and other uploads carry it as well.
                SetCommonIconRequest appCommonIcon = new SetCommonIconRequest();
                appCommonIcon.ApplicationID = appConfig.ID;
                appCommonIcon.ApplicationNo = appNum;
                appCommonIcon.IconType = IconType.Content;
                appCommonIcon.CommonIcon.AutoNumbering = false;
                // GetHashCode on an enum value gives its underlying integer, which is used here as
                // the icon number for the file type.
                appCommonIcon.CommonIcon.IconNo = PrinIcon.PrinFileTypeIcon.Doc.GetHashCode();
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    appCommonIcon.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                String Content1 = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + System.IO.Path.DirectorySeparatorChar + "doc.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, appCommonIcon, Content1);

                appCommonIcon.ApplicationID = appConfig.ID;
                appCommonIcon.ApplicationNo = appNum;
                appCommonIcon.IconType = IconType.Content;
                appCommonIcon.CommonIcon.AutoNumbering = false;
                appCommonIcon.CommonIcon.IconNo = PrinIcon.PrinFileTypeIcon.Xls.GetHashCode();
                String Content2 = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + System.IO.Path.DirectorySeparatorChar + "xls.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, appCommonIcon, Content2);

                appCommonIcon.ApplicationID = appConfig.ID;
                appCommonIcon.ApplicationNo = appNum;
                appCommonIcon.IconType = IconType.Content;
                appCommonIcon.CommonIcon.AutoNumbering = false;
                appCommonIcon.CommonIcon.IconNo = PrinIcon.PrinFileTypeIcon.Ppt.GetHashCode();
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    appCommonIcon.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                String Content3 = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + System.IO.Path.DirectorySeparatorChar + "ppt.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, appCommonIcon, Content3);

                appCommonIcon.ApplicationID = appConfig.ID;
                appCommonIcon.ApplicationNo = appNum;
                appCommonIcon.IconType = IconType.Content;
                appCommonIcon.CommonIcon.AutoNumbering = false;
                appCommonIcon.CommonIcon.IconNo = PrinIcon.PrinFileTypeIcon.Txt.GetHashCode();
                String Content4 = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + System.IO.Path.DirectorySeparatorChar + "txt.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, appCommonIcon, Content4);

                appCommonIcon.ApplicationID = appConfig.ID;
                appCommonIcon.ApplicationNo = appNum;
                appCommonIcon.IconType = IconType.Content;
                appCommonIcon.CommonIcon.AutoNumbering = false;
                appCommonIcon.CommonIcon.IconNo = PrinIcon.PrinFileTypeIcon.Other.GetHashCode();
                String Content5 = AppDomain.CurrentDomain.BaseDirectory + "PanelIcons" + System.IO.Path.DirectorySeparatorChar + "other.pnl";
                Common.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, appCommonIcon, Content5);
            }
            catch (Exception ex1)
            {
                LogHelper.WriteException("SetAppIcon", ex1);
                return;
            }
        }


        /// <summary>
        /// 删除身份认证的打印任务
        /// </summary>
        public static bool DeletePrint(MFPConfig mfpConfig, AppConfig appConfig, out string errorInfo)
        {
            // Uses the same automatic version choice as ExtSetApplicationPrint, with no caller
            // override, because the version checks below need AppConfig filled.
            LogHelper.WriteInfo("删除打印开始...");

            //获取MFP版本信息
            mfpConfig.QueryMFP();
            if ((mfpConfig.FunctionVersion.Authentication.Major == 4 && mfpConfig.FunctionVersion.Authentication.Minor > 8)
                    || mfpConfig.FunctionVersion.Authentication.Major == 5)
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
                mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.PullPrint.Major;
                mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.PullPrint.Minor;
                appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.PullPrint.Highest);
                appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.PullPrint.Highest;
                appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
            }


            // Unlike installation, a deletion failure here is only logged and returns false, while
            // errorInfo stays empty.
            errorInfo = "";
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest)
                || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "（errinfo）选择的open api版本不支持！";
                return false;
            }
            // SSL is required for removal too, so a device without SSL keeps its applications and
            // the method returns false.
            if (!mfpConfig.SSL)
            {
                errorInfo = "（errinfo）没有开启SSL！";
                return false;
            }

            try
            {
                DeleteAnyScanApps(mfpConfig, appConfig);
            }
            catch (Exception ex1)
            {
                LogHelper.WriteInfo("（errinfo）删除打印应用失败！异常信息：" + ex1.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除身份认证的打印应用
        /// </summary>
        private static void DeleteAnyScanApps(MFPConfig mfpConfig, AppConfig appConfig)
        {
            try
            {
                // The list is fetched once. Matches are then deleted while iterating over that
                // fetched collection.
                ApplicationInfoCollection applications = Common.GetApplicationList(mfpConfig.Address, appConfig);
                if (applications.Count >= 0)
                {
                    // Every application with the configured name is deleted, not only the first.
                    // An exception while listing or deleting stops the loop and is passed to the caller,
                    // leaving later matches in place.
                    foreach (ApplicationInfo app in applications)
                    {
                        string error;
                        // Matching is by exact, case-sensitive name only. The error text from each
                        // deletion is discarded, so a failed delete that does not throw goes
                        // unnoticed.
                        if (app.Name == appConfig.Name)
                        {
                            Common.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, app.No, out error);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, which leaves the callers to
                // decide how a failure is reported.
                throw;
            }
        }
    }

}
