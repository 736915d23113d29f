/*
 * Service shell: OnStart creates and starts a FullTextSearchServer, and OnStop stops it and clears
 * the field so a second stop does nothing.
 */
using GalbeNex.FullTextSearch.Controllers;
using System.ServiceProcess;

namespace GalbeNex.FullTextSearch.WinService
{
    public partial class MainService : ServiceBase
    {
        private FullTextSearchServer server;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            server = new FullTextSearchServer();
            server.Start();
        }

        protected override void OnStop()
        {
            // The field is also null when the service is stopped before it started.
            if (server != null)
            {
                server.Stop();
                server = null;
            }
        }
    }
}
