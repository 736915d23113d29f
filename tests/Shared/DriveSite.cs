/*
 * Gives a test a running Drive site. It copies the built site to a fresh temp folder, writes its
 * Config.xml and starts the start script under setsid. It then polls Home/Test until the answer is
 * "ok" or 90 seconds pass. Dispose ends the script's whole process group and deletes the folder,
 * and the constructor calls it itself before throwing on timeout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using CSR.HttpClients;

namespace Tests.Shared
{
    /// <summary>
    /// A copy of the built Drive web site (hosts/GalbeNex.Drive.Web/bin/Release/site) in a temp folder, its
    /// App_Data/Config.xml pointing at the given hub (with the given DES key, else the site's default), served by
    /// hosts/start-site.sh on free ports. Linked into the Drive and Clients tests.
    /// </summary>
    public sealed class DriveSite : IDisposable
    {
        /// <summary>
        /// The HTTP port the site is served on, chosen free before the script starts.
        /// </summary>
        public readonly int Port;
        public readonly string Folder;
        private readonly Process process;

        public DriveSite(int hubPort, string desKey = null)
        {
            // Four levels up from the test binaries is the repository root, from which the built
            // site and start-site.sh are found.
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string built = Path.Combine(repo, "hosts", "GalbeNex.Drive.Web", "bin", "Release", "site");
            Folder = Path.Combine(Path.GetTempPath(), "drive-site-" + Guid.NewGuid().ToString("N"));
            Copy(built, Path.Combine(Folder, "site"));
            // HtmlEncode escapes the key so characters such as < or & cannot break the XML; with
            // no key the DesKey element is left out.
            File.WriteAllText(Path.Combine(Folder, "site", "App_Data", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Config><Root><Port>5002</Port><ServerIp>127.0.0.1</ServerIp>" +
                (desKey == null ? "" : "<DesKey>" + WebUtility.HtmlEncode(desKey) + "</DesKey>") + "</Root>" +
                "<Business><Address>127.0.0.1:" + hubPort + "</Address></Business></Config>");

            Port = HubStandInBase.FreePort();
            // A second free port, passed to the script as its FastCGI port next to the HTTP port.
            int fcgi = HubStandInBase.FreePort();
            // setsid: the script, nginx and fastcgi-mono-server4 share one process group, ended together.
            process = Process.Start(new ProcessStartInfo("setsid",
                string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"", Path.Combine(repo, "hosts", "start-site.sh"),
                    Path.Combine(Folder, "site"), Port, fcgi, Path.Combine(Folder, "work")))
            { UseShellExecute = false });

            // Polls every half second; a reply that does not succeed or is not exactly "ok" just
            // retries until the deadline.
            DateTime end = DateTime.Now.AddSeconds(90);
            while (DateTime.Now < end)
            {
                using (HtmlContent c = new HttpClient("http://127.0.0.1:" + Port + "/").Get("Home/Test"))
                {
                    if (c.Success && c.Html == "ok") return;
                }
                Thread.Sleep(500);
            }
            // Disposing before the throw stops the started processes even though the caller never
            // receives the object.
            Dispose();
            throw new TimeoutException("Drive site did not answer Home/Test; see " + Path.Combine(Folder, "work"));
        }

        /// <summary>
        /// Copies files first, then recurses into each subfolder; the destination is always a new
        /// folder, so File.Copy never meets an existing file.
        /// </summary>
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
                // A negative id makes kill signal the whole group setsid created, so every process
                // the script started stops with it.
                Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
                process.WaitForExit(10000);
            }
            catch { }
            // Failures are swallowed so Dispose never throws, including after a start that failed
            // part-way.
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
