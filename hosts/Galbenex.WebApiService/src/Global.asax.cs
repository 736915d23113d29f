/*
 * Sets up the Open API web application when it first starts. It forwards every LogUtils message to
 * the remote log client, tagged as WebApiService, and sets that client's host now and on each
 * configuration change. It then registers the Web API routes and registers the service through
 * BaseBll.
 */
using System;
using System.Web;
using System.Web.Http;
using CSR.Logs;
using GalbeNex.Logs.Cilent;
using GalbeNex.WebApi.Bll;
using GalbeNex.WebApi.Common;

namespace GalbeNex.WebApiService
{
    /// <summary>
    /// Starts the Open API (085 OpenApiController over 019) for third parties.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            // Sets the log host right away instead of waiting for a change event.
            ConfigUtils_ConfigChangedEvent();

            GlobalConfiguration.Configure(WebApiConfig.Register);

            BaseBll.ServiceRegister();
        }

        private void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }

        private void LogUtils_WriteEvent(LogLevel level, string msg)
        {
            GalbeNex.Logs.DTO.LogLevel logLevel = GalbeNex.Logs.DTO.LogLevel.Info;
            // The two log level enums are matched by member name, ignoring case.
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            // When no server IP is configured, the address sent with each log line comes from
            // GetAllIp instead.
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.WebApiService, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
