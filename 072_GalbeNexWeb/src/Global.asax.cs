/*
 * On application start, sets up logging, then registers routes and controllers, then calls
 * BaseBll.ServiceRegister. SetLog rewrites the file appender path in CSR.Logs.config to the
 * application's log folder. It hooks every LogUtils message so it is forwarded to a remote log
 * client, tagged with machine name and IP. It also keeps that client's host in step with the
 * configured log server address. Because logging is set first, errors caught while registering
 * controllers are already forwarded.
 */
using GalbeNex.Web.Bll;
using GalbeNex.Web.Controllers;
using CSR.Logs;
using CSR.Web.Mvc;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Routing;
using GalbeNex.Web.Common;
using GalbeNex.Logs.DTO;
using GalbeNex.Logs.Cilent;
using System.Xml;

namespace GalbeNex.Web
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            //log設定
            SetLog();

            RegisterRoute();
            RegisterController();
            BaseBll.ServiceRegister();
        }

        /// <summary>
        /// 自動註冊Controller
        /// </summary>
        private void RegisterController()
        {
            // Controllers in the assembly holding BaseController are registered first, then any
            // extra assemblies named in the "Assembly" app setting.
            MvcConfig.RegisterController(typeof(BaseController).Assembly);

            string asmStr = ConfigurationManager.AppSettings["Assembly"];
            var path = Server.MapPath("~/");
            if (!string.IsNullOrEmpty(asmStr))
            {
                // Empty entries are skipped, so "A.dll,,B.dll" registers A.dll and B.dll from the
                // application's bin folder.
                var asms = asmStr.Split(',');
                foreach (var asm in asms)
                {
                    if (!string.IsNullOrEmpty(asm))
                    {
                        var asmPath = Path.Combine(path, "bin", asm);
                        // Names with no matching file are skipped silently; a load that throws is
                        // logged, and the remaining assemblies are still tried.
                        if (File.Exists(asmPath))
                        {
                            try
                            {
                                MvcConfig.RegisterController(asmPath);
                            }
                            catch (Exception ex)
                            {
                                LogUtils.Error("【RegisterController】", ex, true);
                            }
                        }
                    }
                }
            }
        }

        private void RegisterRoute()
        {
            MvcConfig.RegisterRoute(RouteTable.Routes);
        }

        private void SetLog()
        {
            try
            {
                var logConfigPath = Path.Combine(ConfigUtils.AppPath, "CSR.Logs.config");
                if (File.Exists(logConfigPath))
                {
                    var logDir = Path.Combine(ConfigUtils.AppPath, "log");
                    // Makes the value end with a separator, so ...\log becomes ...\log\.
                    if (!logDir.EndsWith("\\"))
                    {
                        logDir += "\\";
                    }
                    var config = new XmlDocument();
                    config.Load(logConfigPath);
                    // Walks from the first log4net element to appender, then file, and overwrites
                    // its value attribute; if any node is missing this throws, the empty catch
                    // swallows it, and the config file is left as it was.
                    config.DocumentElement.GetElementsByTagName("log4net")[0]["appender"]["file"].Attributes["value"].Value = logDir;
                    config.Save(logConfigPath);
                }
            }
            catch { }

            //log事件
            LogUtils.WriteEvent += new LogWriteEvent(LogUtils_WriteEvent);
            ConfigUtils.ConfigChangedEvent += new Action(ConfigUtils_ConfigChangedEvent);

            // Called once directly so the log host is set before any config change fires.
            ConfigUtils_ConfigChangedEvent();
        }

        private void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }
        

        static void LogUtils_WriteEvent(CSR.Logs.LogLevel level, string msg)
        {
            GalbeNex.Logs.DTO.LogLevel l = GalbeNex.Logs.DTO.LogLevel.Info;
            // Maps the level by its name, ignoring case, for example CSR Error to DTO Error.
            Enum.TryParse(level.ToString(), true, out l);
            var ip = ConfigUtils.ServerIp;
            // Falls back to GetAllIp when no server IP is configured.
            if (string.IsNullOrEmpty(ip))
            {
                ip = ConfigUtils.GetAllIp();
            }
            LogWriteClient.Write(LogType.Web, l, Environment.MachineName, ip, msg);
        }
        
        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
