/*
 * Service shell of the print host: on start it opens the PrintServer listener, registers the
 * service and starts DocmentBll; on stop only the server is closed.
 */
using GalbeNex.Print.Bll;
using System.ServiceProcess;

namespace GalbeNex.Print.WinService
{
    public partial class MainService : ServiceBase
    {
        private PrintServer server;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            server = new PrintServer();
            server.Start();
            BaseBll.ServiceRegister();
            DocmentBll.Instance.Start();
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
