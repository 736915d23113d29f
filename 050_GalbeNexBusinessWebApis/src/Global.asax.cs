/*
 * Boots the web API application by setting up logging first, so that later controller-loading
 * failures can be reported through LogUtils. It then registers routes and controllers, and starts
 * service registration and license validation. Log messages raised through LogUtils are forwarded
 * to a remote log client, whose host is refreshed whenever the configuration changes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.Controllers;
using GalbeNex.Logs.Cilent;
using GalbeNex.Logs.DTO;
using System.Xml;
using System.IO;

namespace GalbeNex.Business.WebApis
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {
            this.SetLog();

            this.RegisterRoute();

            this.RegisterController();

            ServiceInfoBll.Instance.StartRegister();
            LicenseBll.Instance.StartValidate();
        }

        private void RegisterController()
        {
            MvcConfig.RegisterController(typeof(BaseController).Assembly);

            var assembliesStr = System.Configuration.ConfigurationManager.AppSettings["Assembly"];
            // Extra assemblies are resolved against the bin folder under the site root.
            var path = Server.MapPath("/");

            if (!string.IsNullOrEmpty(assembliesStr))
            {
                // The setting is split on commas without trimming. For "A.dll,,B.dll" the empty
                // middle entry is skipped, and any spaces stay part of the file name.
                foreach (var item in assembliesStr.Split(','))
                {
                    if (string.IsNullOrEmpty(item))
                        continue;
                    var filePath = System.IO.Path.Combine(path, "bin", item);
                    // Listed files that do not exist are skipped without logging.
                    if (System.IO.File.Exists(filePath))
                    {
                        try
                        {
                            MvcConfig.RegisterController(filePath);
                        }
                        catch (Exception ex)
                        {
                            // A failing assembly is logged and the loop moves on, so one bad entry
                            // does not stop the others from loading.
                            LogUtils.Error("【RegisterController】", ex, true);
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
                string configPath = System.IO.Path.Combine(ConfigUtils.AppPath, "CSR.Logs.config");
                if (System.IO.File.Exists(configPath))
                {
                    string logPath = System.IO.Path.Combine(ConfigUtils.AppPath, "log");
                    // Path.Combine adds no trailing separator, so one is appended before the path
                    // is written as the appender's file value.
                    if (!logPath.EndsWith("\\"))
                    {
                        logPath += "\\";
                    }
                    XmlDocument doc = new XmlDocument();
                    doc.Load(configPath);
                    // If the log4net, appender or file node is absent, the exception is caught
                    // below and the config file is left unchanged.
                    doc.DocumentElement.GetElementsByTagName("log4net")[0]["appender"]["file"].Attributes["value"].Value = logPath;
                    doc.Save(configPath);
                }
            }
            catch
            {


            }
            LogWriteClient.Host = ConfigUtils.LogServerAddress;

            LogUtils.WriteEvent += new LogWriteEvent(LogUtils_WriteEvent);

            ConfigUtils.ConfigChangedEvent += new Action(ConfigUtils_ConfigChangedEvent);
            // Invoked once directly so the current address applies even if no change event ever
            // fires.
            ConfigUtils_ConfigChangedEvent();
        }

        private void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }



        void LogUtils_WriteEvent(CSR.Logs.LogLevel level, string msg)
        {
            var _level = GalbeNex.Logs.DTO.LogLevel.Info;
            // Levels are mapped by enum name, ignoring case.
            Enum.TryParse<GalbeNex.Logs.DTO.LogLevel>(level.ToString(), true, out _level);
            string ip = ConfigUtils.ServerIp;
            // When no server IP is configured, the local addresses are used instead.
            if (string.IsNullOrEmpty(ip))
            {
                ip = ConfigUtils.GetAllIp();
            }
            LogWriteClient.Write(LogType.Business, _level, Environment.MachineName, ip, msg);
        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
