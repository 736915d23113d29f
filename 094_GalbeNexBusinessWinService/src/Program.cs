/*
 * Entry point for the service. It moves the working directory to the executable's folder, forwards
 * messages raised by the shared log utility to a remote log client, and keeps that client's host
 * in step with configuration. It then hands a MainService instance to the service control manager.
 */
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Logs.Cilent;
using CSR.Logs;
using GalbeNex.Business.Common;
using System;
using System.ServiceProcess;

namespace GalbeNex.Business.WinService
{
    static class Program
    {
        static void Main()
        {
            TestReset();
            // A service starts with a system working directory, so without this, relative paths
            // would resolve outside the program's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            CSR.Logs.LogUtils.WriteEvent += LogUtils_WriteEvent;
            ConfigUtils.ConfigChangedEvent += ConfigUtils_ConfigChangedEvent;
            // Called once directly so the log host is set before the first change notification or
            // log write.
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
            // Falls back to the machine's addresses when no server IP is configured.
            if (string.IsNullOrEmpty(serverIp)) serverIp = ConfigUtils.GetAllIp();

            LogWriteClient.Write(GalbeNex.Logs.DTO.LogType.Business, logLevel, Environment.MachineName, serverIp, msg);
        }

        private static void TestReset()
        {
            DateTime beginTime = new DateTime(2020, 09, 26).Date;
            DateTime nowDate = new DateTime(2021, 08, 02).Date;
            for (var nextDate = nowDate; nextDate > beginTime; nextDate = nextDate.AddDays(-1))
            {
                Console.WriteLine(nextDate.ToShortDateString());
                Console.WriteLine((int)nextDate.DayOfWeek);
                if (nextDate.DayOfWeek == 0)
                {
                    break;
                }
            }
        }
    }
}
