// Stand-in for IIS's Microsoft.Web.Administration (not served): the worker that serves a started site, through the site host script named by IIS_STANDIN_SITE_HOST (hosts/start-site.sh).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Where IIS_STANDIN_SITE_HOST names the site host script, a started site is served by it on its
    /// first binding's port (FastCGI on that port + 4000), in its own session; the pid is kept in
    /// &lt;store folder&gt;/&lt;site&gt;/site.pid, which is also the site's work folder. Without the
    /// variable a site's run state is only kept in the store.
    /// </summary>
    internal static class SiteHost
    {
        internal static string Script
        {
            get
            {
                var script = Environment.GetEnvironmentVariable("IIS_STANDIN_SITE_HOST");
                return string.IsNullOrEmpty(script) ? null : script;
            }
        }

        private static string WorkFolder(string name)
        {
            return Path.Combine(Path.GetDirectoryName(Store.FilePath), name);
        }

        private static int Pid(string name)
        {
            int pid;
            var file = Path.Combine(WorkFolder(name), "site.pid");
            if (!File.Exists(file) || !int.TryParse(File.ReadAllText(file).Trim(), out pid))
            {
                return 0;
            }
            try
            {
                return Process.GetProcessById(pid).HasExited ? 0 : pid;
            }
            catch (ArgumentException)
            {
                return 0;
            }
        }

        internal static bool Alive(string name)
        {
            return Pid(name) > 0;
        }

        internal static void Run(Site site)
        {
            if (Script == null || Alive(site.Name) || site.Bindings.Count == 0)
            {
                return;
            }
            var port = site.Bindings[0].EndPoint.Port;
            var work = WorkFolder(site.Name);
            Directory.CreateDirectory(work);
            var info = new ProcessStartInfo("setsid", string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"", Script, site.PhysicalPath, port, port + 4000, work));
            info.UseShellExecute = false;
            info.WorkingDirectory = work;
            using (var process = Process.Start(info))
            {
                File.WriteAllText(Path.Combine(work, "site.pid"), process.Id.ToString());
            }
        }

        /// <summary>Ends the site's server (its whole session) and waits up to 10 s for it.</summary>
        internal static void End(string name)
        {
            var pid = Pid(name);
            if (pid == 0)
            {
                return;
            }
            using (var kill = Process.Start(new ProcessStartInfo("kill", "-TERM -- -" + pid) { UseShellExecute = false }))
            {
                kill.WaitForExit();
            }
            for (int i = 0; i < 40 && Alive(name); i++)
            {
                Thread.Sleep(250);
            }
        }
    }
}
