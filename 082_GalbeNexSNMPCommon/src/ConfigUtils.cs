/*
 * Holds the SNMP service's settings as lazily loaded static properties. Most of them live in a
 * SQLite store, Config.db, under AppPath; a few come from other stores that are only read here:
 * business URLs, print options and a sibling print service's Id. Most getters read a value once
 * and cache it in a nullable or null-checked field; when the stored value is missing or
 * unparseable, they write a default back through the matching setter. Setters update the cache and
 * persist at once. A change notification from the store clears only the Id, Key and log server
 * caches before raising ConfigChangedEvent. The class also reports machine identity and IPv4
 * addresses and deletes old log files.
 */
#region using

using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;
using CSR.Common;
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

#endregion

namespace GalbeNex.SNMP.Common
{
    public static class ConfigUtils
    {
        public const int FILE_DATA_SIZE = 1024 * 7;
        public const string FILE_CONTINUE_SUFFIX = ".continue";
        public const string FILE_INDEX_SUFFIX = ".index";
        public const string FILE_TEMP_SUFFIX = ".temp";

        public static ServiceType CurrentType => ServiceType.SNMP;

        public static string ServiceName => "GalbeNex.SNMPService";


        private static string _appPath;
        public static string AppPath
        {
            get
            {
                // Resolved only once and then cached, so the directory check below runs a single
                // time per process.
                if(_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    // When the PrintServer\SNMPService subfolder exists it becomes the base, so
                    // C:\App\ turns into C:\App\PrintServer\SNMPService\; otherwise the base
                    // directory itself is used.
                    if (Directory.Exists(Path.Combine(path, @"PrintServer\SNMPService")))
                    {
                        path = Path.Combine(path, @"PrintServer\SNMPService");
                    }
                    // Ensures a trailing separator so callers can append a file name to AppPath by
                    // plain string concatenation.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        path += Path.DirectorySeparatorChar;
                    }
                    _appPath = path;
                }
                return _appPath;
            }
        }

        public static string ConfigFile => Path.Combine(AppPath, "Config.db");

        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // The store is created on first use and hooked to the change handler before
                    // anything reads from it, so every later change reaches _config_ChangedEvent.
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;
                    // A Config.xml beside the database is imported into the new store and then
                    // deleted; if Import throws, the exception is swallowed and the XML file stays
                    // in place because the delete is skipped.
                    string xmlFile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
                            ImportConfig.Import(xmlFile, _config);
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        public static event Action ConfigChangedEvent;
        /// <summary>
        /// Clears only the Id, Key and log server caches so their next reads go back to the store;
        /// every other property keeps returning its previously cached value.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _logServerAddress = null;
            // Subscriber exceptions are swallowed so that a failing listener cannot break the
            // store's change notification.
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        #region 打印服务的配置

        private static SQLiteConfig _PrintServiceConfig;
        private static SQLiteConfig PrintServiceConfig
        {
            get
            {
                if (_PrintServiceConfig == null)
                {
                    // Resolves the print service's store as a sibling of this service's folder:
                    // with AppPath C:\App\PrintServer\SNMPService\, the parent is
                    // C:\App\PrintServer and the file is
                    // C:\App\PrintServer\PrintService\Config.db.
                    DirectoryInfo snmpDirectoryInfo = new DirectoryInfo(AppPath);
                    _PrintServiceConfig = new SQLiteConfig(Path.Combine(snmpDirectoryInfo.Parent.FullName, @"PrintService\Config.db"), false);
                }
                return _PrintServiceConfig;
            }
        }
        public static int PrintServiceId
        {
            get
            {
                int portId;
                // The TryParse result is ignored, so a missing or non-numeric Id yields 0; this
                // value is read on every access and is not cached.
                int.TryParse(PrintServiceConfig.Get("Root", "Id"), out portId);
                return portId;
            }
        }

        #endregion

        #region 服务的配置

        private static XmlConfig _businessConfig;
        private static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        #endregion

        #region 离线授权相关
        /// <summary>
        /// 机器硬件信息-序列号
        /// </summary>
        private static string _serialNumber;
        /// <summary>
        /// 机器硬件信息-序列号
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // The value is cached only when it is non-empty, so an empty result causes a new
                // lookup on the next access.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // Installs a logging callback on LicenceUtils before the lookup, so any text
                    // passed to it is written to the debug log.
                    LicenceUtils.SerialNumberCall = s =>
                    {
                        LogUtils.Debug($"【机器硬件信息】{s}", true);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        #endregion

        #region 打印配置

        private static XmlConfig _printConfig;
        private static XmlConfig PrintConfig
        {
            get
            {
                if (_printConfig == null)
                {
                    _printConfig = new XmlConfig(Path.Combine(AppPath, "PrintConfig.xml"), true);
                }
                return _printConfig;
            }
        }

        public static string GetBusinessUrl(string name)
        {
            // Reads the entry named name under the Url node of BusinessConfig.xml.
            return BusinessConfig.Get("Url", name);
        }
        public static string GetPrintConfig(string node, string name)
        {
            return PrintConfig.Get(node, name);
        }
        #endregion

        #region 获取本机信息

        public static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }


