/*
 * Service shell: OnStart creates and starts a NetMessageServer, and OnStop stops it and clears the
 * field.
 */
using GalbeNex.Drive.Controllers;
using System.ServiceProcess;

namespace GalbeNex.Drive.WinServices
{
    public partial class MainService : ServiceBase
    {
        private NetMessageServer server;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            server = new NetMessageServer();
            server.Start();
        }

        protected override void OnStop()
        {
            // The field is null when OnStop runs before any start or a second time, and then
            // nothing is stopped.
            if (server != null)
            {
                server.Stop();
                server = null;
            }
        }
    }
}
