/*
 * Entry point for the mail relay service. It points the working directory at the install folder
 * and sends every LogUtils message to the remote log client. It sets that client's host from
 * configuration now and on each configuration change, then runs the service.
 */
using CSR.Logs;
using GalbeNex.Logs.Cilent;
using GalbeNex.EmailRelay.Common;
using System;
using System.ServiceProcess;

namespace GalbeNex.EmailRelayService
{
    static class Program
    {
        /// <summary>
        /// Starts the mail relay (049 MailServerImpl on Root/EmailPort of Config.db, FileBll clean-up).
        /// </summary>
        static void Main()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            // Sets the log host right away instead of waiting for a change event.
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
            // The two log level enums are matched by member name, ignoring case.
            Enum.TryParse(level.ToString(), true, out logLevel);
            string serverIp = ConfigUtils.ServerIp;
            // When no server IP is configured, the address sent with each log line comes from
            // GetAllIp instead.
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.EmailRelayService, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
