using System;
using System.ServiceProcess;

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
            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
