using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace Clients.Tests
{
    /// <summary>
    /// A copy of the built Drive web site (hosts/GalbeNex.Drive.Web/bin/Release/site) in a temp folder, its Config.xml
    /// pointing at the given hub with the clients' DES key, served by hosts/start-site.sh on free ports.
    /// </summary>
    public sealed class DriveSite : IDisposable
    {
        public readonly int Port;
        public readonly string Folder;
        private readonly Process process;

        public DriveSite(int hubPort, string desKey)
        {
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            Folder = Path.Combine(Path.GetTempPath(), "clients-drive-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(repo, "hosts", "GalbeNex.Drive.Web", "bin", "Release", "site"), Path.Combine(Folder, "site"));
            File.Delete(Path.Combine(Folder, "site", "App_Data", "Config.db"));
            File.WriteAllText(Path.Combine(Folder, "site", "App_Data", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config><Root><Port>5002</Port><ServerIp>127.0.0.1</ServerIp><DesKey>" +
                WebUtility.HtmlEncode(desKey) + "</DesKey></Root><Business><Address>127.0.0.1:" + hubPort + "</Address></Business></Config>");
            Port = HubStandIn.FreePort();
            process = Process.Start(new ProcessStartInfo("setsid", string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"",
                Path.Combine(repo, "hosts", "start-site.sh"), Path.Combine(Folder, "site"), Port, HubStandIn.FreePort(), Path.Combine(Folder, "work")))
            { UseShellExecute = false });
            DateTime end = DateTime.Now.AddSeconds(90);
            while (DateTime.Now < end)
            {
                try
                {
                    using (WebClient c = new WebClient())
                    {
                        if (c.DownloadString("http://127.0.0.1:" + Port + "/Home/Test") == "ok") return;
                    }
                }
                catch { }
                Thread.Sleep(500);
            }
            Dispose();
            throw new TimeoutException("Drive site did not answer Home/Test");
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            try { Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit(); process.WaitForExit(10000); } catch { }
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