        /// <summary>
        /// 获取电脑所有IP
        /// </summary>
        public static string GetAllIp()
        {
            var sb = new StringBuilder();
            string ip;
            // Skips loopback interfaces and, within the other interfaces, keeps only non-loopback
            // IPv4 unicast addresses; duplicates across interfaces are not removed.
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }

                foreach (UnicastIPAddressInformation add in n.GetIPProperties().UnicastAddresses)
                {
                    IPAddress address = add.Address;

                    if (address.AddressFamily == AddressFamily.InterNetwork
                        && !IPAddress.IsLoopback(address))
                    {
                        ip = address.ToString();
                        sb.Append(ip);
                        sb.Append(";");
                    }
                }
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString() ?? string.Empty;
        }
        #endregion

        #region id

        #region id

        private static int? _id;
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    int id = 0;
                    // A missing or non-numeric value goes to the else branch with id at 0, because
                    // TryParse sets its out argument to 0 on failure; the setter then caches 0 and
                    // writes "0" back to the store.
                    string serverId = Config.Get("Root", "Id");
                    if (!string.IsNullOrEmpty(serverId) && int.TryParse(serverId, out id))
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
                // Every assignment persists immediately under Root/Id; a later store change clears
                // _id so the next read reloads it.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }
        #endregion 

        #region serviceid

        private static int? _ServiceId;
        public static int ServiceId
        {
            get
            {
                if (!_ServiceId.HasValue)
                {
                    int id = 0;
                    // Defaults to 0 when missing or unparseable; unlike Id, neither this getter
                    // nor the setter writes to the store, so a value assigned here lasts only in
                    // memory.
                    string serverId = Config.Get("Root", "ServiceId");
                    if (!string.IsNullOrEmpty(serverId) && int.TryParse(serverId, out id))
                    {
                        _ServiceId = id;
                    }
                    else
                    {
                        _ServiceId = id;
                    }
                }
                return _ServiceId.Value;
            }
            set
            {
                _ServiceId = value;
            }
        }
        #endregion 
        #endregion

        #region key
        private static string _key;
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    var key = Config.Get("Root", "Key");
                    // A missing or empty key is replaced by an empty value through the setter,
                    // which also persists it, so _key becomes non-null and later reads skip the
                    // store.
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
        #endregion

        #region 端口

        private static int? _port;
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // The initial 5008 is overwritten with 0 when TryParse fails, which is why the
                    // else branch assigns 5008 explicitly; for example, a stored "abc" ends up
                    // cached and persisted as 5008.
                    int port = 5008;
                    string portStr = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(portStr) && int.TryParse(portStr, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 5008;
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

        #endregion

        #region 服务地址

        private static string _serverIp;
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value is cached as an empty string but not written back; the
                    // setter also turns null into an empty string before persisting.
                    _serverIp = Config.Get("Root", "ServerIp") ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        #endregion

        #region 密钥

        private static string _desKey;
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string value = Config.Get("Root", "DesKey");
                    // An empty or missing stored key is replaced by a built-in fallback that is
                    // cached but not written back. The change handler does not clear this cache,
                    // so EncryptUtils keeps using the first loaded key until the setter is called.
                    if (string.IsNullOrEmpty(value))
                    {
                        value = "CHANGEME";
                    }
                    _desKey = value;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        #endregion

        #region 读表间隔

        private static int? _MeterReadTime;
        /// <summary>
        /// 读表间隔，单位：s
        /// </summary>
        public static int MeterReadTime
        {
            get
            {
                // Reset to 180 on every access and then overwritten by the stored value when it
                // parses, so each read goes back to the store. A missing or unparseable value
                // yields 180 seconds and is not persisted.
                _MeterReadTime = 180;
                int time;
                if (_MeterReadTime.HasValue && int.TryParse(Config.Get("Root", "MeterReadTime"), out time))
                {
                    _MeterReadTime = time;
                }
                return _MeterReadTime.Value;
            }
            set
            {
                _MeterReadTime = value;
                Config.Set("Root", "MeterReadTime", _MeterReadTime.Value.ToString());
            }
        }

        #endregion

        #region 读告警间隔

        private static int? _AlertReadTime;
        /// <summary>
        /// 读告警 间隔，单位：s
        /// </summary>
        public static int AlertReadTime
        {
            get
            {
                // Precondition: the setter must run first, since reading an unset nullable's Value
                // throws InvalidOperationException; the value is kept only in memory.
                return _AlertReadTime.Value;
            }
            set
            {
                _AlertReadTime = value;
            }
        }

        #endregion

        #region 请求日志IP

        /// <summary>
        /// 日志服务IP
        /// </summary>
        private static string _logServerAddress;
        /// <summary>
        /// 日志服务IP
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
                    // A missing or empty address is replaced by a built-in local default through
                    // the setter, which persists it; a store change clears this cache so the next
                    // read reloads it.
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

        #endregion

        #region 请求日志

        private static bool? _isRequstLog;
        public static bool IsRequstLog
        {
            get
            {
                if (!_isRequstLog.HasValue)
                {
                    // Both branches assign the same variable, so a missing or unparseable value
                    // caches false; bool.TryParse accepts "True" or "false" in any letter case,
                    // and the default is not written back.
                    bool isRequstLog = false;
                    string serverId = Config.Get("Root", "IsRequstLog");
                    if (!string.IsNullOrEmpty(serverId) && bool.TryParse(serverId, out isRequstLog))
                    {
                        _isRequstLog = isRequstLog;
                    }
                    else
                    {
                        _isRequstLog = isRequstLog;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }
        #endregion

        #region 业务地址

        private static List<string> _businessAddress;
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    // The cached list is returned as is, so callers that modify it change the
                    // cache without persisting; only assigning the property writes to the store.
                    _businessAddress = new List<string>();
                    var value = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Splits on ';' and drops empty and repeated entries, so "a;;b;a" becomes
                        // [a, b]; if nothing remains, a single built-in local default is used and
                        // not persisted.
                        var arry = value.Split(';');
                        foreach (var item in arry)
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                return _businessAddress;
            }
            set
            {
                // Null is stored as an empty list; entries are joined with ';' and the trailing
                // separator is removed, so [a, b] is saved as "a;b".
                _businessAddress = value ?? new List<string>();
                var sb = new StringBuilder();
                _businessAddress.ForEach(item =>
                {
                    sb.Append(item);
                    sb.Append(";");
                });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Business", "Address", sb.ToString());
            }
        }

        #endregion

        #region 心跳时间

        private static int? _testInterval;
        /// <summary>
        /// 心跳时间，单位：s
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    int time = 20;
                    var value = Config.Get("Business", "TestInterval");
                    // A missing or unparseable value is replaced by 20 seconds through the setter,
                    // which also persists it under Business/TestInterval.
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out time))
                    {
                        _testInterval = time;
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

        #endregion

        #region 打印机注册服务时间

        private static int? _serviceRegisterInterval;
        /// <summary>
        /// 打印机注册服务时间，单位：s
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    int time = 60;
                    var value = Config.Get("Business", "ServiceRegisterInterval");
                    // Falls back to 60 seconds through the setter, which persists the default,
                    // whenever the stored value is missing or not an integer.
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out time))
                    {
                        _serviceRegisterInterval = time;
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

        #region 定时更新设备时间

        private static int? _updatePrinterInterval;
        /// <summary>
        /// 定时更新设备时间，单位：s
        /// </summary>
        public static int UpdatePrinterInterval
        {
            get
            {
                if (!_updatePrinterInterval.HasValue)
                {
                    int time = 60;
                    var value = Config.Get("Business", "UpdatePrinterInterval");
                    // Same pattern as ServiceRegisterInterval: 60 seconds is cached and written
                    // back when the stored value is missing or unparseable.
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out time))
                    {
                        _updatePrinterInterval = time;
                    }
                    else
                    {
                        UpdatePrinterInterval = 60;
                    }
                }
                return _updatePrinterInterval.Value;
            }
            set
            {
                _updatePrinterInterval = value;
                Config.Set("Business", "UpdatePrinterInterval", _updatePrinterInterval.Value.ToString());
            }
        }

        #endregion

        #region 日志保存时间

        private static int? _logDay;
        /// <summary>
        /// 日志保存时间
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (!_logDay.HasValue)
                {
                    int day = 3;
                    string dayStr = Config.Get("Root", "LogDay");
                    // Zero or negative stored values are rejected as well as unparseable ones, and
                    // 3 is persisted in their place; assigning through the setter does not apply
                    // this check.
                    if (int.TryParse(dayStr, out day) && day > 0)
                    {
                        _logDay = day;
                    }
                    else
                    {
                        LogDay = 3;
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

        #endregion

        #region 删除日志文件

        /// <summary>
        /// 删除日志文件
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                int day = LogDay;

                // The one-hour cutoff applies only when LogDay is not positive, which can happen
                // only if the setter was given such a value.
                DateTime day1 = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    // The cutoff is midnight LogDay days ago: with LogDay 3, a call at any time on
                    // the 10th deletes files created at or before 00:00 on the 7th.
                    day1 = DateTime.Now.Date.AddDays(-day);
                }

                // Uses the process base directory rather than AppPath, so logs under the
                // PrintServer\SNMPService subfolder are not scanned.
                var directory = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (directory.Exists)
                {
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        if (file.CreationTime <= day1)
                        {
                            // A file that fails to delete is skipped without stopping the loop;
                            // any other failure ends the whole call silently.
                            try
                            {
                                file.Delete();
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
