using CSR.Logs;
using GalbeNex.ServerInfo.Bll;
using System;
using System.ServiceProcess;
using System.Threading;

namespace GalbeNex.ServerInfo.WinService
{
    public partial class MainService : ServiceBase
    {
        /// <summary>
        /// Seconds between two reports. The code keeps no setting for it (097 has none and the
        /// WinTools settings class for this service is absent), so it is fixed here.
        /// </summary>
        private const int ReportInterval = 60;

        private Timer timer;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            BaseBll.ServiceRegister();
            timer = new Timer(Report, null, 0, Timeout.Infinite);
        }

        private void Report(object state)
        {
            try
            {
                ServerBll.Instance.Add();
            }
            catch (Exception ex)
            {
                LogUtils.Error("【ServerInfo.Add】", ex, true);
            }
            // Re-armed after each report (Add takes about 3 s for the CPU reading), so reports never overlap.
            var t = timer;
            if (t != null)
            {
                t.Change(ReportInterval * 1000, Timeout.Infinite);
            }
        }

        protected override void OnStop()
        {
            var t = timer;
            timer = null;
            if (t != null)
            {
                t.Dispose();
            }
            BaseBll.StopRegister();
        }
    }
}
