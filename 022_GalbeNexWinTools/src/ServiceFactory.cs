/*
 * Finds the components installed beside this tool, installs any that are missing as Windows
 * services or IIS sites, and returns one ShowInfoModel per component for display. LoadAll walks
 * the components in a fixed order. For each one it checks that the component's files exist, asks
 * ServiceUtils or IISHelper whether it is registered, installs it when it is not, and looks it up
 * again before building a model. Unless ServiceIsStart finds a stop marker, it then starts the
 * component when Refresh reports it stopped. Progress goes out through MessageEvent, model errors
 * through ServiceErrorEvent via each model's ErrorCall, and LoadBusinessEvent fires once the
 * business site model exists. Started web entries are probed on the thread pool by WebTest, which
 * calls ClearCache for a business site this run started; the monitor entry is started only at the
 * very end.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using Microsoft.Web.Administration;
using GalbeNex.Business.Enums;
using GalbeNex.SdkConfig;
using GalbeNex.WinTools.Configs;
using GalbeNex.WinTools.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using ServiceType = GalbeNex.Business.Enums.ServiceType;
using System.Threading;
using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Holds no state besides its three event delegates. Paths, ports and service names come from
    /// the static config classes and are read again on every LoadAll call, so a change in those
    /// classes shows up on the next load.
    /// </summary>
    internal class ServiceFactory
    {
        /// <summary>
        /// Carries the progress texts produced while LoadAll installs and starts components. A text
        /// is also written to the debug log, but only when a handler is attached and has returned
        /// without throwing.
        /// </summary>
        public event Action<string> MessageEvent;
        private void OnMessageEvent(string msg)
        {
            // With no subscriber the message is dropped at once, and it is not logged either,
            // because the log call sits after the handler inside the same block.
            if (MessageEvent != null) {
                // Handler exceptions are swallowed so that a faulty subscriber cannot abort the
                // loading sequence that raises these messages, which runs on the caller's thread.
                try {
                    MessageEvent(msg);
                    // The true flag is passed through to LogUtils.Debug on every call in this
                    // class.
                    LogUtils.Debug("【MessageEvent】" + msg, true);
                }
                catch { }
            }
        }

        /// <summary>
        /// Raised by OnServiceErrorEvent, which LoadAll assigns as each model's ErrorCall after
        /// that model's first start attempt.
        /// </summary>
        public event Action<Exception> ServiceErrorEvent;
        private void OnServiceErrorEvent(Exception ex)
        {
            // An unsubscribed event makes the exception disappear here, since nothing else logs it
            // on this path.
            if (ServiceErrorEvent != null) {
                try {
                    // A throwing handler is ignored; its exception is neither logged nor rethrown
                    // to the model that reported the error.
                    ServiceErrorEvent(ex);
                }
                catch { }
            }
        }

        /// <summary>
        /// Signals that the business IIS site was created and its model added to the list. It is
        /// raised at most once per LoadAll call, after the site's start attempt and before the
        /// business support service is handled.
        /// </summary>
        public event Action LoadBusinessEvent;
        private void OnLoadBusinessEvent()
        {
            if (LoadBusinessEvent != null) {
                try {
                    // Handler exceptions are swallowed, so the business support service below is
                    // still set up even if a subscriber fails.
                    LoadBusinessEvent();
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the component list from scratch on every call. Sections run in the order written,
        /// so list order is display order. A section that throws is logged under its own tag and
        /// skipped, and later sections still run; the two Fuji Xerox parts share one section.
        /// Installer and start calls run one after another on the calling thread, and only the web
        /// probes are moved to the thread pool.
        /// </summary>
        public List<ShowInfoModel> LoadAll()
        {
            // Entries are appended as each section gets far enough. The list is still returned
            // when every section fails, and it is then empty rather than null.
            var iList = new List<ShowInfoModel>();
            try {
                // The MySQL folder is looked for under the parent of the application's base
                // directory, so it sits beside the tool's own folder. The 5.7.16 folder name is
                // tried first, and the 5.7.15 name is the fallback when the first is missing.
                var sqlServicefileFolder = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "mysql-5.7.16-x64");
                if (!Directory.Exists(sqlServicefileFolder)) {
                    sqlServicefileFolder = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "mysql-5.7.15-winx64");
                }
                // If neither folder exists, this path points into the missing fallback folder and
                // the check below skips MySQL silently.
                var exeFile = Path.Combine(sqlServicefileFolder, @"bin\mysqld.exe");
                var displayName = "MySQL";
                // Both the folder and bin\mysqld.exe must exist. If either is missing, no MySQL
                // entry is produced and nothing is logged.
                if (Directory.Exists(sqlServicefileFolder) && File.Exists(exeFile)) {
                    // A null result means no service named MySQL is registered. That case is
                    // treated as a first install: the template ini is adjusted, data is
                    // initialized if needed and the service is installed.
                    var service = ServiceUtils.Get(displayName);
                    // my-default.ini serves as the template that my.ini is copied from below.
                    var iniFileDefault = Path.Combine(sqlServicefileFolder, "my-default.ini");
                    #region 保存默认文件到本机
                    // First-install only: the template ini is pointed at this folder. Each path is
                    // wrapped in double quotes so a folder with spaces reads as one value, and the
                    // datadir and uploads values end in a backslash. For example, folder
                    // D:\app\mysql-5.7.16-x64 gives datadir "D:\app\mysql-5.7.16-x64\data\".
                    if (service == null) {
                        OnMessageEvent("开始初始化MySQL......");
                        var iniDefault = new IniConfig(iniFileDefault, false);
                        var fileDir = Path.Combine(sqlServicefileFolder, "uploads");
                        if (!Directory.Exists(fileDir)) {
                            // Failure to create the uploads folder is ignored. The
                            // secure-file-priv value below is written either way.
                            try { Directory.CreateDirectory(fileDir); } catch { }
                        }
                        fileDir = "\"" + sqlServicefileFolder + "\"";
                        iniDefault.Set("mysqld", "basedir", fileDir);
                        fileDir = "\"" + Path.Combine(sqlServicefileFolder, @"data\") + "\"";
                        iniDefault.Set("mysqld", "datadir", fileDir);
                        fileDir = "\"" + Path.Combine(sqlServicefileFolder, @"uploads\") + "\"";
                        iniDefault.Set("mysqld", "secure-file-priv", fileDir);
                    }
                    #endregion

                    // my.ini is copied from the template only when it does not exist yet. An
                    // existing my.ini keeps its own values and never receives the template changes
                    // made above.
                    var iniFile = Path.Combine(sqlServicefileFolder, "my.ini");
                    if (!File.Exists(iniFile)) {
                        File.Copy(iniFileDefault, iniFile, true);
                    }
                    // Everything after this point reads the real my.ini, not the template, so
                    // later values such as the port come from the file the service is installed
                    // with.
                    var ini = new IniConfig(iniFile, false);
                    // The port comes from the mysqld section. An empty or missing value becomes
                    // 3306 and is written back, so the service and the model report the same port.
                    var port = ini.Get("mysqld", "port");
                    if (string.IsNullOrEmpty(port)) {
                        port = "3306";
                        ini.Set("mysqld", "port", port);
                    }
                    // Second first-install step: the data directory is initialized if needed, then
                    // the service is registered. On later runs the service exists and this whole
                    // block is skipped.
                    if (service == null) {
                        var isReset = false;
                        // datadir is read from my.ini with the surrounding quotes added above
                        // trimmed. When the key is empty, the data folder under the MySQL folder
                        // is used.
                        var datadir = ini.Get("mysqld", "datadir");
                        if (string.IsNullOrEmpty(datadir)) {
                            datadir = Path.Combine(sqlServicefileFolder, "data");
                        }
                        else {
                            datadir = datadir.Trim('"');
                        }
                        // A data directory without a mysql subfolder is taken as uninitialized. It
                        // is deleted and recreated empty before mysqld initialization, and any
                        // error from that step is swallowed.
                        if (!Directory.Exists(Path.Combine(datadir, "mysql"))) {
                            try {
                                Directory.Delete(datadir, true);
                                Directory.CreateDirectory(datadir);
                            }
                            catch { }

                            OnMessageEvent("初始化MySQL数据库......");
                            // The initialization is given the exe and my.ini paths. isReset then
                            // records that the fresh database still needs to be started and given
                            // a root password.
                            ServiceUtils.InitializeMySQL(exeFile, iniFile);
                            isReset = true;
                        }
                        OnMessageEvent("安装MySQL服务......");
                        // Installed whether or not initialization ran, since reaching this point
                        // means the lookup above found no service.
                        ServiceUtils.InstallMySQL(exeFile, iniFile);
                        // Only a freshly initialized database gets these two steps. SetRootPwd is
                        // given localhost and the ini port, so the service is started before it is
                        // called.
                        if (isReset) {
                            OnMessageEvent("启动MySQL服务......");
                            ServiceUtils.Start("MySQL");
                            OnMessageEvent("初始化MySQL账号密码......");
                            MySqlDatabase.SetRootPwd("localhost", port);
                        }
                    }
                    // Looked up again so the model holds the registered service. If installation
                    // failed, the lookup stays null and no MySQL entry is added.
                    service = ServiceUtils.Get(displayName);
                    if (service != null) {
                        // ServiceType 0, no frmType and IsSetting false mark this as a plain entry
                        // without a settings form. Port carries the ini value, for example 3306
                        // when none was set.
                        var model = new ShowInfoModel() {
                            ServiceType = 0,
                            ShowText = displayName,
                            ServicePath = sqlServicefileFolder,
                            ServiceName = displayName,
                            ServiceFile = exeFile,
                            Port = port,
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = false,
                        };
                        // Added before Refresh and Start, so a throw in either call still leaves
                        // the MySQL entry in the list when the catch below logs it.
                        iList.Add(model);
                        // Refresh reads the current state into Status, so the stopped check below
                        // does not rely on the Stoped value set in the initializer.
                        model.Refresh();
                        // Auto-start happens only when no status\MySQL.s marker exists and the
                        // service is stopped. A running service is left alone.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动MySQL服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is assigned only after the start attempt, so it is unset
                        // during the Refresh and Start calls above.
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
            }
            catch (Exception ex) {
                // The tag names the section, so a failure can be traced to MySQL among the many
                // similar log lines.
                LogUtils.Error("【LoadData.MySQL】", ex, true);
            }
            // Redis runs in its own try, so a MySQL failure above does not stop it.
            try {
                // Redis is looked for in a fixed folder name beside the application folder, and
                // only the server exe has to exist; no configuration file is read or written.
                var sqlServicefileFolder = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "redis64-3.0.501");
                var exeFile = Path.Combine(sqlServicefileFolder, "redis-server.exe");
                var displayName = "Redis";
                if (File.Exists(exeFile)) {
                    // This message is sent even when the service is already installed.
                    OnMessageEvent("开始初始化Redis......");
                    var service = ServiceUtils.Get(displayName);
                    if (service == null) {
                        OnMessageEvent("安装Redis服务......");
                        // The installer receives only the exe path, unlike the MySQL installer,
                        // which is also given the ini file.
                        ServiceUtils.InstallRedis(exeFile);
                    }
                    // A second lookup is needed because the first one is null after a fresh
                    // install. If it is still null, the section ends without an entry.
                    service = ServiceUtils.Get(displayName);
                    if (service != null) {
                        // Port is fixed at 6379 rather than read from any Redis configuration, so
                        // a changed Redis port will not show here.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = 0,
                            ShowText = displayName,
                            ServicePath = sqlServicefileFolder,
                            ServiceName = displayName,
                            ServiceFile = exeFile,
                            Port = "6379",
                            service = service,
                            IsSetting = false,
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            WebPort = 0,
                        };
                        // Added before the start attempt, as with MySQL, so the entry survives a
                        // failing Start.
                        iList.Add(model);
                        model.Refresh();
                        // Redis uses the marker file status\Redis.s to stay stopped across loads.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动Redis服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // Set last, after Refresh and Start, matching the MySQL section.
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Redis】", ex, true);
            }
            #region 监控服务
            // Monitor section: the service is installed and listed here but not started until the
            // end of LoadAll.
            try {
                // The folder and service name come from MonitorConfigUtils. Both the folder and
                // GalbeNex.Monitor.WinService.exe must exist.
                var appPath = MonitorConfigUtils.AppPath;
                var exeFile = Path.Combine(appPath, "GalbeNex.Monitor.WinService.exe");
                if (Directory.Exists(appPath) && File.Exists(exeFile)) {
                    OnMessageEvent("开始初始化监控服务......");
                    // The lookup uses the configured service name. The installer gets only the exe
                    // path, so that name has to match what the exe registers, or the second lookup
                    // finds nothing and no entry is added.
                    var service = ServiceUtils.Get(MonitorConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装监控服务......");
                        ServiceUtils.Install(exeFile);
                    }
                    service = ServiceUtils.Get(MonitorConfigUtils.ServiceName);
                    if (service != null) {
                        // No Refresh or Start here. The entry is found again by ServiceType at the
                        // end of LoadAll and started only after every other section has run.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = ServiceType.Monitor.GetValue(),
                            ShowText = ServiceType.Monitor.GetText("zh"),
                            ServicePath = appPath,
                            ServiceName = MonitorConfigUtils.ServiceName,
                            ServiceFile = exeFile,
                            Port = "",
                            service = service,
                            IsSetting = true,
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            WebPort = 0,
                            frmType = typeof(MonitorForm)
                        };
                        // ErrorCall is set before the entry is added, since nothing in this
                        // section can fail between the two lines.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                // A failure here also means the final monitor start finds no entry and does
                // nothing.
                LogUtils.Error("【LoadData.Monitor】", ex, true);
            }
            #endregion

            #region 日志服务
            try {
                // The log service is looked up and installed under the literal name GalbeNex.Logs,
                // not a name taken from LogServiceConfigUtils.
                var appPath = LogServiceConfigUtils.AppPath;
                var exeFile = Path.Combine(appPath, "GalbeNex.Logs.WinService.exe");
                // Both the folder and GalbeNex.Logs.WinService.exe must exist before anything is
                // installed.
                if (Directory.Exists(appPath) && File.Exists(exeFile)) {
                    OnMessageEvent("开始初始化日志服务......");
                    var service = ServiceUtils.Get("GalbeNex.Logs");
                    if (service == null) {
                        OnMessageEvent("安装日志服务......");
                        ServiceUtils.Install(exeFile);
                    }
                    service = ServiceUtils.Get("GalbeNex.Logs");
                    if (service != null) {
                        // Port shows the configured log-service port as text. WebPort stays 0 and
                        // no WebTest is queued for this entry.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = ServiceType.Logs.GetValue(),
                            ShowText = ServiceType.Logs.GetText("zh"),
                            ServicePath = appPath,
                            ServiceName = "GalbeNex.Logs",
                            ServiceFile = exeFile,
                            Port = LogServiceConfigUtils.Port.ToString(),
                            service = service,
                            IsSetting = true,
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            WebPort = 0,
                            frmType = typeof(LogServiceForm)
                        };
                        // Unlike MySQL and Redis, this model is added only at the end, so an
                        // exception in Refresh or Start drops the log-service entry entirely.
                        model.Refresh();
                        // The marker checked is status\GalbeNex.Logs.s.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动日志服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.LogServer】", ex, true);
            }
            #endregion

            #region 业务服务
            // Business section: an IIS site plus a Windows support service that shares its name.
            // The support service is handled only if the site was created.
            try {
                var appPath = BusinessConfigUtils.AppPath;
                // The business web app is detected by a Global.asax file in its application
                // folder. Without it, neither the site nor the support service is set up.
                var global = Path.Combine(appPath, "Global.asax");
                if (File.Exists(global)) {
                    // IIS is installed and .NET 4 registered only when the checks report them
                    // missing. Each IIS-based section repeats these checks, so later sections
                    // normally skip straight past them.
                    if (!IISHelper.EixstIIS()) {
                        OnMessageEvent("安装IIS......");
                        IISHelper.InstallIIS();
                    }
                    if (!IISHelper.CheckNET_4()) {
                        OnMessageEvent("注册NET4.0......");
                        IISHelper.RegiesterNET_4();
                    }
                    OnMessageEvent("开始初始化业务服务......");
                    // CreateSite is given the configured name, folder and port. A false result
                    // skips both the site entry and the business support service below.
                    if (IISHelper.CreateSite(BusinessConfigUtils.ServiceName, BusinessConfigUtils.AppPath, BusinessConfigUtils.Port)) {
                        // This entry holds no Windows service. Its state comes from webManager and
                        // startSite instead, and WebPort holds the numeric port that Port shows as
                        // text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = BusinessConfigUtils.CurrentType.GetValue(),
                            ShowText = BusinessConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = BusinessConfigUtils.AppPath,
                            Port = BusinessConfigUtils.Port.ToString(),
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            ServiceName = BusinessConfigUtils.ServiceName,
                            WebPort = BusinessConfigUtils.Port,
                            IsSetting = true,
                            webManager = new ServerManager(),
                            frmType = typeof(BusinessForm)
                        };
                        // The site is taken from the new ServerManager by the same name used to
                        // create it, so the config name and the IIS site name must stay identical.
                        model.startSite = model.webManager.Sites[BusinessConfigUtils.ServiceName];
                        // Added before Refresh and Start, so a failure there still leaves the site
                        // entry in the list.
                        iList.Add(model);
                        model.Refresh();
                        // The marker check uses the site name, so status\<ServiceName>.s keeps the
                        // site stopped.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动业务服务......");
                                model.Start();
                                model.Refresh();
                                // isCache is set only when this run started the site. ClearCache
                                // therefore runs only after such a start, never for a site that
                                // was already running.
                                model.isCache = true;
                            }
                        }
                        // Only a started site is probed. The probe runs on a pool thread so that
                        // LoadAll does not wait through up to four requests and three 3-second
                        // pauses.
                        if (model.Status == ServiceStatuEnum.Started) {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(WebTest), model);
                        }
                        // Set after the probe is queued, which the probe does not depend on
                        // because WebTest never uses ErrorCall.
                        model.ErrorCall = OnServiceErrorEvent;
                        // Raised after the site entry is listed but before the support service
                        // exists, so a handler sees only the site entry.
                        OnLoadBusinessEvent();

                        OnMessageEvent("初始化业务支持服务......");
                        // The support service reuses the business ServiceName for its Windows
                        // service, while ServicePath and Port stay empty and IsSetting is false.
                        // Because of the shared name, both entries are controlled by one stop
                        // marker.
                        model = new ShowInfoModel() {
                            ServiceType = ServiceType.BusinessService.GetValue(),
                            ShowText = ServiceType.BusinessService.GetText("zh"),
                            ServicePath = "",
                            Port = "",
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            ServiceName = BusinessConfigUtils.ServiceName,
                            WebPort = 0,
                            IsSetting = false,
                        };
                        // Looked up by the same name as the IIS site.
                        var service = ServiceUtils.Get(BusinessConfigUtils.ServiceName);
                        if (service == null) {
                            OnMessageEvent("安装业务支持服务......");
                            // Installed from BusinessConfigUtils.AppName, not from an exe path
                            // built here.
                            ServiceUtils.Install(BusinessConfigUtils.AppName);
                        }
                        // Assigned directly from the lookup, and the entry is added below whether
                        // or not the service was found.
                        model.service = ServiceUtils.Get(BusinessConfigUtils.ServiceName);
                        iList.Add(model);
                        model.Refresh();
                        // This start attempt is independent of the site's start. A marker file for
                        // the shared name blocks both of them.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动业务支持服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
            }
            catch (Exception ex) {
                // Covers both the site and the support service, so an error in the support service
                // is also logged under the Business tag.
                LogUtils.Error("【LoadData.Business】", ex, true);
            }
            #endregion

            #region WEB服务
            // Web section: same shape as the business site, but with an SSL site creation call and
            // no support service.
            try {
                // The web app is detected by a Global.asax in WebConfigUtils.AppPath.
                var appPath = WebConfigUtils.AppPath;
                var global = Path.Combine(appPath, "Global.asax");
                if (File.Exists(global)) {
                    if (!IISHelper.EixstIIS()) {
                        OnMessageEvent("安装IIS......");
                        IISHelper.InstallIIS();
                    }
                    if (!IISHelper.CheckNET_4()) {
                        OnMessageEvent("注册NET4.0......");
                        IISHelper.RegiesterNET_4();
                    }
                    OnMessageEvent("开始初始化WEB服务......");
                    // Created through CreateSite_Ssl with the configured name, folder and port. A
                    // false result skips the entry.
                    if (IISHelper.CreateSite_Ssl(WebConfigUtils.ServiceName, WebConfigUtils.AppPath, WebConfigUtils.Port)) {
                        // isCache is never set for this entry, so its probe does not clear any
                        // cache.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = WebConfigUtils.CurrentType.GetValue(),
                            ShowText = WebConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = WebConfigUtils.AppPath,
                            Port = WebConfigUtils.Port.ToString(),
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            ServiceName = WebConfigUtils.ServiceName,
                            WebPort = WebConfigUtils.Port,
                            IsSetting = true,
                            webManager = new ServerManager(),
                            frmType = typeof(WebForm)
                        };
                        // The site is looked up by the configured name, as for the business site.
                        model.startSite = model.webManager.Sites[WebConfigUtils.ServiceName];
                        // Added before the start attempt, so the entry stays even if Start throws.
                        iList.Add(model);
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动WEB服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // Probed on a pool thread only when Refresh reports it started.
                        if (model.Status == ServiceStatuEnum.Started) {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(WebTest), model);
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
            }
            catch (Exception ex) {
                // Logged under the Web tag; the business entries added earlier stay in the list.
                LogUtils.Error("【LoadData.Web】", ex, true);
            }
            #endregion

            #region 驱动
            // Driver section: a Windows service that may also get an IIS web API on the same port.
            try {
                // AppName is the full path of the driver executable, and its existence gates the
                // whole section.
                if (File.Exists(DriveConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化驱动服务......");
                    var service = ServiceUtils.Get(DriveConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装驱动服务......");
                        ServiceUtils.Install(DriveConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(DriveConfigUtils.ServiceName);
                    if (service != null) {
                        // WebPort takes the driver port, while most service entries leave it at 0.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = DriveConfigUtils.CurrentType.GetValue(),
                            ShowText = DriveConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = DriveConfigUtils.AppPath,
                            ServiceName = DriveConfigUtils.ServiceName,
                            ServiceFile = DriveConfigUtils.AppName,
                            Port = DriveConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = DriveConfigUtils.Port,
                            IsSetting = true,
                            frmType = typeof(DriveForm)
                        };
                        // The first start attempt covers only the Windows service, before any web
                        // API site is attached.
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动驱动服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // If the driver's web API folder has a Global.asax, the entry is switched
                        // to that folder and extended with an IIS site.
                        var global = Path.Combine(DriveConfigUtils.WebApiPath, "Global.asax");
                        if (File.Exists(global)) {
                            model.ServicePath = DriveConfigUtils.WebApiPath;
                            // The IIS checks are repeated here because this section may be the
                            // first in the run to need IIS.
                            if (!IISHelper.EixstIIS()) {
                                OnMessageEvent("安装IIS......");
                                IISHelper.InstallIIS();
                            }
                            if (!IISHelper.CheckNET_4()) {
                                OnMessageEvent("注册NET4.0......");
                                IISHelper.RegiesterNET_4();
                            }
                            OnMessageEvent("初始化驱动服务API......");
                            // On success the model gets its own ServerManager and the site found
                            // under the driver's service name. On failure the entry keeps only the
                            // Windows service, and webManager stays unset.
                            if (IISWorker.BeginInstallIIS(DriveConfigUtils.ServiceName, DriveConfigUtils.WebApiPath, DriveConfigUtils.Port)) {
                                model.webManager = new ServerManager();
                                model.startSite = model.webManager.Sites[DriveConfigUtils.ServiceName];
                            }
                            // Refreshed and started again so the state now takes the attached site
                            // into account. The marker check uses the same name as before.
                            model.Refresh();
                            if (ServiceIsStart(model.ServiceName)) {
                                if (model.Status == ServiceStatuEnum.Stoped) {
                                    OnMessageEvent("启动驱动服务WebApi......");
                                    model.Start();
                                    model.Refresh();
                                }
                            }
                            if (model.Status == ServiceStatuEnum.Started) {
                                // The probe first waits 5 seconds. It then goes through WebTest,
                                // which sends requests only if this entry matches its list of
                                // probed types and names.
                                ThreadPool.QueueUserWorkItem(o => {
                                    Thread.Sleep(5000);
                                    WebTest(o as ShowInfoModel);
                                }, model);
                            }
                        }
                        // ErrorCall is attached after both start attempts.
                        model.ErrorCall = OnServiceErrorEvent;
                        // Added last, after both start attempts, so an exception in either step
                        // loses the driver entry.
                        iList.Add(model);
                    }

                }

            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Drive】", ex, true);
            }
            #endregion

            #region 打印
            // Print section, following the common service pattern used by most of the sections
            // below.
            try {
                // The executable must exist. A missing service is installed from AppName, and the
                // lookup is repeated before an entry is built.
                if (File.Exists(PrintConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化打印服务......");
                    var service = ServiceUtils.Get(PrintConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装打印服务......");
                        ServiceUtils.Install(PrintConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(PrintConfigUtils.ServiceName);
                    if (service != null) {
                        // The configured port is shown, but WebPort is 0 and no probe is queued.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = PrintConfigUtils.CurrentType.GetValue(),
                            ShowText = PrintConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = PrintConfigUtils.AppPath,
                            ServiceName = PrintConfigUtils.ServiceName,
                            ServiceFile = PrintConfigUtils.AppName,
                            Port = PrintConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(PrintSettingForm)
                        };
                        // Refresh runs before the entry is listed; the entry is added only after
                        // the start attempt.
                        model.Refresh();
                        // status\<print service name>.s keeps the print service stopped.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动打印服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached just before the entry is added.
                        model.ErrorCall = OnServiceErrorEvent;
                        // Because this comes after Start, an exception in Start or Refresh drops
                        // the entry.
                        iList.Add(model);
                    }

                }

            }
            catch (Exception ex) {
                // Logged under the Print tag, and the following sections continue.
                LogUtils.Error("【LoadData.Print】", ex, true);
            }
            #endregion

            #region SNMP服务
            // SNMP section, built the same way as the print service.
            try {
                // Gated by the SNMP executable path in SNMPConfigUtils.AppName.
                if (File.Exists(SNMPConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化SNMP服务......");
                    var service = ServiceUtils.Get(SNMPConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装SNMP服务......");
                        ServiceUtils.Install(SNMPConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SNMPConfigUtils.ServiceName);
                    if (service != null) {
                        // The settings form is SNMPForm, and the configured port is shown as text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SNMPConfigUtils.CurrentType.GetValue(),
                            ShowText = SNMPConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SNMPConfigUtils.AppPath,
                            ServiceName = SNMPConfigUtils.ServiceName,
                            ServiceFile = SNMPConfigUtils.AppName,
                            Port = SNMPConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SNMPForm)
                        };
                        // The entry is added only after the start attempt.
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动SNMP服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached once the start attempt has finished.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }

            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.SNMP】", ex, true);
            }
            #endregion

            #region 文件服务
            // File backup section, following the common service pattern.
            try {
                // Gated by the backup executable path; a missing file skips the section without
                // logging.
                if (File.Exists(FileBackupConfigUtils.AppName)) {
                    OnMessageEvent("正在初始化文件服务......");
                    var service = ServiceUtils.Get(FileBackupConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("正在安装文件服务......");
                        ServiceUtils.Install(FileBackupConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(FileBackupConfigUtils.ServiceName);
                    if (service != null) {
                        // IsSetting true with frmType FileBackupForm gives this entry a settings
                        // form.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = FileBackupConfigUtils.CurrentType.GetValue(),
                            ShowText = FileBackupConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = FileBackupConfigUtils.AppPath,
                            ServiceName = FileBackupConfigUtils.ServiceName,
                            ServiceFile = FileBackupConfigUtils.AppName,
                            Port = FileBackupConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(FileBackupForm)
                        };
                        // The state is read before the marker check so that only a stopped service
                        // is started.
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("正在启动文件服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached after Start.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }

            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.FileBackup】", ex, true);
            }
            #endregion

            #region 全文检索
            // Full-text search section, following the common service pattern.
            try {
                // Gated by FullTextSearchConfigUtils.AppName.
                if (File.Exists(FullTextSearchConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化全文检索服务......");
                    var service = ServiceUtils.Get(FullTextSearchConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装全文检索服务......");
                        ServiceUtils.Install(FullTextSearchConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(FullTextSearchConfigUtils.ServiceName);
                    if (service != null) {
                        // The label comes from the current type's Chinese text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = FullTextSearchConfigUtils.CurrentType.GetValue(),
                            ShowText = FullTextSearchConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = FullTextSearchConfigUtils.AppPath,
                            ServiceName = FullTextSearchConfigUtils.ServiceName,
                            ServiceFile = FullTextSearchConfigUtils.AppName,
                            Port = FullTextSearchConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(FullTextSearchForm)
                        };
                        // The entry is added at the end, after the start attempt.
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动全文检索服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached before the entry is added.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.FullTextSearch】", ex, true);
            }
            #endregion

            #region 刷卡
            // Card-swipe section, following the common service pattern.
            try {
                // Gated by the card-swipe executable path.
                if (File.Exists(SwipingCardConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化刷卡服务......");
                    var service = ServiceUtils.Get(SwipingCardConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装刷卡服务......");
                        ServiceUtils.Install(SwipingCardConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SwipingCardConfigUtils.ServiceName);
                    if (service != null) {
                        // The configured port is shown; WebPort stays 0.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SwipingCardConfigUtils.CurrentType.GetValue(),
                            ShowText = SwipingCardConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SwipingCardConfigUtils.AppPath,
                            ServiceName = SwipingCardConfigUtils.ServiceName,
                            ServiceFile = SwipingCardConfigUtils.AppName,
                            Port = SwipingCardConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SwipingCardForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动刷卡服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached once the start attempt has finished.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.SwipingCard】", ex, true);
            }
            #endregion

            #region 服务器信息
            // Server info section, following the common service pattern.
            try {
                // Gated by ServerInfoConfigUtils.AppName.
                if (File.Exists(ServerInfoConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化服务器信息服务......");
                    var service = ServiceUtils.Get(ServerInfoConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装服务器信息服务......");
                        ServiceUtils.Install(ServerInfoConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(ServerInfoConfigUtils.ServiceName);
                    if (service != null) {
                        // Port is left empty here, unlike most service entries, which show their
                        // configured port.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = ServerInfoConfigUtils.CurrentType.GetValue(),
                            ShowText = ServerInfoConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = ServerInfoConfigUtils.AppPath,
                            ServiceName = ServerInfoConfigUtils.ServiceName,
                            ServiceFile = ServerInfoConfigUtils.AppName,
                            Port = "",
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(ServerInfoForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动服务器信息服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached just before the entry is added.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.ServerInfo】", ex, true);
            }
            #endregion

            #region 柯美
            // First printer-SDK section, run as a Windows service.
            try {
                // Gated by the SDK executable path in SDKDradevioConfigUtils.AppName.
                if (File.Exists(SDKDradevioConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化柯美SDK服务......");
                    var service = ServiceUtils.Get(SDKDradevioConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装柯美SDK服务......");
                        ServiceUtils.Install(SDKDradevioConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKDradevioConfigUtils.ServiceName);
                    if (service != null) {
                        // The label is the brand's Chinese text followed by a fixed SDK-service
                        // suffix, not the type text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKDradevioConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKDradevioConfigUtils.SdkBrand.GetText("zh") + "SDK服务",
                            ServicePath = SDKDradevioConfigUtils.AppPath,
                            ServiceName = SDKDradevioConfigUtils.ServiceName,
                            ServiceFile = SDKDradevioConfigUtils.AppName,
                            Port = SDKDradevioConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKDradevioForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动柯美SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                // Logged under the Dradevio tag.
                LogUtils.Error("【LoadData.Dradevio】", ex, true);
            }
            #endregion

            #region 三星
            // Samsung SDK section, run as an IIS site.
            try {
                // Detection is a Global.asax in the SDK's AppPath, so a missing folder simply
                // skips the section.
                if (File.Exists(Path.Combine(SDKSamsungConfigUtils.AppPath, "Global.asax"))) {
                    if (!IISHelper.EixstIIS()) {
                        OnMessageEvent("安装IIS......");
                        IISHelper.InstallIIS();
                    }
                    if (!IISHelper.CheckNET_4()) {
                        OnMessageEvent("注册NET4.0......");
                        IISHelper.RegiesterNET_4();
                    }
                    OnMessageEvent("开始初始化三星SDK服务......");
                    // Samsung and Ralvirix are IIS sites rather than Windows services. They are
                    // probed like the business site but never get a cache clear.
                    if (IISHelper.CreateSite(SDKSamsungConfigUtils.ServiceName, SDKSamsungConfigUtils.AppPath, SDKSamsungConfigUtils.Port)) {
                        // As with the business site, webManager and startSite replace a Windows
                        // service handle.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKSamsungConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKSamsungConfigUtils.SdkBrand.GetText("zh") + "SDK服务",
                            ServicePath = SDKSamsungConfigUtils.AppPath,
                            Port = SDKSamsungConfigUtils.Port.ToString(),
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            ServiceName = SDKSamsungConfigUtils.ServiceName,
                            WebPort = SDKSamsungConfigUtils.Port,
                            IsSetting = true,
                            webManager = new ServerManager(),
                            frmType = typeof(SDKSamsungForm)
                        };
                        // The site is looked up under the configured service name used to create
                        // it.
                        model.startSite = model.webManager.Sites[SDKSamsungConfigUtils.ServiceName];
                        // Added before the start attempt.
                        iList.Add(model);
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动三星SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // Only a started site is probed, on a pool thread.
                        if (model.Status == ServiceStatuEnum.Started) {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(WebTest), model);
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Samsung】", ex, true);
            }
            #endregion

            #region 理光
            // Ralvirix SDK section, the same IIS pattern as Samsung.
            try {
                // Gated by a Global.asax in SDKRalvirixConfigUtils.AppPath.
                if (File.Exists(Path.Combine(SDKRalvirixConfigUtils.AppPath, "Global.asax"))) {
                    if (!IISHelper.EixstIIS()) {
                        OnMessageEvent("安装IIS......");
                        IISHelper.InstallIIS();
                    }
                    if (!IISHelper.CheckNET_4()) {
                        OnMessageEvent("注册NET4.0......");
                        IISHelper.RegiesterNET_4();
                    }
                    OnMessageEvent("开始初始化理光SDK服务......");
                    if (IISHelper.CreateSite(SDKRalvirixConfigUtils.ServiceName, SDKRalvirixConfigUtils.AppPath, SDKRalvirixConfigUtils.Port)) {
                        // isCache is never set here, so a successful probe does not trigger
                        // ClearCache.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKRalvirixConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKRalvirixConfigUtils.SdkBrand.GetText("zh") + "SDK服务",
                            ServicePath = SDKRalvirixConfigUtils.AppPath,
                            Port = SDKRalvirixConfigUtils.Port.ToString(),
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            ServiceName = SDKRalvirixConfigUtils.ServiceName,
                            WebPort = SDKRalvirixConfigUtils.Port,
                            IsSetting = true,
                            webManager = new ServerManager(),
                            frmType = typeof(SDKRalvirixForm)
                        };
                        // The site is looked up under the configured name.
                        model.startSite = model.webManager.Sites[SDKRalvirixConfigUtils.ServiceName];
                        iList.Add(model);
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动理光SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // Only a started site is probed, on a pool thread.
                        if (model.Status == ServiceStatuEnum.Started) {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(WebTest), model);
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Ralvirix】", ex, true);
            }
            #endregion

            #region 惠普
            // HP SDK section, installed as a Windows service.
            try {
                // Gated by the HP SDK executable path.
                if (File.Exists(SDKHewlettPackardConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化惠普SDK服务......");
                    var service = ServiceUtils.Get(SDKHewlettPackardConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装惠普SDK服务......");
                        ServiceUtils.Install(SDKHewlettPackardConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKHewlettPackardConfigUtils.ServiceName);
                    if (service != null) {
                        // The label joins the brand text and the type text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKHewlettPackardConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKHewlettPackardConfigUtils.SdkBrand.GetText("zh") + SDKHewlettPackardConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SDKHewlettPackardConfigUtils.AppPath,
                            ServiceName = SDKHewlettPackardConfigUtils.ServiceName,
                            ServiceFile = SDKHewlettPackardConfigUtils.AppName,
                            Port = SDKHewlettPackardConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKHewlettPackardForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动惠普SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // No WebTest is queued for this entry; ErrorCall is attached before it is
                        // listed.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.HewlettPackard】", ex, true);
            }
            #endregion

            #region 富士施乐
            // Fuji Xerox section: an optional IIS web service part and an optional Windows service
            // part, both in one try.
            try {
                // The web-service part needs both .asmx files in WebServicePath. If either file is
                // missing, only the SDK service part below is tried.
                if (File.Exists(Path.Combine(SDKFujiXeroxConfigUtils.WebServicePath, "StatusConfigService.asmx"))
                    && File.Exists(Path.Combine(SDKFujiXeroxConfigUtils.WebServicePath, "UserInformationService.asmx"))
                     ) {
                    OnMessageEvent("开始初始化富士施乐AA服务......");
                    // BeginInstallIIS is given an extra true argument here, unlike the driver
                    // call. A false result skips the web-service entry only.
                    if (IISWorker.BeginInstallIIS(SDKFujiXeroxConfigUtils.ServiceName, SDKFujiXeroxConfigUtils.WebServicePath, SDKFujiXeroxConfigUtils.Port, true)) {
                        // The label is the brand text with a fixed WebService suffix.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKFujiXeroxConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKFujiXeroxConfigUtils.SdkBrand.GetText("zh") + "WebService服务",
                            ServicePath = SDKFujiXeroxConfigUtils.WebServicePath,
                            Port = SDKFujiXeroxConfigUtils.Port.ToString(),
                            StatusText = "",
                            Status = ServiceStatuEnum.Stoped,
                            ServiceName = SDKFujiXeroxConfigUtils.ServiceName,
                            WebPort = SDKFujiXeroxConfigUtils.Port,
                            IsSetting = true,
                            webManager = new ServerManager(),
                            frmType = typeof(SDKFujiXeroxForm)
                        };
                        // The site is looked up under the Fuji Xerox service name, which the
                        // Windows service part below also uses.
                        model.startSite = model.webManager.Sites[SDKFujiXeroxConfigUtils.ServiceName];
                        iList.Add(model);
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动富士施乐AA服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // Only a started site is probed, on a pool thread.
                        if (model.Status == ServiceStatuEnum.Started) {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(WebTest), model);
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                    }
                }
                // Runs in the same try as the web-service part, so an exception there skips this
                // SDK service too.
                if (File.Exists(SDKFujiXeroxConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化富士施乐SDK服务......");
                    var service = ServiceUtils.Get(SDKFujiXeroxConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装富士施乐SDK服务......");
                        ServiceUtils.Install(SDKFujiXeroxConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKFujiXeroxConfigUtils.ServiceName);
                    if (service != null) {
                        // This second entry shares ServiceName, ServiceType and frmType with the
                        // web-service entry. Code that searches the list by either field will see
                        // two matches, and the two entries share one stop marker.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKFujiXeroxConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKFujiXeroxConfigUtils.SdkBrand.GetText("zh") + SDKFujiXeroxConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SDKFujiXeroxConfigUtils.AppPath,
                            ServiceName = SDKFujiXeroxConfigUtils.ServiceName,
                            ServiceFile = SDKFujiXeroxConfigUtils.AppName,
                            Port = SDKFujiXeroxConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKFujiXeroxForm)
                        };
                        // The entry is added only after its own start attempt.
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动富士施乐SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.FujiXerox】", ex, true);
            }
            #endregion

            #region 新都
            // Sindoh SDK section, following the common service pattern.
            try {
                // Gated by SDKSindohConfigUtils.AppName.
                if (File.Exists(SDKSindohConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化新都SDK服务......");
                    var service = ServiceUtils.Get(SDKSindohConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装新都SDK服务......");
                        ServiceUtils.Install(SDKSindohConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKSindohConfigUtils.ServiceName);
                    if (service != null) {
                        // The label joins the brand text and the type text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKSindohConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKSindohConfigUtils.SdkBrand.GetText("zh") + SDKSindohConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SDKSindohConfigUtils.AppPath,
                            ServiceName = SDKSindohConfigUtils.ServiceName,
                            ServiceFile = SDKSindohConfigUtils.AppName,
                            Port = SDKSindohConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKSindohForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动新都SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        // ErrorCall is attached before the entry is added.
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Sindoh】", ex, true);
            }
            #endregion

            #region 爱普生
            // Epson SDK section, following the common service pattern.
            try {
                // Gated by the Epson SDK executable path.
                if (File.Exists(SDKEpsonConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化爱普生SDK服务......");
                    var service = ServiceUtils.Get(SDKEpsonConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装爱普生SDK服务......");
                        ServiceUtils.Install(SDKEpsonConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKEpsonConfigUtils.ServiceName);
                    if (service != null) {
                        // The label joins the brand text and the type text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKEpsonConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKEpsonConfigUtils.SdkBrand.GetText("zh") + SDKEpsonConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SDKEpsonConfigUtils.AppPath,
                            ServiceName = SDKEpsonConfigUtils.ServiceName,
                            ServiceFile = SDKEpsonConfigUtils.AppName,
                            Port = SDKEpsonConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKEpsonForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动爱普生SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Epson】", ex, true);
            }
            #endregion

            #region 京瓷
            // Kyocera SDK section, following the common service pattern.
            try {
                // Gated by the Kyocera SDK executable path.
                if (File.Exists(SDKKyoceraConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化京瓷SDK服务......");
                    var service = ServiceUtils.Get(SDKKyoceraConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装京瓷SDK服务......");
                        ServiceUtils.Install(SDKKyoceraConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKKyoceraConfigUtils.ServiceName);
                    if (service != null) {
                        // The label joins the brand text and the type text.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKKyoceraConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKKyoceraConfigUtils.SdkBrand.GetText("zh") + SDKKyoceraConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SDKKyoceraConfigUtils.AppPath,
                            ServiceName = SDKKyoceraConfigUtils.ServiceName,
                            ServiceFile = SDKKyoceraConfigUtils.AppName,
                            Port = SDKKyoceraConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKKyoceraForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动京瓷SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Kyocera】", ex, true);
            }
            #endregion

            #region 奔图
            // Galrevio SDK section, following the common service pattern.
            try {
                // Gated by SDKGalrevioConfigUtils.AppName.
                if (File.Exists(SDKGalrevioConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化奔图SDK服务......");
                    var service = ServiceUtils.Get(SDKGalrevioConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装奔图SDK服务......");
                        ServiceUtils.Install(SDKGalrevioConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKGalrevioConfigUtils.ServiceName);
                    if (service != null) {
                        // The settings form is frmSDKGalrevio, named with its full namespace.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKGalrevioConfigUtils.CurrentType.GetValue(),
                            ShowText = SDKGalrevioConfigUtils.SdkBrand.GetText("zh") + SDKKyoceraConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = SDKGalrevioConfigUtils.AppPath,
                            ServiceName = SDKGalrevioConfigUtils.ServiceName,
                            ServiceFile = SDKGalrevioConfigUtils.AppName,
                            Port = SDKGalrevioConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(GalbeNex.WinTools.Forms.frmSDKGalrevio)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动奔图SDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Galrevio】", ex, true);
            }
            #endregion

            #region 奔图II
            // Second Galrevio SDK service, with its own config class and service name.
            try {
                // Gated by SDKGalrevioIIConfigUtils.AppName.
                if (File.Exists(SDKGalrevioIIConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化奔图SDK服务II......");
                    var service = ServiceUtils.Get(SDKGalrevioIIConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装奔图SDK服务II......");
                        ServiceUtils.Install(SDKGalrevioIIConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKGalrevioIIConfigUtils.ServiceName);
                    if (service != null) {
                        // The label is a fixed string rather than one built from the brand.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKGalrevioIIConfigUtils.CurrentType.GetValue(),
                            ShowText = "奔图SDK服务II",
                            ServicePath = SDKGalrevioIIConfigUtils.AppPath,
                            ServiceName = SDKGalrevioIIConfigUtils.ServiceName,
                            ServiceFile = SDKGalrevioIIConfigUtils.AppName,
                            Port = SDKGalrevioIIConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(GalbeNex.WinTools.Forms.SDKGalrevioIIFrom)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动奔图SDK服务II......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.GalrevioII】", ex, true);
            }
            #endregion


            #region LdapSDK
            // LDAP SDK section, following the common service pattern.
            try {
                // Gated by SDKLdapConfigUtils.AppName.
                if (File.Exists(SDKLdapConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化Ldap.SDK服务......");
                    var service = ServiceUtils.Get(SDKLdapConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装Ldap.SDK服务......");
                        ServiceUtils.Install(SDKLdapConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(SDKLdapConfigUtils.ServiceName);
                    if (service != null) {
                        // The label is a fixed string.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = SDKLdapConfigUtils.CurrentType.GetValue(),
                            ShowText = "Ldap.SDK服务",
                            ServicePath = SDKLdapConfigUtils.AppPath,
                            ServiceName = SDKLdapConfigUtils.ServiceName,
                            ServiceFile = SDKLdapConfigUtils.AppName,
                            Port = SDKLdapConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(SDKLdapForm)
                        };
                        model.Refresh();
                        // The status marker file name uses the LDAP service name from the config
                        // class.
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动Ldap.SDKSDK服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.Ldap】", ex, true);
            }
            // OCR section, in its own try.
            try {
                // Gated by OCRConfigUtils.AppName.
                if (File.Exists(OCRConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化OCR服务......");
                    var service = ServiceUtils.Get(OCRConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装OCR服务......");
                        ServiceUtils.Install(OCRConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(OCRConfigUtils.ServiceName);
                    if (service != null) {
                        // The settings form type is OCRService.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = OCRConfigUtils.CurrentType.GetValue(),
                            ShowText = OCRConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = OCRConfigUtils.AppPath,
                            ServiceName = OCRConfigUtils.ServiceName,
                            ServiceFile = OCRConfigUtils.AppName,
                            Port = OCRConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(OCRService)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动OCR服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.OCR】", ex, true);
            }
            // Email relay section, in its own try.
            try {
                // Gated by EmailRelayConfigUtils.AppName.
                if (File.Exists(EmailRelayConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化邮件中转服务......");
                    var service = ServiceUtils.Get(EmailRelayConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装邮件中转服务......");
                        ServiceUtils.Install(EmailRelayConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(EmailRelayConfigUtils.ServiceName);
                    if (service != null) {
                        // The settings form type is EmailRelayService.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = EmailRelayConfigUtils.CurrentType.GetValue(),
                            ShowText = EmailRelayConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = EmailRelayConfigUtils.AppPath,
                            ServiceName = EmailRelayConfigUtils.ServiceName,
                            ServiceFile = EmailRelayConfigUtils.AppName,
                            Port = EmailRelayConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(EmailRelayService)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动邮件中转服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.EmailRelayService】", ex, true);
            }
            // LPD section, in its own try.
            try {
                // Gated by LPDServiceConfigUtils.AppName.
                if (File.Exists(LPDServiceConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化LPD服务......");
                    var service = ServiceUtils.Get(LPDServiceConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装LPD服务......");
                        ServiceUtils.Install(LPDServiceConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(LPDServiceConfigUtils.ServiceName);
                    if (service != null) {
                        // The settings form is LPDForm.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = LPDServiceConfigUtils.CurrentType.GetValue(),
                            ShowText = LPDServiceConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = LPDServiceConfigUtils.AppPath,
                            ServiceName = LPDServiceConfigUtils.ServiceName,
                            ServiceFile = LPDServiceConfigUtils.AppName,
                            Port = LPDServiceConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(LPDForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动LPD服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.LPD】", ex, true);
            }
            // WebAPI service section, installed as a Windows service rather than an IIS site.
            try {
                // Gated by WebApiServiceConfigUtils.AppName.
                if (File.Exists(WebApiServiceConfigUtils.AppName)) {
                    OnMessageEvent("开始初始化WebAPI服务......");
                    var service = ServiceUtils.Get(WebApiServiceConfigUtils.ServiceName);
                    if (service == null) {
                        OnMessageEvent("安装WebAPI服务......");
                        ServiceUtils.Install(WebApiServiceConfigUtils.AppName);
                    }
                    service = ServiceUtils.Get(WebApiServiceConfigUtils.ServiceName);
                    if (service != null) {
                        // WebPort stays 0, and no probe is queued for this entry.
                        ShowInfoModel model = new ShowInfoModel() {
                            ServiceType = WebApiServiceConfigUtils.CurrentType.GetValue(),
                            ShowText = WebApiServiceConfigUtils.CurrentType.GetText("zh"),
                            ServicePath = WebApiServiceConfigUtils.AppPath,
                            ServiceName = WebApiServiceConfigUtils.ServiceName,
                            ServiceFile = WebApiServiceConfigUtils.AppName,
                            Port = WebApiServiceConfigUtils.Port.ToString(),
                            service = service,
                            Status = ServiceStatuEnum.Stoped,
                            StatusText = "",
                            WebPort = 0,
                            IsSetting = true,
                            frmType = typeof(LPDForm)
                        };
                        model.Refresh();
                        if (ServiceIsStart(model.ServiceName)) {
                            if (model.Status == ServiceStatuEnum.Stoped) {
                                OnMessageEvent("启动WebAPI服务......");
                                model.Start();
                                model.Refresh();
                            }
                        }
                        model.ErrorCall = OnServiceErrorEvent;
                        iList.Add(model);
                    }
                }
            }
            catch (Exception ex) {
                LogUtils.Error("【LoadData.WebAPI】", ex, true);
            }
            #endregion
            // The monitor is found by its ServiceType, and List.Find returns the first match or
            // null when the monitor section added nothing.
            var monitor = iList.Find(q => q.ServiceType == ServiceType.Monitor.GetValue());
            if (monitor != null) {
                monitor.Refresh();
                // This start comes after every other component and skips the ServiceIsStart marker
                // check. A monitor that is not stopped is left as it is.
                if (monitor.Status == ServiceStatuEnum.Stoped) {
                    OnMessageEvent("启动监控服务......");
                    monitor.Start();
                    monitor.Refresh();
                }
            }
            // The caller gets the list while probes queued above may still be running against the
            // same model objects.
            return iList;
        }

        /// <summary>
        /// Takes object so it can serve as a WaitCallback for ThreadPool.QueueUserWorkItem. It runs
        /// on a pool thread and blocks that thread for the retries.
        /// </summary>
        public void WebTest(object obj)
        {
            // The model arrives as the pool's state object.
            var webModel = obj as ShowInfoModel;
            // Only these entries are probed: Business, WebService, the Samsung, Ralvirix, HP and Fuji
            // Xerox service names, and a UBBService entry that has an IIS manager attached.
            // Anything else returns without a request.
            if (webModel.ServiceType == ServiceType.Business.GetValue() ||
                webModel.ServiceType == ServiceType.WebService.GetValue() || webModel.ServiceName == SDKSamsungConfigUtils.ServiceName || webModel.ServiceName == SDKRalvirixConfigUtils.ServiceName || webModel.ServiceName == SDKHewlettPackardConfigUtils.ServiceName || webModel.ServiceName == SDKFujiXeroxConfigUtils.ServiceName || (webModel.ServiceType == ServiceType.UBBService.GetValue() && webModel.webManager != null)) {
                // Exceptions from the HTTP client end the probe early and are logged below.
                try {
                    // ptb counts failed attempts. Requests go out at ptb 0, 1, 2 and 3, so there
                    // are at most four requests, with a 3-second pause after each of the first
                    // three failures, or about 9 seconds of sleeping.
                    int ptb = 0;
                    LogUtils.Debug("【" + webModel.ShowText + "】test begin...........", true);
                    HttpClient webClient = new HttpClient($"http://127.0.0.1:{webModel.Port}/");
                    LogUtils.Debug($" url: http://127.0.0.1:{webModel.Port}/", true);
                    // The 20000 timeout is set once and applies to every retry.
                    webClient.Timeout = 20000;
                    while (true) {
                        // A pass needs a successful response whose body contains ok anywhere. It
                        // is a substring check, not an exact match.
                        var content = webClient.Get("/Home/Test");
                        if (content.Success && content.Html != null && content.Html.Contains("ok")) {
                            LogUtils.Debug("【" + webModel.ShowText + "】test ok...........", true);
                            // The cache is cleared only after the site has answered, and only for
                            // entries LoadAll flagged when it started them.
                            if (webModel.isCache) {
                                ClearCache(webModel);
                            }
                            break;
                        }
                        else if (ptb >= 3) {
                            // After the fourth failed request the probe just logs and stops;
                            // Status is not changed and no event is raised.
                            LogUtils.Debug("【" + webModel.ShowText + "】test error...........", true);
                            break;
                        }
                        // The counter is raised before the pause, so the fourth request is the
                        // last.
                        ptb++;
                        Thread.Sleep(3000);
                    }
                }
                catch (Exception ex) {
                    // Logs the numeric ServiceType, not the display text, and only at debug level.
                    // The failure is not passed to ServiceErrorEvent.
                    LogUtils.Debug($"【WebTest】服务名：{webModel.ServiceType}，异常信息：{ex.Message}", true);
                }
            }
        }

        /// <summary>
        /// Acts only on Business entries; any other ServiceType returns at once. WebTest calls it
        /// after a successful probe, on the same pool thread.
        /// </summary>
        public void ClearCache(ShowInfoModel webModel)
        {
            if (webModel.ServiceType == ServiceType.Business.GetValue()) {
                // Uses the same counting as WebTest, so there are up to four counted attempts,
                // with 1-second pauses between failures.
                int ptb = 0;
                // The base address is built from the model's Port text, as in WebTest.
                HttpClient webClient = new HttpClient($"http://127.0.0.1:{webModel.Port}/");
                webClient.Timeout = 20000;
                while (true) {
                    // The try sits inside the loop, so a failed request does not leave the loop.
                    try {
                        var content = webClient.Get("/Service/ClearCache");
                        // Success uses the same ok substring rule as the probe.
                        if (content.Success && content.Html != null && content.Html.Contains("ok")) {
                            // The flag is cleared before the second call, so this model will not
                            // clear its cache again. The second call's response is not checked.
                            webModel.isCache = false;
                            webClient.Get("/Service/ClearCache");
                            LogUtils.Debug("【Business】ClearCache ok...........", true);
                            break;
                        }
                        else if (ptb >= 3) {
                            // The logged reason prefers the client error's message. Without one,
                            // it falls back to the body, then the status description, then an
                            // empty string.
                            LogUtils.Debug("【Business】ClearCache error:" + (content.Error == null ? content.Html ?? content.StatusDescription ?? "" : content.Error.Message), true);
                            break;
                        }
                        // Counted only when the attempt returned without throwing.
                        ptb++;
                        Thread.Sleep(1000);
                    }
                    catch { }
                }
            }

        }

        /// <summary>
        /// Returns true when no marker file status\&lt;name&gt;.s exists under the application base
        /// directory. For name MySQL the file is status\MySQL.s, and while it exists LoadAll leaves
        /// that component stopped. Markers are keyed by ServiceName, so entries sharing a name
        /// share a marker.
        /// </summary>
        private bool ServiceIsStart(string name)
        {
            // Only the file's existence matters; its contents are never read.
            return !File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "status", name + ".s"));
        }


    }
}
