/*
 * Holds the monitor service's settings as static, lazily cached properties read from a SQLite
 * store at Config.db in a Monitor folder beside this tool's base directory. The first setting
 * touched opens the store, imports and removes a legacy Config.xml, and hooks the store's change
 * notification. That notification clears the cached Id, Key, ServerIp and LogServerAddress, then
 * raises ConfigChangedEvent for outside listeners. Getters return a default when the stored text
 * is missing or invalid, and most also persist it through their setter. DeleteLogs purges old
 * files from a log folder by creation time, using LogDay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Linq;
using GalbeNex.Business.Enums;
using System.Diagnostics;
using System.ServiceProcess;
using ServiceType = GalbeNex.Business.Enums.ServiceType;
using CSR.Common;
using CSR.HttpClient;
using CSR.Logs;
using CSR.DataAccess;
using GalbeNex.Config;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Follows the same pattern as LogServiceConfigUtils, with its own folder, store and defaults.
    /// It adds LogServerAddress and a public change event.
    /// </summary>
    public static class MonitorConfigUtils
    {
        #region 配置
        /// <summary>
        /// 当前应用配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.Monitor;
            }
        }
        /// <summary>
        /// 当前服务名称
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.Monitor";
            }
        }
        #endregion

        static string _appPath = null;
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    // Takes the parent of the base directory and appends Monitor, then adds a
                    // trailing separator. The base directory must have a parent for this to work.
                    string strPath = Path.Combine((new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory)).Parent.FullName, "Monitor");
                    if (!strPath.EndsWith(Path.DirectorySeparatorChar.ToString())) { strPath += Path.DirectorySeparatorChar; }
                    _appPath = strPath;
                }

                return _appPath;
            }
        }

        public static string ConfigFile
        {
            get
            {
                // Resolves inside the cached AppPath, so it does not change while the process
                // runs.
                return Path.Combine(AppPath, "Config.db");
            }
        }

        #region 配置读取
        static GalbeNex.Config.SQLiteConfig _config = null;
        /// <summary>
        /// Raised from the store change handler after the caches have been cleared, so listeners
        /// that read settings see the reloaded values.
        /// </summary>
        public static event Action ConfigChangedEvent;
        private static GalbeNex.Config.SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Opened by whichever setting is read or written first. The change handler is
                    // attached before the legacy import.
                    _config = new GalbeNex.Config.SQLiteConfig(ConfigFile, false);
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);

                    //导入旧有配置
                    string xmlFile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
                            GalbeNex.Config.ImportConfig.Import(xmlFile, _config);
                            // The XML is removed only after a successful import. Failures are
                            // ignored, leaving the file for the next process to import.
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// Clears only Id, Key, ServerIp and LogServerAddress. Port, DesKey, BusinessAddress,
        /// TestInterval, ServiceRegisterInterval and LogDay keep their cached values.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _logServerAddress = null;
            // The null check skips the call when there are no subscribers. If a subscriber throws,
            // the remaining handlers in the invocation list do not run, but the exception is
            // swallowed here.
            if (ConfigChangedEvent != null)
            {
                try
                { ConfigChangedEvent(); }
                catch { }
            }
        }

        #region 队列

        static CSR.Common.XmlConfig _businessConfig = null;
        private static CSR.Common.XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    // BusinessConfig.xml is read through XmlConfig, separately from the SQLite
                    // store, and is opened on the first GetBusinessUrl call.
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        public static string GetBusinessUrl(string name)
        {
            // Reads entry name from the Url section and passes null as the default.
            return BusinessConfig.Get("Url", name, null);
        }
        #endregion

        static string _serialNumber;
        /// <summary>
        /// 设备唯一编号
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // An empty serial number is not cached, so the lookup repeats until it returns
                // text.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // Sends the hardware details reported during GetSerialNumber to the debug log.
                    // This replaces any earlier callback on LicenceUtils.
                    GalbeNex.Licence.LicenceUtils.SerialNumberCall = new Action<string>(s => { LogUtils.Debug("【机器硬件信息】" + s, true); });
                    _serialNumber = GalbeNex.Licence.LicenceUtils.GetSerialNumber();
                }

                return _serialNumber;
            }
        }

        /// <summary>
        /// 设备的机器名
        /// </summary>
        public static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }
        /// <summary>
        /// 获取本机的IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(item);
                sb.Append(";");
            }

            // Drops the trailing ';', so two addresses A and B become "A;B" and no addresses give
            // an empty string.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString() ?? string.Empty;
        }

        static int? _id = null;
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    int id = 0;
                    string strId = Config.Get("Root", "Id", null);
                    // If the entry is empty or unparsable, id is 0. The else branch writes that 0
                    // back so the store gains an Id entry.
                    if (!string.IsNullOrEmpty(strId) && int.TryParse(strId, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        Id = id;
                    }
                }
                return _id.Value;
            }
            set
            {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        static string _key = null;
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    string key = Config.Get("Root", "Key", null);
                    // A missing key is stored and cached as "", so later reads return "" without
                    // querying the store until the change handler clears the cache.
                    if (string.IsNullOrEmpty(key))
                    {
                        Key = "";
                    }
                    else
                    {
                        _key = key;
                    }
                }
                return _key;
            }
            set
            {
                _key = value;
                Config.Set("Root", "Key", _key);
            }
        }

        static int? _port = null;
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    int port = 0;
                    string Portstr = Config.Get("Root", "Port", null);
                    // The default here is 0, which is persisted when the entry is missing or
                    // unparsable.
                    if (!string.IsNullOrEmpty(Portstr) && int.TryParse(Portstr, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 0;
                    }
                }
                return _port.Value;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", _port.Value.ToString());
            }
        }

        static string _serverIp = null;
        /// <summary>
        /// 服务端IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing entry reads as an empty string, which is cached but not written
                    // back.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                // Null is normalised to an empty string before it is cached and stored.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        static string _desKey = null;
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string key = Config.Get("Root", "DesKey", null);
                    // The fallback is kept only in memory and is not written to the store.
                    if (string.IsNullOrEmpty(key)) { key = "CHANGEME"; }
                    _desKey = key;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }


        static string _logServerAddress = null;
        /// <summary>
        /// Log服务地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        LogServerAddress = "127.0.0.1:5001";
                    }
                }
                return _logServerAddress;
            }
            set
            {
                _logServerAddress = value;
                Config.Set("Root", "LogServerAddress", _logServerAddress);
            }
        }

        #region 通讯

        static List<string> _businessAddress = null;
        /// <summary>
        /// 商务服务器地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();

                    string str = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(str))
                    {
                        // For example, "a;;b;a" gives [a, b]. Empty pieces and repeats are dropped
                        // and order is kept.
                        string[] strArr = str.Split(new char[] { ';' });
                        foreach (var item in strArr)
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    // If nothing usable is stored, one default entry is added in memory only.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The cached list itself is returned. Changes to it affect later reads but are
                // persisted only through the setter.
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list, stored as an empty string. A later fresh load of
                // that entry yields the default address.
                _businessAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();
                _businessAddress.ForEach(item => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0) { sb.Remove(sb.Length - 1, 1); }

                Config.Set("Business", "Address", sb.ToString());
            }
        }

        static int? _testInterval = null;
        /// <summary>
        /// 心跳信号发送周期
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    // Defaults to 20 and is written back when the entry is missing or unparsable.
                    int testInterval = 20;
                    string TestIntervalstr = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(TestIntervalstr) && int.TryParse(TestIntervalstr, out testInterval))
                    {
                        _testInterval = testInterval;
                    }
                    else
                    {
                        TestInterval = 20;
                    }
                }
                return _testInterval.Value;
            }
            set
            {
                _testInterval = value;
                Config.Set("Business", "TestInterval", _testInterval.Value.ToString());
            }
        }

        static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 注册心跳(注册服务到Log)发送周期
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // Defaults to 60 and is written back when the entry is missing or unparsable.
                    int serviceRegisterInterval = 60;
                    string ServiceRegisterIntervalstr = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(ServiceRegisterIntervalstr) && int.TryParse(ServiceRegisterIntervalstr, out serviceRegisterInterval))
                    {
                        _serviceRegisterInterval = serviceRegisterInterval;
                    }
                    else
                    {
                        ServiceRegisterInterval = 60;
                    }
                }
                return _serviceRegisterInterval.Value;
            }
            set
            {
                _serviceRegisterInterval = value;
                Config.Set("Business", "ServiceRegisterInterval", _serviceRegisterInterval.Value.ToString());
            }
        }
        #endregion

        #region 日志配置
        static int? _logDay = null;
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    int id = 7;
                    string strId = Config.Get("Root", "LogDay", null);
                    // int.TryParse returns false for null, so no empty check is needed. Values of
                    // 0 or below are replaced by 7 and persisted.
                    if (int.TryParse(strId, out id) && id > 0)
                    {
                        _logDay = id;
                    }
                    else
                    {
                        LogDay = 7;
                    }
                }
                return _logDay.Value;
            }
            set
            {
                _logDay = value;
                Config.Set("Root", "LogDay", _logDay.Value.ToString());
            }
        }


        /// <summary>
        /// 清除所有日志
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                int days = LogDay;
                //默认为一个小时
                DateTime dateDone = DateTime.Now.AddHours(-1);
                // With days above 0 the cutoff is midnight, days before today. With 7, a file
                // created on the eighth day back or earlier is deleted. Zero or less, possible
                // only through the setter, uses a cutoff of one hour ago.
                if (days > 0)
                {
                    dateDone = DateTime.Now.Date.AddDays(-days);
                }

                // Looks in a log folder under the base directory, not AppPath. Every file there is
                // judged by its creation time.
                DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (dirInfo.Exists)
                {
                    var files = dirInfo.GetFiles();
                    foreach (var item in files)
                    {
                        if (item.CreationTime <= dateDone)
                        {
                            // Undeletable files are skipped silently. The outer catch keeps any
                            // other failure from reaching the caller.
                            try { item.Delete(); }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
        #endregion
    }
}
