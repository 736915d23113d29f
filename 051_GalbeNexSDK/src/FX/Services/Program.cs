/*
 * Process entry point that hands LdapWinService to the Service Control Manager.
 */
using GalbeNex.SDK.Ldap.Services;
using System.ServiceProcess;
 

namespace GalbeNex.SDK.FX.Services
{
    static class Program
    {
        /// <summary>
        ///  应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun = new ServiceBase[] 
            { 
                new LdapWinService()
            };
            // Blocks until the services in the array have stopped.
            ServiceBase.Run(ServicesToRun);

        }
    }
}
