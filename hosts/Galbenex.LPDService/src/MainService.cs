/*
 * Windows service wrapper that registers through BaseBll and then listens for LPD jobs on the
 * configured port. Stop closes the listener before unregistering, and clearing the field makes a
 * repeated stop harmless.
 */
using GalbeNex.Lpd.Bll;
using GalbeNex.Lpd.Common;
using System.ServiceProcess;

namespace GalbeNex.LPDService
{
    public partial class MainService : ServiceBase
    {
        private LpdServer server;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            BaseBll.ServiceRegister();
            server = new LpdServer(ConfigUtils.Port);
            server.Start();
        }

        protected override void OnStop()
        {
            if (server != null)
            {
                server.Stop();
                server = null;
            }
            BaseBll.StopRegister();
        }
    }
}
