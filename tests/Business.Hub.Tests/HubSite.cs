using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CSR.HttpClients;
using Xunit;

// One hub site per run; the calls share its database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Business.Hub.Tests
{
    /// <summary>
    /// A copy of the built hub site (050_GalbeNexBusinessWebApis/bin/Release/site) in a temp folder, its
    /// App_Code/Config.xml pointing the SQLite database into that folder, served by hosts/start-site.sh on
    /// free ports. The hub writes App_Code/Config.db at start (Config.xml import, its own Root/Id and Key);
    /// Mono's System.Web restarts the application on any change under App_Code, so the server runs with
    /// MONO_MANAGED_WATCHER=disabled (no file watching in the process, as the README's start command).
    /// </summary>
    public sealed class HubSite : IDisposable
    {
        public readonly int Port;
        public readonly string Folder;
        private readonly Process process;

        public HubSite()
        {
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string built = Path.Combine(repo, "050_GalbeNexBusinessWebApis", "bin", "Release", "site");
            Folder = Path.Combine(Path.GetTempPath(), "hub-site-" + Guid.NewGuid().ToString("N"));
            string site = Path.Combine(Folder, "site");
            Copy(built, site);
            // A fresh install: settings only from Config.xml (a Config.db left by a run of the built folder is dropped).
            File.Delete(Path.Combine(site, "App_Code", "Config.db"));
            string config = Path.Combine(site, "App_Code", "Config.xml");
            File.WriteAllText(config, File.ReadAllText(config).Replace("Data Source=GalbeNex.db", "Data Source=" + Path.Combine(Folder, "GalbeNex.db")));

            Port = FreePort();
            int fcgi = FreePort();
            // setsid: the script, nginx and fastcgi-mono-server4 share one process group, ended together.
            var start = new ProcessStartInfo("setsid",
                string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"", Path.Combine(repo, "hosts", "start-site.sh"), site, Port, fcgi, Path.Combine(Folder, "work")))
            { UseShellExecute = false, WorkingDirectory = Folder };
            start.EnvironmentVariables["MONO_MANAGED_WATCHER"] = "disabled";
            process = Process.Start(start);

            DateTime end = DateTime.Now.AddSeconds(120);
            while (DateTime.Now < end)
            {
                using (HtmlContent c = new HttpClient("http://127.0.0.1:" + Port + "/").Get("Home/Test"))
                {
                    if (c.Success && c.Html == "ok") return;
                }
                Thread.Sleep(500);
            }
            Dispose();
            throw new TimeoutException("hub did not answer Home/Test; see " + Path.Combine(Folder, "work"));
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            try
            {
                Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
                process.WaitForExit(10000);
            }
            catch { }
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
