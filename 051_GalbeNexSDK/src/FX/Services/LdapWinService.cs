/*
 * Runs the LDAP startup as a Windows service. OnStart builds a TortalinService and calls
 * InitServer. Dispose releases the component container before the base service.
 */
using System.ComponentModel;
using System.ServiceProcess;
using GalbeNex.SDK.Ldap.Common;
using GalbeNex.SDK.Ldap.Services;

namespace GalbeNex.SDK.FX.Services
{
    public class LdapWinService : ServiceBase
    {
        private IContainer components;

        public LdapWinService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // The InitServer result is not checked, so OnStart returns normally even when startup
            // fails.
            TortalinService tortalinService = new TortalinService();
            tortalinService.InitServer();
        }

        protected override void OnStop()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = "LdapWinService";
        }
    }
}
