/*
 * Brings up the Drive web application: it routes LogUtils output to the remote log client, points
 * that client at the configured log server, registers the MVC routes and then calls
 * BaseBll.ServiceRegister.
 */
using System;
using System.Web;
using System.Web.Routing;
using CSR.Logs;
using GalbeNex.DriveServer.Bll;
using GalbeNex.DriveServer.Common;
using GalbeNex.Logs.Cilent;

namespace GalbeNex.Drive.Web
{
    /// <summary>
    /// Starts the Drive HTTP API (105 controllers over 045) for the Windows client.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            // Called once directly so the log host comes from the current configuration, not only
            // from a later change.
            ConfigUtils_ConfigChangedEvent();

            RouteConfig.RegisterRoutes(RouteTable.Routes);

            BaseBll.ServiceRegister();
        }

        private void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }

        private void LogUtils_WriteEvent(LogLevel level, string msg)
        {
            GalbeNex.Logs.DTO.LogLevel logLevel = GalbeNex.Logs.DTO.LogLevel.Info;
            // The level is matched to the DTO enum by name, ignoring case.
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.Drive, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
