/*
 * Starts the print upload web API: it fixes the working directory, wires LogUtils to the remote
 * log client with the Print log type, and maps the api/{controller}/{action} Web API route.
 */
using System;
using System.Web;
using System.Web.Http;
using CSR.Logs;
using GalbeNex.Logs.Cilent;
using GalbeNex.Print.Common;

namespace GalbeNex.Print.Site
{
    /// <summary>
    /// Starts the print file upload API (104 FileApiController: api/FileApi/UploadFile, api/FileApi/GetWebApiPort).
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // Relative paths (DocPath) are taken from the site folder, as the service takes them from its own.
            Environment.CurrentDirectory = HttpRuntime.AppDomainAppPath;
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            // Applied once now; later configuration changes reach LogWriteClient.Host through the
            // subscribed event.
            ConfigUtils_ConfigChangedEvent();

            GlobalConfiguration.Configure(c => c.Routes.MapHttpRoute(
                "DefaultApi",
                "api/{controller}/{action}"));
        }

        private void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }

        private void LogUtils_WriteEvent(LogLevel level, string msg)
        {
            GalbeNex.Logs.DTO.LogLevel logLevel = GalbeNex.Logs.DTO.LogLevel.Info;
            // A CSR level is matched by name, ignoring case, to the DTO level.
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            // Without a configured server IP, the entries are labelled with the result of
            // GetAllIp.
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.Print, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
