/*
 * Windows service wrapper for the mail relay. Start registers the service, then starts the SMTP
 * server and the file component. Stop halts SMTP, then the file component, and unregisters last.
 */
using GalbeNex.EmailRelay.Bll;
using System.ServiceProcess;

namespace GalbeNex.EmailRelayService
{
    public partial class MainService : ServiceBase
    {
        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            BaseBll.ServiceRegister();
            MailServerImpl.StartSmtpServer();
            FileBll.Instance.Start();
        }

        protected override void OnStop()
        {
            MailServerImpl.Stop();
            FileBll.Instance.Stop();
            BaseBll.StopRegister();
        }
    }
}
