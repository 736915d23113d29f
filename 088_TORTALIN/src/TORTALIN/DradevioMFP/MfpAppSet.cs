/*
 * Installs or removes a device-side application on a terminal by running KMInstall.exe with the
 * device IP, a server address and an auth type. The tool's JSON result is read from the last line
 * of its output. MfpAppInstall and MfpAppDelete both take IPSC.ServerIp, replace it with
 * ConfigUtils.FictitiousServerIp when that is set, refuse any brand other than Brand.Dradevio, and
 * then call InstallTool. After a successful install, the serial number the tool reports is
 * registered with SessionManager against the device IP. Smaller helpers ping an address, read a
 * whole file into bytes, and return IPSC's error list.
 */
using CSR.Common;
using GalbeNex.SDK.DradevioMFP;
using GARVAREN.Entity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using GalbeNex.SDK.Dradevio.Common;



namespace TORTALIN.DradevioMFP
{
    public class MfpAppSet
    {
        /// <summary>
        /// Shared instance; the class has no instance fields of its own.
        /// </summary>
        public static MfpAppSet Instance = new MfpAppSet();

        #region MyRegion

        public bool MfpAppInstall(S_TerminalDevice terminalDevice,out string printerSerialNumber, string openApiVersion, out string errinfo,string KmAuthType)
        {
            printerSerialNumber = "";
            try
            {
                LogHelper.WriteInfo(string.Format("开始安装程序，terminalDevice — IsNetWorkAuth：{0}，IsPrintJobChose：{1}，IsScanToMail：{2}，passwrod：{3}。 ", terminalDevice.IsNetWorkAuth, terminalDevice.IsPrintJobChose, terminalDevice.IsScanToMail, "******"));
                errinfo = "";
                

                //终端登录服务器的地址
                string backestserverip = RemoteService.MfpService.GetBackPrintServerIp();
                //终端某些功能请求的服务器
                string serveIp = IPSC.ServerIp;
                // If the remote service returns no address, the back-server IP falls back to
                // IPSC.ServerIp.
                if (string.IsNullOrEmpty(backestserverip))
                {
                    backestserverip = IPSC.ServerIp;
                }

                //模拟直接连接到服务端
                string fSTR = ConfigUtils.FictitiousServerIp;
                // A configured fictitious IP replaces both addresses, so the terminal is pointed
                // straight at that address.
                if (!string.IsNullOrEmpty(fSTR))
                {
                    serveIp = fSTR;
                    backestserverip = fSTR;
                }

                LogHelper.WriteInfo(string.Format("备份服务器IP地址：{0}", backestserverip));
                bool setResult = true;

                if (terminalDevice.Brand == Brand.Dradevio)
                {
                    string sn = "";
                    setResult = InstallTool(terminalDevice.Ip, InstallType.Install, serveIp, out sn, out errinfo,KmAuthType);
                    if (setResult)
                    {
                        // The serial number is registered only when the tool reports success;
                        // printerSerialNumber itself stays "".
                        SessionManager.RegisterSerialNo(terminalDevice.Ip, sn);
                    }
                }
                else
                {
                    errinfo = "（errinfo）安装应该程序的品牌不是柯尼卡美能达品牌";
                    setResult = false;
                }
                return setResult;

            }
            catch (Exception ex)
            {
                // Exceptions, including parse failures from InstallTool, are returned as text in
                // errinfo instead of being rethrown.
                errinfo = "【MfpAppSet.cs】【MfpAppInstall】异常信息：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 管控
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="type"></param>
        /// <param name="serverIp"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static bool InstallTool(string ip, InstallType type, string serverIp, out string sn, out string msg, string kmAuthType)
        {
            sn = "";
            msg = "";
            Process p = new Process();
            p.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            // The path is joined by plain concatenation, so MfpInstallPath must end with a path
            // separator.
            p.StartInfo.FileName = ConfigUtils.MfpInstallPath + "KMInstall.exe";
            // The enum is formatted by name (Install or Uninstall). The other three values pass
            // through QuoteArgument so that spaces or quotes stay inside one argument.
            p.StartInfo.Arguments = string.Format("{0} {1} {2} {3}", type, QuoteArgument(ip), QuoteArgument(serverIp), QuoteArgument(kmAuthType));
            p.StartInfo.CreateNoWindow = true;

            p.Start();
            p.WaitForExit();
            string result = p.StandardOutput.ReadToEnd();
            // Only the last non-empty line is parsed. For example, output "progress\n{...}\n"
            // yields "{...}". Lines ending in "\r" keep that character.
            string[] results = result.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (results.Length > 0)
                result = results[results.Length - 1];

            LogHelper.Debug("工具管控结果：" + result);
            // Any text before the first '{' is skipped. If there is no '{', IndexOf returns -1 and
            // Substring throws ArgumentOutOfRangeException to the caller.
            ToolInstallResultDto rst = JsonUtils.Deserialize<ToolInstallResultDto>(result.Substring(result.IndexOf('{')));
            if (rst != null)
            {
                msg = rst.Msg;
                // Code 0 means success and gives the serial number. Any other code returns false,
                // with the tool's message left in msg.
                if (rst.Code == 0)
                {
                    sn = rst.Sn;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 将参数作为单个命令行参数加引号
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Follows Windows command-line quoting rules. Example: C:\dir\ becomes "C:\dir\\" and
            // a"b becomes "a\"b".
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            // A null value is treated as empty and produces "".
            foreach (char c in value ?? "")
            {
                if (c == '\\')
                {
                    // Backslashes are held back until the next character decides whether they need
                    // doubling.
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so that the closing quote still ends the argument.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }



        public static bool IsIpPing(string ip)
        {
            Ping p = new Ping();
            // Waits up to 5000 ms and returns true only for an IPStatus.Success reply.
            PingReply reply = p.Send(ip, 5000);
            if (reply != null && reply.Status == IPStatus.Success)
            {
                return true;
            }
            return false;
        }

        public bool MfpAppDelete(S_TerminalDevice terminalDevice,out string errinfo,string KmAuthType)
        {
            bool setResult = true;

            errinfo = "";

            if (terminalDevice.Brand == Brand.Dradevio)
            {
                string serveIp = IPSC.ServerIp;
                string fSTR = ConfigUtils.FictitiousServerIp;
                if (!string.IsNullOrEmpty(fSTR))
                {
                    serveIp = fSTR;
                }
                string sn;
                // The serial number from an uninstall is not used.
                setResult = InstallTool(terminalDevice.Ip, InstallType.Uninstall, serveIp, out sn, out errinfo,KmAuthType);
            }
            else
            {
                errinfo = "（errinfo）安装应该程序的品牌不是柯尼卡美能达品牌";
                setResult = false;
            }

            return setResult;
        }

        /// <summary>
        /// 获取异常信息
        /// </summary>
        public List<string> ErrorInfolList()
        {
            return IPSC.ErrorInfolList;
        }

        #endregion

        #region 备份记录
        /// <summary>
        /// 获取文件
        /// <param name="filePath">全路径</param>
        /// </summary>
        public byte[] GetRemoteServerFile(string filePath)
        {

            byte[] b = null;
            try
            {
                // Returns null both when the file is missing and when reading throws.
                if (!File.Exists(filePath))
                    return b;
                FileStream fs = new FileStream(filePath, FileMode.Open);
                b = new byte[fs.Length];
                fs.Read(b, 0, b.Length);
                fs.Close();
            }
            catch (Exception e)
            {
                LogHelper.WriteException("GetRemoteServerFile", e);
            }

            return b;

        }
        #endregion
    }
}
