/*
 * Service shell of the log host: OnStart creates and starts a LogServer, and OnStop stops and
 * forgets it; a stop without a running server does nothing.
 */
using GalbeNex.Logs.Controllers;
using System.ServiceProcess;

namespace GalbeNex.Logs.WinService
{
    public partial class MainService : ServiceBase
    {
        private LogServer server;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            server = new LogServer();
            server.Start();
        }

        protected override void OnStop()
        {
            if (server != null)
            {
                server.Stop();
                server = null;
            }
        }
    }
}
