using CSR.Logs;
using GalbeNex.FileBackup.Common;
using GalbeNex.Logs.Cilent;
using System;
using System.IO;
using System.ServiceProcess;

namespace GalbeNex.FileBackup.WinService
{
    static class Program
    {
        /// <summary>
        /// Starts the file backup service (076 FileBackupServer on Root/Port of Config.db, 043 OCR timers).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory, so relative
            // paths (Files, TransFile) are pointed at the install folder instead.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            ConfigUtils_ConfigChangedEvent();

            // The store folder is watched for *.pdf.save files (OCRBll.Monitor), so it must exist.
            Directory.CreateDirectory(ConfigUtils.FilePath);
            LogUtils.Info("【GalbeNex.FileBackup】Port " + ConfigUtils.Port + ", Files " + ConfigUtils.FilePath);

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

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.FileBackup, logLevel, Environment.MachineName, serverIp, msg);
        }
    }
}
