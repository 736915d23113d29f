/*
 * Installs and removes IWS application packages on a device reached by IP address, pairing each
 * device step with a license-server step. Load unpacks a .iws tar archive into a scratch folder
 * and reads its .appinfo XML into an IwsApplication, and both Install overloads and Uninstall use
 * that record to find and act on the app. For every installed app with the same name, the flow
 * asks the device for uninstall info, has LmsClient release the used license for a delete code,
 * and uninstalls with that code. Installing then trades a device request code for a license code
 * and calls InstallApp, restoring boot and background settings only on success. The remote-path
 * overloads first fetch each package with HttpDownloadFile into a temp folder, and every public
 * method sets the static InstallClient license URL and timeout before building its LmsClient.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.CoreLib.Lms;
using DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg;
using DRADEVIO.CoreLib.Mfp;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct;
using DradeVio.IwsTools.Installs;
using DradeVio.IwsTools.OpenApis;
using System;
using System.IO;
using System.Xml;

namespace CloudOfficeInstallTool.KM.Iws
{
    /// <summary>
    /// Every member is static, and each call builds its own device and license clients, so calls
    /// share only the static InstallClient settings and the folders under the application base
    /// directory.
    /// </summary>
    public class KmIwsManagent
    {

        /// <summary>
        /// iws删除
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="passwrod"></param>
        /// <param name="deviceConfigInfoDto"></param>
        /// <returns></returns>
        public static bool Uninstall(String ip, String passwrod, DeviceConfigInfoDto deviceConfigInfoDto)
        {
            // Stays false unless the final reboot reports success; removing packages alone never
            // makes this true.
            bool result = false;
            // Starts empty so the finally block is a no-op when nothing was downloaded, since
            // File.Exists returns false for an empty path.
            string saveFilePath = "";
            try
            {
                // Each entry is a URL to a .iws package; with an empty list no package is touched
                // and the method goes straight to the reboot.
                foreach (string iwspath in deviceConfigInfoDto.iwsPath)
                {


                    LogHelper.Info("IWS 开始卸载");
                string path = AppDomain.CurrentDomain.BaseDirectory + "temp";
                    //判断文件夹是否存在
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                // A fresh GUID per download keeps successive packages in the shared temp folder
                // from overwriting each other.
                saveFilePath = path + "/" + Guid.NewGuid().ToString() + ".iws";
                LogHelper.Info("下载iws");
                HttpDownloadFile(iwspath, saveFilePath);
                if (string.IsNullOrEmpty(saveFilePath) || !System.IO.File.Exists(saveFilePath))
                {
                    throw new Exception("文件路径不存在" + saveFilePath);
                }
                LogHelper.Info("下载iws完成");
                // The package is only read here for its name, kiosk flag and application type; it
                // is never installed.
                var obj = Load(saveFilePath);
                LogHelper.Info("IWS开始卸载:" + obj.Name);
                // The OpenApi user name and password come from an MfpInfo built for the same IP
                // and admin password, then are copied onto the client.
                MfpInfo mfpInfo = new MfpInfo(ip);
                mfpInfo.AdminPassword = passwrod;
                MfpClient client = new MfpClient(ip);
                client.AdminPassword = mfpInfo.AdminPassword;
                client.OpenApiUserName = mfpInfo.OpenApiUserName;
                client.OpenApiPassword = mfpInfo.OpenApiPassword;
                client.ClearCache();

                // Clears the boot application and the background slot before removal, so the
                // device no longer names this package in either role.
                if (obj.AutoKiosk)
                {
                    client.BootApplicationName = null;
                }
                if (obj.ApplicationType == IwsApplicationType.Background)
                {
                    client.SetIwsAppBackground(null);
                }

                // Timeouts are in milliseconds, so the app list gets 2 minutes.
                IwsGetAppListResponse iwsGetAppListResponse = client.GetIwsAppList(120000);
                // LmsUrl and LMSTimeout are static, so these assignments affect every other user
                // of InstallClient in the process, and the LmsClient is built from them plus the
                // static Proxy.
                DradeVio.IwsTools.Installs.InstallClient.LmsUrl = new Uri("https://lms-enabler.dradevio.com/IWS/IwsSoap.asmx");

                DradeVio.IwsTools.Installs.InstallClient.LMSTimeout = 60000;
                LmsClient LmsClient = new LmsClient(DradeVio.IwsTools.Installs.InstallClient.LmsUrl.AbsoluteUri, DradeVio.IwsTools.Installs.InstallClient.Proxy, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout, false);
                foreach (var temp in iwsGetAppListResponse.AppList)
                {
                    // Matching is by name, not by ID or version, so every installed app with that
                    // name is removed.
                    if (temp.Name == obj.Name)
                    {
                        LogHelper.Info("删除IWS:" + temp.Name);
                        // Uninstall info gets 600000 ms (10 minutes). Its delete request code,
                        // serial number and MAC address go to the license server, whose delete
                        // code authorizes UninstallApp. A Failed result throws, which stops the
                        // remaining packages and skips the reboot.
                        IwsGetUninstallInfoResponse iwsGetUninstallInfoResponse = client.GetUninstallInfo(temp.AppID, 600000);
                        LmsDeleteUsedLicenseCodeResponse lmsDeleteUsedLicenseCodeResponse = LmsClient.DeleteUsedLicenseCode(temp.AppID, iwsGetUninstallInfoResponse.DeleteRequestCode, iwsGetUninstallInfoResponse.SerialNo, iwsGetUninstallInfoResponse.MacAddress, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout);
                        IwsUninstallAppResponse uninstallRes = client.UninstallApp(temp.AppID, lmsDeleteUsedLicenseCodeResponse.DeleteCode, 60000);
                        if (uninstallRes.Result.ResultInfo == IwsResultInfo.Failed)
                        {
                            throw new System.ApplicationException("删除错误,错误描述:" + GetErrInfo(uninstallRes.Result.ErrorDetails));
                        }
                        LogHelper.Info("删除IWS:" + temp.Name + "完毕");
                    }
                }
                }

                // A single reboot follows all packages, using a new client that only has the admin
                // password set.
                MfpClient Mfp = new MfpClient(ip);
                Mfp.AdminPassword = passwrod;
                Mfp.ClearCache();
                if (Mfp.Reboot())
                {
                    LogHelper.Info("重启打印机成功");
                    result = true;
                }
            }
            catch (Exception E)
            {
                System.Console.WriteLine(E);
                // Every failure, including download, parsing and device errors, is rethrown as an
                // ApplicationException with the original kept as the inner exception.
                throw new ApplicationException("IWS安装异常:" + E.Message, E);
            }
            finally
            {
                // Cleanup errors are swallowed so they cannot replace the exception or the return
                // value already in flight.
                try
                {
                    if (System.IO.File.Exists(saveFilePath))
                    {
                        System.IO.File.Delete(saveFilePath);
                    }
                }
                catch
                {
                }
            }

            return result;
        }
        /// <summary>
        /// iws安装
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="passwrod"></param>
        /// <param name="iwsPath"></param>
        /// <returns></returns>
        public static bool Install(String ip, String passwrod, String iwsPath)
        {
            bool result = false;

            // This overload takes a local file, so the path is checked before Load, which repeats
            // the check and also demands the .iws extension.
            if (string.IsNullOrEmpty(iwsPath) || !System.IO.File.Exists(iwsPath))
            {
                throw new Exception("文件路径不存在" + iwsPath);
            }
             var obj = Load(iwsPath);
            MfpInfo mfpInfo = new MfpInfo(ip);
            mfpInfo.AdminPassword = passwrod;
            MfpClient client = new MfpClient(ip);
            client.AdminPassword = mfpInfo.AdminPassword;
            client.OpenApiUserName = mfpInfo.OpenApiUserName;
            client.OpenApiPassword = mfpInfo.OpenApiPassword;
            client.ClearCache();

            if (obj.AutoKiosk)
            {
                client.BootApplicationName = null;
            }
            // Only background apps get the extra reboot here, and WaitReboot blocks until the
            // device is back, followed by a further 2-second pause before talking to it again.
            if (obj.ApplicationType == IwsApplicationType.Background)
            {
                client.SetIwsAppBackground(null);
                //强制重启 防止不然重复安装后台
                if (client.Reboot())
                {
                    client.WaitReboot();
                    System.Threading.Thread.Sleep(2 * 1000);
                }
            }




            IwsGetAppListResponse iwsGetAppListResponse = client.GetIwsAppList(120000);
            DradeVio.IwsTools.Installs.InstallClient.LmsUrl = new Uri("https://lms-enabler.dradevio.com/IWS/IwsSoap.asmx");

            DradeVio.IwsTools.Installs.InstallClient.LMSTimeout = 60000;
            LmsClient LmsClient = new LmsClient(DradeVio.IwsTools.Installs.InstallClient.LmsUrl.AbsoluteUri, DradeVio.IwsTools.Installs.InstallClient.Proxy, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout, false);
            // Same name-based removal as in Uninstall, so reinstalling a package first removes the
            // copy already on the device, whatever its version.
            foreach (var temp in iwsGetAppListResponse.AppList)
            {
                if (temp.Name == obj.Name)
                {
                    IwsGetUninstallInfoResponse iwsGetUninstallInfoResponse = client.GetUninstallInfo(temp.AppID, 600000);
                    LmsDeleteUsedLicenseCodeResponse lmsDeleteUsedLicenseCodeResponse = LmsClient.DeleteUsedLicenseCode(temp.AppID, iwsGetUninstallInfoResponse.DeleteRequestCode, iwsGetUninstallInfoResponse.SerialNo, iwsGetUninstallInfoResponse.MacAddress, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout);
                    IwsUninstallAppResponse uninstallRes = client.UninstallApp(temp.AppID, lmsDeleteUsedLicenseCodeResponse.DeleteCode, 60000);
                    if (uninstallRes.Result.ResultInfo == IwsResultInfo.Failed)
                    {
                        throw new System.ApplicationException("删除错误,错误描述:" + uninstallRes.Result.ErrorDetails.ToString());
                    }
                }
            }
           

            // The request code is tied to obj.ID, the AppID read from the package's .appinfo, and
            // gets a 60-second timeout.
            IwsGetRequestCodeResponse iwsGetRequestCodeResponse = client.GetRequestCode(obj.ID, 60000);


            // The license server turns the device's request code, serial number and MAC address
            // into the license code that InstallApp requires.
            LmsGetLicenseCodeResponse lmsGetLicenseCodeResponse = LmsClient.GetLicenseCode(obj.ID, "", iwsGetRequestCodeResponse.RequestCode, iwsGetRequestCodeResponse.SerialNo, iwsGetRequestCodeResponse.MacAddress, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout);

            IwsAppInfo iwsAppInfo = new IwsAppInfo();
            iwsAppInfo.AppID = obj.ID;
            iwsAppInfo.Name = obj.Name;
            iwsAppInfo.Version = obj.Version;
            // The type is carried over by its integer value, so IwsApplicationType and
            // IwsAppInfoAppType must keep the same numbers, and an AppType of 2 in .appinfo
            // becomes whichever IwsAppInfoAppType member has value 2.
            iwsAppInfo.AppType = (IwsAppInfoAppType)Enum.ToObject(typeof(IwsAppInfoAppType), (int)obj.ApplicationType);
            iwsAppInfo.VendorName = obj.VendorName;
            // Authorized is true only when Load found both signature files in the archive; IsTrial
            // is passed through as read.
            iwsAppInfo.Authorize = obj.Authorized ? IwsAppInfoAuthorize.Authorized : IwsAppInfoAuthorize.NotYetAuthorized;
            iwsAppInfo.Trial = obj.IsTrial ? IwsAppInfoTrial.Yes : IwsAppInfoTrial.No;

            // obj.FilePath is the .iws path given to this method, so the file must still exist at
            // this point.
            IwsInstallAppResponse installRes = client.InstallApp(lmsGetLicenseCodeResponse.LicenseCode, iwsAppInfo, obj.FilePath, 60000);

            // Boot and background settings cleared earlier are set again only on success; after a
            // failed install they stay cleared.
            if (installRes.Result.ResultInfo == IwsResultInfo.Success)
            {

                if (obj.AutoKiosk)
                {
                    client.BootApplicationName = obj.Name;
                }
                if (obj.ApplicationType == IwsApplicationType.Background)
                {
                    client.SetIwsAppBackground(obj.ID);
                }

                result = true;
            }

           

            // The device reboots whatever the install result, and WaitReboot blocks until it
            // returns; the return value reflects only the install.
            if (client.Reboot())
            {
                client.WaitReboot();
            }

            return result;
        }


        /// <summary>
        /// IWS安装
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="passwrod"></param>
        /// <param name="deviceConfigInfoDto">远程路径，需要下载.iws包</param>
        /// <returns></returns>
        public static bool Install(String ip, String passwrod, DeviceConfigInfoDto deviceConfigInfoDto)
        {
            // Set to true by any successful package and never reset, so it is true when at least
            // one of several packages installed.
            bool result = false;
            string saveFilePath = "";
            try
            {
                // Each URL runs the full download, remove, license and install sequence in turn.
                // This overload does not reboot the device.
                foreach (string iwspath in deviceConfigInfoDto.iwsPath)
                {


                    LogHelper.Info("IWS 开始安装");
                string path = AppDomain.CurrentDomain.BaseDirectory + "temp";
                    //判断文件夹是否存在
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                saveFilePath = path + "/" + Guid.NewGuid().ToString() + ".iws";
                LogHelper.Info("下载iws");
                // The download overwrites nothing but its own GUID-named file, and the existence
                // check below catches a download that produced no file.
                HttpDownloadFile(iwspath, saveFilePath);
                Console.WriteLine("iwsPath:" + saveFilePath);
                if (string.IsNullOrEmpty(saveFilePath) || !System.IO.File.Exists(saveFilePath))
                {
                    throw new Exception("文件路径不存在" + saveFilePath);
                }
                LogHelper.Info("下载iws完成");

                var obj = Load(saveFilePath);
                LogHelper.Info("IWS开始安装:" + obj.Name);
                MfpInfo mfpInfo = new MfpInfo(ip);
                mfpInfo.AdminPassword = passwrod;
                MfpClient client = new MfpClient(ip);
                client.AdminPassword = mfpInfo.AdminPassword;
                client.OpenApiUserName = mfpInfo.OpenApiUserName;
                client.OpenApiPassword = mfpInfo.OpenApiPassword;
                client.ClearCache();

                if (obj.AutoKiosk)
                {
                    client.BootApplicationName = null;
                }
                if (obj.ApplicationType == IwsApplicationType.Background)
                {
                    client.SetIwsAppBackground(null);
                }

                IwsGetAppListResponse iwsGetAppListResponse = client.GetIwsAppList(120000);
                DradeVio.IwsTools.Installs.InstallClient.LmsUrl = new Uri("https://lms-enabler.dradevio.com/IWS/IwsSoap.asmx");

                DradeVio.IwsTools.Installs.InstallClient.LMSTimeout = 60000;
                LmsClient LmsClient = new LmsClient(DradeVio.IwsTools.Installs.InstallClient.LmsUrl.AbsoluteUri, DradeVio.IwsTools.Installs.InstallClient.Proxy, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout, false);
                // Removal of same-named apps happens before licensing, so a failure here throws
                // before the new package is requested or installed.
                foreach (var temp in iwsGetAppListResponse.AppList)
                {
                    if (temp.Name == obj.Name)
                    {
                        LogHelper.Info("删除IWS:" + temp.Name);
                        IwsGetUninstallInfoResponse iwsGetUninstallInfoResponse = client.GetUninstallInfo(temp.AppID, 600000);
                        LmsDeleteUsedLicenseCodeResponse lmsDeleteUsedLicenseCodeResponse = LmsClient.DeleteUsedLicenseCode(temp.AppID, iwsGetUninstallInfoResponse.DeleteRequestCode, iwsGetUninstallInfoResponse.SerialNo, iwsGetUninstallInfoResponse.MacAddress, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout);
                        IwsUninstallAppResponse uninstallRes = client.UninstallApp(temp.AppID, lmsDeleteUsedLicenseCodeResponse.DeleteCode, 60000);
                        if (uninstallRes.Result.ResultInfo == IwsResultInfo.Failed)
                        {
                            throw new System.ApplicationException("删除错误,错误描述:" + uninstallRes.Result.ErrorDetails.ToString());
                        }
                        LogHelper.Info("删除IWS:" + temp.Name + "完毕");
                    }
                }
                // New license codes are requested per package, with the same 60-second device
                // timeout and the static license timeout.
                IwsGetRequestCodeResponse iwsGetRequestCodeResponse = client.GetRequestCode(obj.ID, 60000);
                LmsGetLicenseCodeResponse lmsGetLicenseCodeResponse = LmsClient.GetLicenseCode(obj.ID, "", iwsGetRequestCodeResponse.RequestCode, iwsGetRequestCodeResponse.SerialNo, iwsGetRequestCodeResponse.MacAddress, DradeVio.IwsTools.Installs.InstallClient.LMSTimeout);

                // Written before the install result is known and overwritten on each pass, so it
                // ends up holding the version of the last package processed.
                deviceConfigInfoDto.ProgramVersion = obj.Version;
                LogHelper.Info("IWS:" + obj.Name + " 版本:" + obj.Version);
                IwsAppInfo iwsAppInfo = new IwsAppInfo();
                iwsAppInfo.AppID = obj.ID;
                iwsAppInfo.Name = obj.Name;
                iwsAppInfo.Version = obj.Version;
                iwsAppInfo.AppType = (IwsAppInfoAppType)Enum.ToObject(typeof(IwsAppInfoAppType), (int)obj.ApplicationType);
                iwsAppInfo.VendorName = obj.VendorName;
                iwsAppInfo.Authorize = obj.Authorized ? IwsAppInfoAuthorize.Authorized : IwsAppInfoAuthorize.NotYetAuthorized;
                iwsAppInfo.Trial = obj.IsTrial ? IwsAppInfoTrial.Yes : IwsAppInfoTrial.No;

                // obj.FilePath is the downloaded temp file, which still exists because deletion
                // happens only in the finally block.
                IwsInstallAppResponse installRes = client.InstallApp(lmsGetLicenseCodeResponse.LicenseCode, iwsAppInfo, obj.FilePath, 60000);

                if (installRes.Result.ResultInfo == IwsResultInfo.Success)
                {

                    if (obj.AutoKiosk)
                    {
                        client.BootApplicationName = obj.Name;
                            LogHelper.Info("设置默认启动程序");
                    }
                    if (obj.ApplicationType == IwsApplicationType.Background)
                    {
                        client.SetIwsAppBackground(obj.ID);
                    }
                        LogHelper.Info("IWS" + obj.Name + "安装完毕");
                        result = true;
                }
                else
                {
                        // A failed install is only logged and the loop moves on to the next
                        // package, so the result depends on the other packages.
                        LogHelper.Info("IWS " + obj.Name + "安装失败 错误代码:" + GetErrInfo(installRes.Result.ErrorDetails));
                    }

                }


            }
            catch (Exception E)
            {
                Console.WriteLine(E);
                throw new ApplicationException("IWS安装异常:" + E.Message, E);
            }
            finally
            {
                try
                {
                    if (System.IO.File.Exists(saveFilePath))
                    {
                        System.IO.File.Delete(saveFilePath);
                    }
                }
                catch
                {
                }
            }
            return result;
        }






        /// <summary>
        /// Maps an error code to a Chinese description, and any code not listed returns the default
        /// unknown-error text.
        /// </summary>
        public static String GetErrInfo(int errcode)
        {
            string err = "其它:未知错误";
            // For example, 3006 yields the message that the maximum number of registrable
            // applications is exceeded, while an unlisted value such as 10011 falls through to the
            // default.
            switch (errcode)
            {
                case 10001: err = "指定的文件不存在"; break;
                case 10002: err = "为授权文件访问"; break;
                case 10003: err = "无法解析远程服务器名称"; break;
                case 10004: err = "无法连接至远程服务器"; break;
                case 10005: err = "无效的IWS应用程序路径/文件"; break;
                case 10006: err = "供应商私人密钥文件无效"; break;
                case 10007: err = "供应商证书文件无效"; break;
                case 10008: err = "无效的销售公司证书"; break;
                case 10009: err = "供应商证书无效"; break;
                case 10010: err = "指定了无效的URL"; break;
                case 10012: err = "导入的应用程序信息不能为空"; break;
                case 10013: err = "应用程序ID不能为空"; break;
                case 10015: err = "令牌不能为空"; break;
                case 10016: err = "应用程序ID列表不能为空"; break;
                case 10017: err = "注册的设备信息列表不能为空"; break;
                case 10018: err = "用户已在导入IWS应用程序时取消"; break;
                case 10019: err = "用户已导入此IWS应用程序.操作无法继续"; break;
                case 10020: err = "可能选择了无效的恢复文件或提供了无效的密码"; break;
                case 10023: err = "密码不能为空"; break;
                case 10024: err = "需要授权"; break;
                case 2001: err = "XML的语法不正确."; break;
                case 3001: err = "安装应用程序时超出硬盘容量"; break;
                case 3002: err = "电子签名核实错误"; break;
                case 3003: err = "区域限制密钥区域代码"; break;
                case 3004: err = "区域限制密钥限制代码"; break;
                case 3005: err = "区域限制密钥错误限制代码"; break;
                case 3006: err = "已超出可注册应用程序的最大数量"; break;
                case 3007: err = "安装数据错误"; break;
                case 3008: err = "证书错误"; break;
                case 4001: err = "无效的LMS代码"; break;
                case 4002: err = "需要重新激活"; break;
                case 4003: err = "卸载未完成"; break;
                case 4004: err = "应用程序启用错误"; break;
                case 5001: err = "证书安装错误"; break;
                case 5002: err = "证书卸载错误"; break;
                case 6001: err = "错误代码自定义错误(指定了无效代码"; break;
                case 7001: err = "不存在备份数据"; break;
                case 9001: err = "其它:未知错误."; break;
            }
            return err;
        }

        /// <summary>
        /// 加载iws包
        /// </summary>
        /// <param name="iwsFile"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static IwsApplication Load(string iwsFile)
        {
            // A missing or empty path and a wrong extension both raise the same resource message,
            // so callers cannot tell them apart.
            if (string.IsNullOrEmpty(iwsFile) || !File.Exists(iwsFile))
            {
                throw new Exception(DradeVio.IwsTools.Installs.Properties.Resources.IWSInvalidPath);
            }

            FileInfo fileInfo = new FileInfo(iwsFile);
            // ToLower makes the extension check case-insensitive, so ".IWS" is accepted.
            if (fileInfo.Extension.ToLower() != ".iws")
            {
                throw new Exception(DradeVio.IwsTools.Installs.Properties.Resources.IWSInvalidPath);
            }

            // The scratch folder is named from the current time under the application base
            // directory and is removed in the finally block.
            DirectoryInfo destDirectory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + $"s{DateTime.Now.ToString("yyyyMMddmmss")}");
            if (!destDirectory.Exists)
            {
                destDirectory.Create();
            }
            try
            {
                // The package is a tar archive, and the last argument is passed as true to the
                // extraction call.
                new TarFile().ExtractToDirectory(iwsFile, destDirectory.FullName, true);

                // The archive must contain .appinfo at its root; without it the package is
                // rejected.
                FileInfo info = new FileInfo(Path.Combine(destDirectory.FullName, ".appinfo"));
                if (!info.Exists)
                {
                    throw new Exception(DradeVio.IwsTools.Installs.Properties.Resources.IWSInvalidPath);
                }

                IwsApplication iwsApplication = new IwsApplication();
                iwsApplication.FilePath = iwsFile;
                iwsApplication.FileSize = new FileInfo(iwsFile).Length;
                // A package counts as authorized only when both the certificate file and the
                // authorized signature file are present.
                iwsApplication.Authorized = File.Exists(Path.Combine(destDirectory.FullName, ".iws.so.cert")) && File.Exists(Path.Combine(destDirectory.FullName, ".authorized.signature"));
              

                using (XmlTextReader textReader = new XmlTextReader(info.FullName))
                {
                    // With no resolver set, the reader does not fetch external resources
                    // referenced by the XML.
                    textReader.XmlResolver = null;

                    // Elements are matched by name anywhere in the document, so a repeated element
                    // name overwrites the earlier value.
                    while (textReader.Read())
                    {
                        if (textReader.NodeType == XmlNodeType.Element)
                        {
                            string name = textReader.Name;
                            switch (name)
                            {
                                // Each case reads the next node and takes its Value, so the code
                                // expects each element's text to follow its start tag directly.
                                case "IWSVersion":
                                    textReader.Read();
                                    iwsApplication.IwsVersion = textReader.Value;
                                    break;

                                case "AppID":
                                    textReader.Read();
                                    iwsApplication.ID = textReader.Value;
                                    break;

                                case "Name":
                                    textReader.Read();
                                    iwsApplication.Name = textReader.Value;
                                    break;

                                case "Version":
                                    textReader.Read();
                                    iwsApplication.Version = textReader.Value;
                                    break;

                                case "AppType":
                                    textReader.Read();
                                    // AppType must be a number that fits in a ushort; anything
                                    // else throws and ends up as the generic invalid-path
                                    // exception below.
                                    iwsApplication.ApplicationType = (IwsApplicationType)ushort.Parse(textReader.Value);
                                    break;

                                case "VendorName":
                                    textReader.Read();
                                    iwsApplication.VendorName = textReader.Value;
                                    break;
                                case "Kiosk":
                                    textReader.Read();
                                    // Only the text "2" turns on AutoKiosk; any other value, or a
                                    // missing Kiosk element, leaves it false.
                                    iwsApplication.AutoKiosk = textReader.Value == "2";
                                    break;


                                case "AppDescription":
                                    textReader.Read();
                                    iwsApplication.Description = textReader.Value;
                                    break;
                            }
                        }
                    }
                }
                return iwsApplication;



            }
            catch
            {
                // Any failure during extraction or parsing is replaced by the same invalid-path
                // message, and the original exception is not kept.
                throw new Exception(DradeVio.IwsTools.Installs.Properties.Resources.IWSInvalidPath);
            }
            finally
            {
                try
                {
                    // Removes the extracted files whether parsing succeeded or not, and ignores
                    // errors so they cannot mask the result.
                    destDirectory.Delete(true);
                }
                catch { }
            }
        }

        /// <summary>
        /// Streams the HTTP response body straight into the file at path, with no check of the
        /// status code.
        /// </summary>
        private static void HttpDownloadFile(string url, string path)
        {
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
            System.Net.HttpWebResponse response = request.GetResponse() as System.Net.HttpWebResponse;
            Stream responseStream = response.GetResponseStream();
            //创建本地文件写入流  
            Stream stream = new FileStream(path, FileMode.Create);
            byte[] bArr = new byte[1024];
            // The response is copied in 1024-byte chunks until Read returns 0, which marks the end
            // of the body.
            int size = responseStream.Read(bArr, 0, bArr.Length);
            while (size > 0)
            {
                stream.Write(bArr, 0, size);
                size = responseStream.Read(bArr, 0, bArr.Length);
            }
            stream.Close();
            responseStream.Close();
        }
    }
}
