// Stand-in for the Windows service control manager (not available on Linux): installed services are mono-service processes.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    /// <summary>
    /// Plays the service control manager with one folder, %WINDOWS_SERVICES_STANDIN% or
    /// &lt;temp&gt;/WindowsServices.StandIn. A service is installed by a file &lt;name&gt;.service
    /// holding the full path of its exe (its folder is the run folder); &lt;name&gt;.lock is the lock
    /// file mono-service writes its pid to. Running while that pid is alive, else Stopped.
    /// </summary>
    public class ServiceController
    {
        private ServiceControllerStatus? status;

        private ServiceController(string serviceName)
        {
            ServiceName = serviceName;
        }

        internal static string Folder
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("WINDOWS_SERVICES_STANDIN");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Path.GetTempPath(), "WindowsServices.StandIn");
                }
                return path;
            }
        }

        public string ServiceName { get; private set; }

        public ServiceControllerStatus Status
        {
            get
            {
                if (status == null)
                {
                    Refresh();
                }
                return status.Value;
            }
        }

        private string LockFile
        {
            get { return Path.Combine(Folder, ServiceName + ".lock"); }
        }

        public static ServiceController[] GetServices()
        {
            var list = new List<ServiceController>();
            if (Directory.Exists(Folder))
            {
                foreach (var file in Directory.GetFiles(Folder, "*.service"))
                {
                    list.Add(new ServiceController(Path.GetFileNameWithoutExtension(file)));
                }
            }
            return list.ToArray();
        }

        public void Refresh()
        {
            status = Pid() > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
        }

        /// <summary>The live pid in the lock file, or 0.</summary>
        private int Pid()
        {
            int pid;
            if (!File.Exists(LockFile) || !int.TryParse(File.ReadAllText(LockFile).Trim(), out pid))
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

        /// <summary>Runs the installed exe under mono-service, as Windows would run it as a service.</summary>
        public void Start()
        {
            var exe = File.ReadAllText(Path.Combine(Folder, ServiceName + ".service")).Trim();
            var info = new ProcessStartInfo("mono-service", string.Format("-l:{0} -d:{1} {2}", LockFile, Path.GetDirectoryName(exe), exe));
            info.UseShellExecute = false;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                process.WaitForExit();
            }
            status = null;
        }

        /// <summary>Sends the service process SIGTERM: mono-service then calls OnStop and ends.</summary>
        public void Stop()
        {
            var pid = Pid();
            if (pid > 0)
            {
                using (var process = Process.Start(new ProcessStartInfo("kill", pid.ToString()) { UseShellExecute = false }))
                {
                    process.WaitForExit();
                }
            }
            status = null;
        }
    }
}
