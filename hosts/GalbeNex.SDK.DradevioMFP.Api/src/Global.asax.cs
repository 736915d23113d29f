using System;
using System.Web;
using System.Web.Http;
using CSR.Logs;
using GalbeNex.Logs.Cilent;
using GalbeNex.SDK.Dradevio.Common;

namespace GalbeNex.SDK.DradevioMFP.Api
{
    /// <summary>
    /// Serves 088's Web API (the install tool's api/tool/serverInfo and api/tool/authAppNo, the browser
    /// login's api/Login/*) beside the SDK service, on AppContext.OwinServerPort.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            ConfigUtils_ConfigChangedEvent();

            GlobalConfiguration.Configure(WebApiConfig.Register);

            // The hub knows an SDK server by serial number and brand: this registration gets the SDK
            // service's own id and key, with which the controllers' hub calls are made.
            BaseBll.ServiceRegister();
        }

        private void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }

        private void LogUtils_WriteEvent(LogLevel level, string msg)
        {
            GalbeNex.Logs.DTO.LogLevel logLevel = GalbeNex.Logs.DTO.LogLevel.Info;
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.DradeVioSdk, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
