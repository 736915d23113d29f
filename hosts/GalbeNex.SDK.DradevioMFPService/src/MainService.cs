/*
 * Runs the SDK server as a Windows service. OnStart creates the server and starts it only when its
 * initialization returns true, and starts the FTP receiver either way. OnStop stops the FTP
 * receiver first, then the server.
 */
using System.ServiceProcess;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFPService
{
    public class MainService : ServiceBase
    {
        private KmServer server;

        public MainService()
        {
            ServiceName = "GalbeNex.SDK.DradevioMFPService";
        }

        protected override void OnStart(string[] args)
        {
            server = new KmServer();
            if (server.InitServer())
                server.StartServer();
            GarvarenFtpServer.Start();
        }

        protected override void OnStop()
        {
            GarvarenFtpServer.Stop();
            if (server != null)
            {
                server.StopServer();
                server = null;
            }
        }
    }
}
