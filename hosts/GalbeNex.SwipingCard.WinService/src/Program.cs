using CSR.Logs;
using GalbeNex.SwipingCard.Common;
using System;
using System.ServiceProcess;

namespace GalbeNex.SwipingCard.WinService
{
    static class Program
    {
        /// <summary>
        /// Starts the SwipingCard service (069 NetCardMachineServer on Root/Port of Config.db, UDPServer on 39169).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory, so relative
            // paths are pointed at the install folder instead.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // Opens Config.db here, on one thread (creating it and importing Config.xml on the first
            // run), before the registration worker reads it as well.
            LogUtils.Info("【GalbeNex.SwipingCard】Port " + ConfigUtils.Port, true);

            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
