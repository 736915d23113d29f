/*
 * Represents one monitored component, backed by a Windows service controller, an IIS site with an
 * application pool of the same name, or both. Refresh folds their live states into the integer
 * Status, using ServiceRunStatus values. Start and Stop act only on the parts that are stopped or
 * running. All three methods log exceptions instead of throwing, so callers such as the monitor
 * loop never see them fail.
 */
using CSR.Logs;
using Microsoft.Web.Administration;
using GalbeNex.Business.Enums;
using GalbeNex.WinTools;
using System;
using System.ServiceProcess;

namespace GalbeNex.Monitor.Bll
{
    public class ServiceModel
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public int ServiceType { get; set; }

        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// 运行状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 服务配置文件
        /// </summary>
        public string ConfigFile { get; set; }

        /// <summary>
        /// 服务
        /// </summary>
        public ServiceController service = null;

        /// <summary>
        /// 站点管理器
        /// </summary>
        public ServerManager webManager = null;

        /// <summary>
        /// 站点
        /// </summary>
        public Site startSite = null;

        /// <summary>
        /// 开启
        /// </summary>
        public void Start()
        {
            try
            {
                if (service != null)
                {
                    // ServiceController caches its Status until Refresh is called, so without this
                    // the check could act on a stale state.
                    service.Refresh();
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        GalbeNex.WinTools.ServiceUtils.Start(service.ServiceName);
                    }
                }
                //重启web站点
                if (startSite != null)
                {
                    // The application pool is looked up by ServiceName, so the pool must have the
                    // same name as the model. If either the pool or the site is stopped, both are
                    // checked and started.
                    if (startSite.State == ObjectState.Stopped || webManager.ApplicationPools[this.ServiceName].State == ObjectState.Stopped)
                    {
                        ApplicationPool apt = webManager.ApplicationPools[this.ServiceName];
                        // The pool is started before the site, so the site starts with a running
                        // pool behind it.
                        if (apt.State == ObjectState.Stopped)
                        {
                            apt.Start();
                        }
                        if (startSite.State == ObjectState.Stopped)
                        {
                            startSite.Start();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【ServiceModel.Start】", exp, true);
            }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            try
            {
                if (service != null)
                {
                    service.Refresh();
                    if (service.Status == ServiceControllerStatus.Running)
                    {
                        GalbeNex.WinTools.ServiceUtils.Stop(service.ServiceName);
                    }
                }

                //关闭web站点
                if (startSite != null)
                {
                    // The site is stopped before its pool, the reverse of the order used in Start.
                    if (startSite.State == ObjectState.Started)
                    {
                        startSite.Stop();
                    }
                    ApplicationPool apt = webManager.ApplicationPools[this.ServiceName];
                    if (apt.State == ObjectState.Started)
                    {
                        apt.Stop();
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【ServiceModel.Stop】", exp, true);
            }
        }

        /// <summary>
        /// 重新获取状态
        /// </summary>
        public void Refresh()
        {
            try
            {
                if (service != null)
                {
                    service.Refresh();
                    // Stopped and Paused both count as Stop, and all four pending states count as
                    // Pending. Other values leave Status unchanged.
                    switch (service.Status)
                    {
                        case ServiceControllerStatus.Stopped:
                        case ServiceControllerStatus.Paused:
                            this.Status = (int)ServiceRunStatus.Stop;
                            break;
                        case ServiceControllerStatus.StopPending:
                        case ServiceControllerStatus.PausePending:
                            this.Status = (int)ServiceRunStatus.Pending;
                            break;
                        case ServiceControllerStatus.StartPending:
                        case ServiceControllerStatus.ContinuePending:
                            this.Status = (int)ServiceRunStatus.Pending;
                            break;
                        case ServiceControllerStatus.Running:
                            this.Status = (int)ServiceRunStatus.Started;
                            break;
                    }
                }

                // The site state is applied after the service state and overrides it, except in
                // the Started case below.
                if (startSite != null)
                {
                    switch (startSite.State)
                    {
                        case ObjectState.Starting:
                            this.Status = (int)ServiceRunStatus.Pending;
                            break;
                        case ObjectState.Stopped:
                            this.Status = (int)ServiceRunStatus.Stop;
                            break;
                        case ObjectState.Stopping:
                            this.Status = (int)ServiceRunStatus.Pending;
                            break;
                        case ObjectState.Started:
                            // Started is recorded only if there is no service, or the service is
                            // already Started. Example: a Business model with its site running but
                            // its service stopped keeps Stop from the service mapping, so the
                            // monitor will call Start.
                            if (service == null || (service != null && this.Status == (int)ServiceRunStatus.Started))
                            {
                                this.Status = (int)ServiceRunStatus.Started;
                            }
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【ServiceModel.Refresh】", exp, true);
            }
        }
    }
}
