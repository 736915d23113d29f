using CSR.Logs;
using GalbeNex.Logs.Common;
using System;
using System.ServiceProcess;

namespace GalbeNex.Logs.WinService
{
    static class Program
    {
        /// <summary>
        /// Starts the Logs service (106 LogServer on Root/Port of Config.db).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory, so relative
            // paths are pointed at the install folder instead.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // Opens Config.db here, on one thread (creating it and importing Config.xml on the first
            // run), before LogServer.Start reads it from its registration worker as well.
            LogUtils.Info("【GalbeNex.Logs】Port " + ConfigUtils.Port);

            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
