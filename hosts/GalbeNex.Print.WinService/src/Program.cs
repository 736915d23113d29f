using CSR.Logs;
using GalbeNex.Logs.Cilent;
using GalbeNex.Print.Common;
using System;
using System.IO;
using System.ServiceProcess;

namespace GalbeNex.Print.WinService
{
    static class Program
    {
        /// <summary>
        /// Starts the print service (PrintServer on Root/Port of Config.db, 026 document queue).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory, so relative
            // paths (DocPath) are pointed at the install folder instead.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            ConfigUtils_ConfigChangedEvent();

            // Uploads (TCP CreateFile and the site's UploadFile) land in DocPath\temp, so it must exist.
            Directory.CreateDirectory(ConfigUtils.GetTempPath());
            LogUtils.Info("【GalbeNex.Print】Port " + ConfigUtils.Port + ", DocPath " + ConfigUtils.DocPath);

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

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.Print, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
