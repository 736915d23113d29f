using System;
using System.ServiceProcess;
using CSR.Logs;
using GalbeNex.Logs.Cilent;
using GalbeNex.SDK.Dradevio.Common;

namespace GalbeNex.SDK.DradevioMFPService
{
    static class Program
    {
        /// <summary>
        /// Starts the Dradevio MFP SDK server (088 KmServer, its FTP scan receiver and scan-folder hand-off).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory; the run folder holds Config.db.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The log server's address (Root/LogServerAddress) is read here, so Config.db is opened (and Config.xml
            // imported) once, before KmServer's registration thread and its servers read their settings.
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            ConfigUtils_ConfigChangedEvent();

            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }

        static void ConfigUtils_ConfigChangedEvent()
        {
            LogWriteClient.Host = ConfigUtils.LogServerAddress;
        }

        static void LogUtils_WriteEvent(LogLevel level, string msg)
        {
            GalbeNex.Logs.DTO.LogLevel logLevel = GalbeNex.Logs.DTO.LogLevel.Info;
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.DradeVioSdk, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
