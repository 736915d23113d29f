using CSR.Logs;
using GalbeNex.SNMP.Common;
using System;
using System.ServiceProcess;

namespace Galbenex.SNMPService
{
    static class Program
    {
        /// <summary>
        /// Starts the SNMP service (092 SNMPServer: meter and alert reading, TCP Root/Port 5008).
        /// </summary>
        static void Main()
        {
            // A service starts with the system directory as its working directory; the OID files
            // are read from .\Config\ relative to it.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // Opens Config.db here, on one thread (creating it and importing Config.xml on the first
            // run), before the registration worker reads it as well.
            LogUtils.Info("【GalbeNex.SNMPService】Port " + ConfigUtils.Port, true);

            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
