/*
 * Starts the file backup web API: it wires LogUtils output to the remote log client, sets that
 * client's host from configuration, then maps the controller/action Web API route.
 */
using System;
using System.Web;
using System.Web.Http;
using CSR.Logs;
using GalbeNex.FileBackup.Common;
using GalbeNex.Logs.Cilent;

namespace GalbeNex.FileBackup.Site
{
    /// <summary>
    /// Starts the file backup HTTP API (086 FileApiController: api/FileApi/UploadFile, api/FileApi/GetFileFromWebApi).
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            // Runs the handler once now, because the subscription only covers later configuration
            // changes.
            ConfigUtils_ConfigChangedEvent();

            // The URLs handed out by ApiCommon.CreateURL: /api/FileApi/{action}.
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
            // The level is matched to the DTO enum by name, ignoring case, so Error maps to Error.
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            // Entries carry the configured server IP, or the result of GetAllIp when none is set.
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.FileBackup, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
