/*
 * Hosts two card-reader listeners in one Windows service. OnStart creates and starts the TCP
 * server, then the UDP server. OnStop stops each server that exists and clears its field.
 */
using GalbeNex.SwipingCard.Controllers;
using System.ServiceProcess;

namespace GalbeNex.SwipingCard.WinService
{
    public partial class MainService : ServiceBase
    {
        private NetCardMachineServer netServer;
        private UDPServer udpServer;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // TCP readers (Root/Port) register with the hub through Start; UDP readers answer on 39169.
            netServer = new NetCardMachineServer();
            netServer.Start();
            udpServer = new UDPServer();
            udpServer.Start();
        }

        protected override void OnStop()
        {
            // The null checks let OnStop run even when OnStart ended before creating both servers,
            // and make a second stop do nothing.
            if (netServer != null)
            {
                netServer.Stop();
                netServer = null;
            }
            if (udpServer != null)
            {
                udpServer.Stop();
                udpServer = null;
            }
        }
    }
}
