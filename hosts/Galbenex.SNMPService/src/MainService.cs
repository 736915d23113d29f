using GalbeNex.SNMP.Bll;
using System.ServiceProcess;
using System.Threading;

namespace Galbenex.SNMPService
{
    public partial class MainService : ServiceBase
    {
        private SNMPServer server;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // SNMPServer.Start waits (retrying every 20 s) until the hub names this machine's print
            // service, so it runs on its own thread and OnStart returns at once.
            server = new SNMPServer();
            new Thread(server.Start) { IsBackground = true, Name = "SNMPServer.Start" }.Start();
        }

        protected override void OnStop()
        {
            // SNMPServer has no stop of its own: its timers and socket end with the process.
            server = null;
        }
    }
}
