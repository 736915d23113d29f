/*
 * Finds which platform components are installed under the setup folder, which is the parent of the
 * application's base directory. Each one is wrapped in a ServiceModel backed by a Windows service,
 * an IIS site with its application pool, or both. GetAll runs seventeen independent detection
 * blocks; each checks for a marker file, looks up the service or site, and starts the component
 * right away if it is stopped and not switched off. ServiceIsStart reads per-component off-markers
 * from WinTools\status and is also called by the monitor loop on every pass. WebTest and
 * ClearCache call a started web component's local HTTP endpoint, using the Port read from its
 * config file.
 */
using CSR.HttpClients;
using CSR.Logs;
using Microsoft.Web.Administration;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.WinTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalbeNex.Monitor.Bll
{
    class ServiceFactory
    {
        string setupPath;
        public ServiceFactory()
        {
            // Example: if the monitor runs from <setup>\Monitor\, setupPath becomes <setup>, and
            // every component folder and the WinTools\status markers are resolved under it.
            setupPath = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
        }

        /// <summary>
        /// 获取所有的服务信息
        /// </summary>
        /// <returns></returns>
        public List<ServiceModel> GetAll()
        {
            // Each block below appends at most one model, so the result has between zero and
            // seventeen entries, in block order. The monitor later walks them in that same order.
            var list = new List<ServiceModel>();


            #region 监控Mysql服务

            // Every block has its own try, so an exception in one block is logged and the blocks
            // after it still run. A model already added before the exception stays in the list.
            try
            {
                string mysqlPath = System.IO.Path.Combine(setupPath, "mysql-5.7.16-x64");
                // The 5.7.16 folder is preferred; the 5.7.15 folder name is used only when the
                // first does not exist.
                if (!System.IO.Directory.Exists(mysqlPath))
                {
                    mysqlPath = System.IO.Path.Combine(setupPath, "mysql-5.7.15-winx64");
                }
                var mysqlFile = System.IO.Path.Combine(mysqlPath, @"bin\mysqld.exe");
                var name = "MySQL";

                // A model is created only when both the folder and mysqld.exe exist and
                // ServiceUtils.Get returns a non-null controller for the service named MySQL.
                if (System.IO.Directory.Exists(mysqlPath) && System.IO.File.Exists(mysqlFile))
                {
                    var result = ServiceUtils.Get(name);
                    result = ServiceUtils.Get(name);
                    if (result != null)
                    {
                        // Status starts as Stop and is overwritten by Refresh from the real state.
                        // If Refresh fails, it logs the error, and the model stays Stop, so the
                        // monitor will try to start it.
                        var m = new ServiceModel()
                        {
                            ServiceType = 0,
                            ServiceName = name,
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        list.Add(m);

                        // This is the same refresh, check-marker, start-if-stopped sequence that
                        // ServiceBll.Run repeats on every pass. Doing it here starts components at
                        // load time instead of waiting for the first pass; the second Refresh
                        // records the state after Start.
                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.MySQL】", exp, true);
            }

            #endregion


            #region 监控Redis服务

            try
            {
                string redisDir = System.IO.Path.Combine(setupPath, "redis64-3.0.501\\redis-server.exe");
                var name = "Redis";
                // For Redis only the executable file is checked, not its folder separately.
                if (System.IO.File.Exists(redisDir))
                {
                    var result = ServiceUtils.Get(name);
                    result = ServiceUtils.Get(name);
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = 0,
                            ServiceName = name,
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };

                        list.Add(m);

                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Redis】", exp, true);
            }


            #endregion

            #region 监控LogServer服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "LogServer");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.Logs.WinService.exe");
                // The LogServer block adds its model after the start attempt rather than before.
                // Start and Refresh catch their own exceptions, so the model is still added either
                // way.
                if (System.IO.Directory.Exists(galbenexDir) && System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.Logs");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.Logs.GetValue(),
                            ServiceName = "GalbeNex.Logs",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.LogServer】", exp, true);
            }

            #endregion


            #region 监控Business服务

            try
            {
                string galbenexWebApiDir = System.IO.Path.Combine(setupPath, "Business");
                // Business is detected by WebApis\Global.asax, and it is managed first as an IIS
                // site named GalbeNex.Business.
                if (System.IO.File.Exists(System.IO.Path.Combine(galbenexWebApiDir, @"WebApis\Global.asax")))
                {
                    // The ServerManager is disposed when the site is missing. Otherwise it is
                    // handed to the model, which keeps using it in Start, Stop and Refresh to
                    // reach the site and its application pool.
                    var serverManagerTemp = new ServerManager();
                    var siteTemp = serverManagerTemp.Sites["GalbeNex.Business"];
                    if (siteTemp == null)
                    {
                        serverManagerTemp.Dispose();
                    }
                    else
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.Business.GetValue(),
                            ServiceName = "GalbeNex.Business",
                            webManager = serverManagerTemp,
                            startSite = siteTemp,
                            Status = (int)ServiceRunStatus.Stop,
                            ConfigFile = System.IO.Path.Combine(galbenexWebApiDir, @"WebApis\App_Code\Config.db"),
                        };

                        list.Add(m);

                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                                // WebTest blocks GetAll until the site answers or four attempts
                                // fail. ClearCache follows, and only when the site was started by
                                // this call.
                                this.WebTest(m);

                                this.ClearCache(m);
                            }
                        }


                        // A Windows service with the same name is then attached to the same model.
                        // From here on, Refresh and Start cover both, and Refresh reports Started
                        // only when the service and the site are both running. If ServiceUtils.Get
                        // returns null, the model stays site-only.
                        m.service = ServiceUtils.Get("GalbeNex.Business");
                        if (m.service != null)
                        {
                            m.Refresh();
                            if (this.ServiceIsStart(m.ServiceName))
                            {
                                if (m.Status == (int)ServiceRunStatus.Stop)
                                {
                                    m.Start();
                                    m.Refresh();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Business】", exp, true);
            }

            #endregion

            #region 监控Web服务

            try
            {
                string galbenexWebApiDir = System.IO.Path.Combine(setupPath, "Web");
                // The Web block follows the Business pattern but is site-only and never calls
                // ClearCache.
                if (System.IO.File.Exists(System.IO.Path.Combine(galbenexWebApiDir, "Global.asax")))
                {
                    var serverManagerTemp = new ServerManager();
                    var siteTemp = serverManagerTemp.Sites["GalbeNex.Web"];
                    if (siteTemp == null)
                    {
                        serverManagerTemp.Dispose();
                    }
                    else
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.Web.GetValue(),
                            ServiceName = "GalbeNex.Web",
                            webManager = serverManagerTemp,
                            startSite = siteTemp,
                            Status = (int)ServiceRunStatus.Stop,
                            ConfigFile = System.IO.Path.Combine(galbenexWebApiDir, "App_Code\\Config.db")
                        };
                        list.Add(m);

                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                                this.WebTest(m);
                            }
                        }
                    }


                }

            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Web】", exp, true);
            }

            #endregion

            #region 监控Drive服务

            try
            {
                string galbenexWebApiDir = System.IO.Path.Combine(setupPath, "Drive");
                // Drive needs its Windows service to be found. The IIS site below is optional and
                // is attached to the same model only when it exists.
                if (System.IO.File.Exists(System.IO.Path.Combine(galbenexWebApiDir, "GalbeNex.Drive.WinServices.exe")))
                {
                    var result = ServiceUtils.Get("GalbeNex.Drive");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.Drive.GetValue(),
                            ServiceName = "GalbeNex.Drive",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };

                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }
                        // The model is added before the site lookup, so a Drive service with no
                        // site is still monitored as a plain Windows service.
                        list.Add(m);
                        var serverManagerTemp = new ServerManager();
                        var siteTemp = serverManagerTemp.Sites["GalbeNex.Drive"];
                        if (siteTemp == null)
                        {
                            serverManagerTemp.Dispose();
                        }
                        else
                        {
                            m.webManager = serverManagerTemp;
                            m.startSite = siteTemp;
                            // WebTest reads the port from this file. WebTest probes Drive only
                            // when webManager is set, which happens only on this branch.
                            m.ConfigFile = System.IO.Path.Combine(galbenexWebApiDir, "Config.xml");

                            m.Refresh();
                            if (this.ServiceIsStart(m.ServiceName))
                            {
                                if (m.Status == (int)ServiceRunStatus.Stop)
                                {
                                    m.Start();
                                    m.Refresh();
                                    // The second start check covers a site that was stopped even
                                    // though the service was already running during the first
                                    // check.
                                    this.WebTest(m);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Drive】", exp, true);
            }

            #endregion

            #region 监控Print服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "PrintServer\\PrintService");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.Print.WinService.exe");
                // From here on, the Windows-service blocks test only the executable file, not a
                // separate folder. Each one uses the same fetch, refresh, start and add sequence
                // as LogServer.
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.Print");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.PrintService.GetValue(),
                            ServiceName = "GalbeNex.Print",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Print】", exp, true);
            }

            #endregion

            #region 监控SNMP服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "PrintServer\\SNMPService");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "Galbenex.SNMPService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.SNMPService");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.SNMP.GetValue(),
                            ServiceName = "GalbeNex.SNMPService",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.SNMP】", exp, true);
            }

            #endregion


            #region 监控FileBackup服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "FileBackup");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.FileBackup.WinService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.FileBackup");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.FileBackup.GetValue(),
                            ServiceName = "GalbeNex.FileBackup",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.FileBackup】", exp, true);
            }

            #endregion

            #region 监控FTS服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "FullTextSearch");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.FullTextSearch.WinService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.FullTextSearch");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.FullTextSearch.GetValue(),
                            ServiceName = "GalbeNex.FullTextSearch",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.FullTextSearch】", exp, true);
            }

            #endregion

            #region 监控SwipingCard服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "SwipingCard");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.SwipingCard.WinService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.SwipingCard");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.SwipingCard.GetValue(),
                            ServiceName = "GalbeNex.SwipingCard",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.SwipingCard】", exp, true);
            }

            #endregion

            #region 监控ServerInfo服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "ServerInfo");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.ServerInfo.WinService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.ServerInfo");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.ServerInfo.GetValue(),
                            ServiceName = "GalbeNex.ServerInfo",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.ServerInfo】", exp, true);
            }

            #endregion

            #region 监控Dradevio（柯尼卡）服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "SDK.Dradevio");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.SDK.DradevioMFPService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.SDK.Dradevio");
                    if (result != null)
                    {
                        // Dradevio, Samsung, HP and FujiXerox all share ServiceType SDK.
                        // WebTest tells them apart by ServiceName, so renaming one changes whether
                        // it is probed.
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.SDK.GetValue(),
                            ServiceName = "GalbeNex.SDK.Dradevio",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Dradevio】", exp, true);
            }

            #endregion


            #region 监控Samsung（三星）服务

            try
            {
                string galbenexWebApiDir = System.IO.Path.Combine(setupPath, "SDK.Samsung");
                // Samsung is detected like Web, through Global.asax in its own folder, and it is
                // one of the two SDK names that WebTest probes.
                if (System.IO.File.Exists(System.IO.Path.Combine(galbenexWebApiDir, "Global.asax")))
                {
                    var serverManagerTemp = new ServerManager();
                    var siteTemp = serverManagerTemp.Sites["GalbeNex.SDK.Samsung"];
                    if (siteTemp == null)
                    {
                        serverManagerTemp.Dispose();
                    }
                    else
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.SDK.GetValue(),
                            ServiceName = "GalbeNex.SDK.Samsung",
                            webManager = serverManagerTemp,
                            startSite = siteTemp,
                            Status = (int)ServiceRunStatus.Stop,
                            ConfigFile = System.IO.Path.Combine(galbenexWebApiDir, "App_Code\\Config.db")
                        };
                        list.Add(m);

                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                                this.WebTest(m);
                            }
                        }
                    }


                }

            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.Samsung】", exp, true);
            }

            #endregion

            #region 监控HewlettPackard（惠普）服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "SDK.HewlettPackard");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.SDK.Hp.Services.exe");
                // HP is an SDK component backed only by a Windows service, so WebTest skips it.
                if (System.IO.File.Exists(galbenexFile))
                {
                    var result = ServiceUtils.Get("GalbeNex.SDK.HP");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.SDK.GetValue(),
                            ServiceName = "GalbeNex.SDK.HP",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.HewlettPackard】", exp, true);
            }

            #endregion

            #region 监控FujiXerox（富士施乐）服务

            try
            {
                string galbenexWebApiDir = System.IO.Path.Combine(setupPath, "SDK.FujiXerox");
                // The FujiXerox config file sits directly in its folder, unlike the App_Code
                // location used by Web and Samsung.
                if (System.IO.File.Exists(System.IO.Path.Combine(galbenexWebApiDir, "Global.asax")))
                {
                    var serverManagerTemp = new ServerManager();
                    var siteTemp = serverManagerTemp.Sites["GalbeNex.SDK.FujiXerox"];
                    if (siteTemp == null)
                    {
                        serverManagerTemp.Dispose();
                    }
                    else
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.SDK.GetValue(),
                            ServiceName = "GalbeNex.SDK.FujiXerox",
                            webManager = serverManagerTemp,
                            startSite = siteTemp,
                            Status = (int)ServiceRunStatus.Stop,
                            ConfigFile = System.IO.Path.Combine(galbenexWebApiDir, "Config.db")
                        };
                        list.Add(m);

                        m.Refresh();
                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                                this.WebTest(m);
                            }
                        }
                    }


                }

            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.FujiXerox】", exp, true);
            }

            #endregion

            #region OCRServer服务

            try
            {
                string galbenexDir = System.IO.Path.Combine(setupPath, "OCRServer");
                string galbenexFile = System.IO.Path.Combine(galbenexDir, "GalbeNex.OCRService.exe");
                if (System.IO.File.Exists(galbenexFile))
                {
                    // OCRServer uses a service name without the GalbeNex prefix, and its off-marker
                    // file must be named the same way.
                    var result = ServiceUtils.Get("OCRServer");
                    if (result != null)
                    {
                        var m = new ServiceModel()
                        {
                            ServiceType = ServiceType.OCR.GetValue(),
                            ServiceName = "OCRServer",
                            service = result,
                            Status = (int)ServiceRunStatus.Stop,
                        };
                        m.Refresh();

                        if (this.ServiceIsStart(m.ServiceName))
                        {
                            if (m.Status == (int)ServiceRunStatus.Stop)
                            {
                                m.Start();
                                m.Refresh();
                            }
                        }

                        list.Add(m);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【GetAll.OCRServer】", exp, true);
            }

            #endregion

            // Components whose files are missing, or whose service or site cannot be found, are
            // left out entirely, so the monitor never looks at them.
            return list;
        }

        /// <summary>
        /// 测试WebApi
        /// </summary>
        public void WebTest(ServiceModel m)
        {
            // Only Business, Web, Drive with an attached site, and the SDK sites Samsung and
            // FujiXerox are probed. For every other model the method returns at once.
            if (m.ServiceType == ServiceType.Business.GetValue() || m.ServiceType == ServiceType.Web.GetValue() || (m.ServiceType == ServiceType.Drive.GetValue() && (m.webManager != null) || (m.ServiceType == ServiceType.SDK.GetValue() && (m.ServiceName == "GalbeNex.SDK.Samsung" || m.ServiceName == "GalbeNex.SDK.FujiXerox"))))
            {
                int i = 0;
                string port = null;

                try
                {
                    // The port is read from section Root, key Port, and defaults to null when the
                    // key is missing.
                    using (GalbeNex.Config.SQLiteConfig config = new GalbeNex.Config.SQLiteConfig(m.ConfigFile, false))
                    {
                        port = config.Get("Root", "Port", null);
                    }
                }
                catch
                {
                    // Any failure opening or reading the config skips the probe silently, and so
                    // does an empty port just below.
                    return;
                }
                if (string.IsNullOrEmpty(port))
                {
                    return;
                }

                // Example: i starts at 0. Failed attempts at i = 0, 1 and 2 each sleep 3 s, and
                // the attempt at i = 3 logs an error and stops. That makes at most four requests
                // and about 9 s of waiting before giving up.
                while (true)
                {
                    try
                    {
                        LogUtils.Debug(string.Format("【{0}】test begin...........", m.ServiceName), true);
                        // The request always goes to the loopback address on the configured port,
                        // so only a site bound locally on that port can answer.
                        HttpClient httpc = new HttpClient(string.Format("http://127.0.0.1:{0}/", port));
                        var cr = httpc.Get("/Home/Test");
                        // Success means a successful response whose body contains the text ok
                        // anywhere.
                        if (cr.Success && cr.Html != null && cr.Html.Contains("ok"))
                        {
                            LogUtils.Debug(string.Format("【{0}】test ok...........", m.ServiceName), true);
                            break;
                        }
                        else
                        {
                            if (i >= 3)
                            {
                                LogUtils.Debug(string.Format("【{0}】test error...........", m.ServiceName), true);
                                break;
                            }

                            i++;
                            System.Threading.Thread.Sleep(3000);
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 清空WebApi缓存
        /// </summary>
        public void ClearCache(ServiceModel m)
        {
            // Only a Business model gets its cache cleared. It is called from GetAll right after
            // WebTest, once the site has just been started.
            if (m.ServiceType == ServiceType.Business.GetValue())
            {
                int i = 0;
                string port = null;
                try
                {
                    using (GalbeNex.Config.SQLiteConfig config = new GalbeNex.Config.SQLiteConfig(m.ConfigFile, false))
                    {
                        port = config.Get("Root", "Port", null);
                    }
                }
                catch
                {
                    return;
                }

                if (string.IsNullOrEmpty(port))
                {
                    return;
                }


                // Same retry shape as WebTest, but with 1 s sleeps: up to four requests and about
                // 3 s of waiting.
                while (true)
                {
                    try
                    {
                        HttpClient httpc = new HttpClient(string.Format("http://127.0.0.1:{0}/", port));
                        var cr = httpc.Get("/Service/ClearCache");
                        if (cr.Success && cr.Html != null && cr.Html.Contains("ok"))
                        {
                            // After an ok reply the clear request is sent once more, and that
                            // second response is not checked.
                            httpc.Get("/Service/ClearCache");
                            LogUtils.Debug("【Business】ClearCache ok...........", true);
                            break;
                        }
                        else
                        {
                            if (i >= 3)
                            {
                                // The logged reason is the request error's message if there is
                                // one, otherwise the response body, then the status description,
                                // then an empty string.
                                LogUtils.Debug("【Business】ClearCache error:" + (cr.Error == null ? cr.Html ?? cr.StatusDescription ?? "" : cr.Error.Message), true);
                                break;
                            }

                            i++;
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 服务是否开启
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool ServiceIsStart(string name)
        {
            // An operator switches a part off by placing "<ServiceName>.s" in WinTools\status
            // under the setup folder. Its presence means do not start, and its absence means keep
            // it running. For example, "GalbeNex.Print.s" stops GalbeNex.Print being restarted. The
            // name must match ServiceName exactly.
            string file2 = System.IO.Path.Combine(setupPath, "WinTools", "status", name + ".s");
            // The marker is checked fresh on every call, so adding or removing it takes effect at
            // the next monitor pass. A running component is not stopped by it; it is only no
            // longer restarted.
            if (System.IO.File.Exists(file2))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
