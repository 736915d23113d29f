// Stand-in for the IIS install library IISManagerLib (not served): "installing IIS" creates the IIS stand-in's configuration store and registers ASP.NET 4.0 as `aspnet_regiis -i` does.
using Microsoft.Web.Administration;
using Microsoft.Win32;
using System;
using System.IO;
using System.Text;

namespace IISManagerLib
{
    public class IISRuntime
    {
        /// <summary>
        /// Installs the web server: here, the IIS stand-in (stubs/Microsoft.Web.Administration)
        /// gets its configuration store, keeping any sites and pools already in it. ASP.NET 4.0 is
        /// registered with it as `aspnet_regiis -i` leaves it: its service keys in the registry
        /// (Mono's registry) and the marker the tool writes after a registration, in the tool's
        /// folder (this installer runs from &lt;tool&gt;/IIS.Install).
        /// </summary>
        public void InstallIISRun()
        {
            using (var manager = new ServerManager())
            {
                manager.CommitChanges();
            }
            using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\services\ASP.NET_4.0.30319\Names"))
            {
                key.SetValue("", "ASP.NET_4.0.30319");
            }
            using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\services\ASP.NET\Linkage"))
            {
                key.SetValue("Export", new[] { "4.0.30319.0" }, RegistryValueKind.MultiString);
            }
            var tool = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
            File.WriteAllText(Path.Combine(tool, "aspnet_reg.iis"), "4.0.30319", Encoding.UTF8);
            Console.WriteLine("IIS installed: " + Microsoft.Web.Administration.ServerManager.ConfigPath);
        }
    }
}
