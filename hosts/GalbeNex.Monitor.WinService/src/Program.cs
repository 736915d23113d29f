using CSR.Logs;
using GalbeNex.Monitor.Common;
using System;
using System.ServiceProcess;

namespace GalbeNex.Monitor.WinService
{
    static class Program
    {
        /// <summary>
        /// Starts the watchdog (025 ServiceBll: restart stopped parts; WebBll: daily clean-up).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory; WebBll resolves
            // Web/FilePath against the parent of the current directory, so it is the install folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // Opens Config.db here, on one thread (importing Config.xml on the first run).
            LogUtils.Info("【GalbeNex.Monitor】FilePath " + ConfigUtils.FilePath);

            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
