// Stand-in for the IIS install library IISManagerLib (not served): "installing IIS" creates the IIS stand-in's configuration store.
using Microsoft.Web.Administration;
using System;

namespace IISManagerLib
{
    public class IISRuntime
    {
        /// <summary>
        /// Installs the web server: here, the IIS stand-in (stubs/Microsoft.Web.Administration)
        /// gets its configuration store, keeping any sites and pools already in it.
        /// </summary>
        public void InstallIISRun()
        {
            using (var manager = new ServerManager())
            {
                manager.CommitChanges();
            }
            Console.WriteLine("IIS installed: " + Microsoft.Web.Administration.ServerManager.ConfigPath);
        }
    }
}
