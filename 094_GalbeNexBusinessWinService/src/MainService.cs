/*
 * Runs as a Windows service. Starting turns off the data layer's database initialization and then
 * starts three singleton background workers. Stopping asks the same three to stop, in the same
 * order.
 */
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using CSR.Logs;
using System.ServiceProcess;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.WinService
{
    public partial class MainService : ServiceBase
    {
        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Set before the workers start, so the setting is in place before any of them reaches
            // the data layer.
            BaseDal.InitDatabase = false;

            UpdateDepartmentAmountBll.Instance.Start();
            ReportBll.Instance.Start();
            DomainSyncUserBll.Instance.Start();
        }

        protected override void OnStop()
        {
            UpdateDepartmentAmountBll.Instance.Stop();
            ReportBll.Instance.Stop();
            DomainSyncUserBll.Instance.Stop();
        }
    }
}
