using GalbeNex.Business.Enums;
using Microsoft.Web.Administration;
using System;
using System.ServiceProcess;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// One row of the tool's list: a Windows service, an IIS site with its app pool, or both.
    /// </summary>
    public class ShowInfoModel
    {
        public int ServiceType { get; set; }
        public string ShowText { get; set; }
        public string ServicePath { get; set; }
        public string ServiceName { get; set; }
        public string ServiceFile { get; set; }
        public string Port { get; set; }
        public int WebPort { get; set; }
        public ServiceStatuEnum Status { get; set; }
        public string StatusText { get; set; }
        public bool IsSetting { get; set; }
        public Type frmType { get; set; }
        public BaseSettingForm frm { get; set; }
        public Action<Exception> ErrorCall { get; set; }

        /// <summary>
        /// 业务站点启动后需要清除缓存
        /// </summary>
        public bool isCache = false;

        public ServiceController service = null;

        public ServerManager webManager = null;

        public Site startSite = null;

        private string refreshedPort;

        public void Start()
        {
            try
            {
                if (service != null)
                {
                    service.Refresh();
                    // Only a Stopped service is started; a paused or pending one is left alone.
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        ServiceUtils.Start(service.ServiceName);
                    }
                }
                if (startSite != null)
                {
                    // The pool is started before the site, as the monitor does.
                    ApplicationPool apt = webManager.ApplicationPools[this.ServiceName];
                    if (apt != null && apt.State == ObjectState.Stopped)
                    {
                        apt.Start();
                    }
                    if (startSite.State == ObjectState.Stopped)
                    {
                        startSite.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // One try covers both steps, so a throw while starting the service also skips the
                // site; ErrorCall is optional.
                CSR.Logs.LogUtils.Error("【ShowInfoModel.Start】", ex, true);
                if (ErrorCall != null) ErrorCall(ex);
            }
        }

        public void Stop()
        {
            try
            {
                if (service != null)
                {
                    service.Refresh();
                    if (service.Status == ServiceControllerStatus.Running)
                    {
                        ServiceUtils.Stop(service.ServiceName);
                    }
                }
                if (startSite != null)
                {
                    // Stop runs in the reverse order of Start: service, then site, then its pool.
                    if (startSite.State == ObjectState.Started)
                    {
                        startSite.Stop();
                    }
                    ApplicationPool apt = webManager.ApplicationPools[this.ServiceName];
                    if (apt != null && apt.State == ObjectState.Started)
                    {
                        apt.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Error("【ShowInfoModel.Stop】", ex, true);
                if (ErrorCall != null) ErrorCall(ex);
            }
        }

        /// <summary>
        /// Reads the service and site state again; true when Status, StatusText or the Port a
        /// settings form saved changed since the last Refresh.
        /// </summary>
        public bool Refresh()
        {
            // Starts from the current Status, so a row with neither a service nor a site, or one
            // whose read throws early, keeps its previous state.
            var status = Status;
            try
            {
                if (service != null)
                {
                    service.Refresh();
                    switch (service.Status)
                    {
                        case ServiceControllerStatus.Stopped:
                        case ServiceControllerStatus.Paused:
                            status = ServiceStatuEnum.Stoped;
                            break;
                        case ServiceControllerStatus.Running:
                            status = ServiceStatuEnum.Started;
                            break;
                        default:
                            status = ServiceStatuEnum.Pending;
                            break;
                    }
                }
                if (startSite != null)
                {
                    // Site state overrides the service: a stopped site makes the row Stoped even
                    // while the service runs, and any state other than Started or Stopped gives
                    // Pending.
                    switch (startSite.State)
                    {
                        case ObjectState.Stopped:
                            status = ServiceStatuEnum.Stoped;
                            break;
                        case ObjectState.Started:
                            // With both set, a started site yields Started only if the service
                            // also reads Running; otherwise the service's Stoped or Pending
                            // stands.
                            if (service == null || status == ServiceStatuEnum.Started)
                            {
                                status = ServiceStatuEnum.Started;
                            }
                            break;
                        default:
                            status = ServiceStatuEnum.Pending;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged, never passed to ErrorCall; whatever status was
                // read before the throw is still compared and stored below.
                CSR.Logs.LogUtils.Error("【ShowInfoModel.Refresh】" + ServiceName, ex, true);
            }
            string text = status == ServiceStatuEnum.Started ? "已启动" : status == ServiceStatuEnum.Pending ? "处理中" : "已停止";
            // Port is compared with the value seen at the last Refresh, so a port saved by a
            // settings form is reported once as a change even when the status is the same.
            bool changed = status != Status || text != StatusText || Port != refreshedPort;
            refreshedPort = Port;
            Status = status;
            StatusText = text;
            return changed;
        }
    }
}
