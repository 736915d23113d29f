using CSR.Logs;
using GalbeNex.ServerInfo.Common;
using System;
using System.ServiceProcess;

namespace GalbeNex.ServerInfo.WinService
{
    static class Program
    {
        /// <summary>
        /// Starts the ServerInfo service (097 ServerBll: CPU, memory and disk report to the hub).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory, so relative
            // paths are pointed at the install folder instead.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // Opens Config.db here, on one thread (creating it and importing Config.xml on the first
            // run), before the registration worker reads it as well.
            LogUtils.Info("【GalbeNex.ServerInfo】" + ConfigUtils.MachineName, true);

            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
