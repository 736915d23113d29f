/*
 * Service shell of the watchdog: it starts ServiceBll and then WebBll, and stops them in the same
 * order, each only if it was created.
 */
using GalbeNex.Monitor.Bll;
using System.ServiceProcess;

namespace GalbeNex.Monitor.WinService
{
    public partial class MainService : ServiceBase
    {
        private ServiceBll serviceBll;
        private WebBll webBll;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            serviceBll = new ServiceBll();
            serviceBll.Start();
            webBll = new WebBll();
            webBll.Start();
        }

        protected override void OnStop()
        {
            // Each part is checked on its own, so a stop after a failed start still stops whatever
            // was created.
            if (serviceBll != null)
            {
                serviceBll.Stop();
                serviceBll = null;
            }
            if (webBll != null)
            {
                webBll.Stop();
                webBll = null;
            }
        }
    }
}
