// Stand-in for the Windows service control manager (not available on Linux): net.exe's start and stop commands.
using System;
using System.ServiceProcess;
using System.Threading;

namespace Net
{
    static class Program
    {
        /// <summary>net start|stop &lt;name&gt;: asks for the state and waits up to 30 s for it, as net.exe does.</summary>
        static int Main(string[] args)
        {
            var start = args.Length == 2 && args[0].Equals("start", StringComparison.OrdinalIgnoreCase);
            if (args.Length != 2 || (!start && !args[0].Equals("stop", StringComparison.OrdinalIgnoreCase)))
            {
                Console.Error.WriteLine("usage: net start|stop <service>");
                return 1;
            }
            // Only the service name is matched, ignoring case; net.exe also accepts a service's
            // display name.
            var service = Array.Find(ServiceController.GetServices(), s => s.ServiceName.Equals(args[1], StringComparison.OrdinalIgnoreCase));
            if (service == null)
            {
                Console.Error.WriteLine("The service name is invalid.");
                return 2;
            }
            var wanted = start ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            if (service.Status == wanted)
            {
                Console.Error.WriteLine(start ? "The requested service has already been started." : "The " + service.ServiceName + " service is not started.");
                return 2;
            }
            if (start)
            {
                service.Start();
            }
            else
            {
                service.Stop();
            }
            for (int i = 0; i < 60; i++)
            {
                Thread.Sleep(500);
                service.Refresh();
                if (service.Status == wanted)
                {
                    Console.WriteLine("The " + service.ServiceName + " service was " + (start ? "started" : "stopped") + " successfully.");
                    return 0;
                }
            }
            Console.Error.WriteLine("The " + service.ServiceName + " service could not be " + (start ? "started." : "stopped."));
            return 2;
        }
    }
}
