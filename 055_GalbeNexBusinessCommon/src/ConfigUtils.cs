/*
 * Process-wide settings for the business service: it finds the web API folder, opens a SQLite
 * config database under its App_Code folder, and exposes each setting as a static property. Most
 * properties read one section and key once and cache the result in a nullable field. On a missing
 * or unparsable value they use a default, which many of them also write back. Setters update the
 * cache and the database together. A database change clears only a few cached fields so they
 * reload, and cleanup of log files by age also lives here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GalbeNex.Config;
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Licence;
using CSR.Logs;
using System.Security.Cryptography;

namespace GalbeNex.Business.Common
{
    /// <summary>
    /// 配置文件
    /// </summary>
    public static class ConfigUtils
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            // Fixed value, and its name is also the subfolder name that AppPath probes for.
            get { return ServiceType.Business; }
        }

        /// <summary>
        /// 服务名称
        /// </summary>
        public static string ServiceName => "GalbeNex.Business";

        #region SysConfig文件
        private static string _appPath;
        /// <summary>
        /// 全局APP路径
        /// </summary>
        public static string AppPath
        {
            get
            {
                // Computed once on first read and then cached for the life of the process.
                if (_appPath == null)
                {
                    var appPath = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo di = new DirectoryInfo(appPath);
                    // Case-insensitive match on the last two folder names. Example: a base
                    // directory of C:\App\Business\WinService\ resolves to
                    // C:\App\Business\WebApis, so the Windows service reads the same App_Code
                    // files as the web APIs.
                    if (string.Compare(di.Name, "WinService", true) == 0 && string.Compare(di.Parent.Name, "Business", true) == 0)
                    {
                        appPath = Path.Combine(di.Parent.FullName, "WebApis");
                    }
                    else if (Directory.Exists(Path.Combine(appPath, CurrentType.ToString(), "WebApis")))
                    {
                        appPath = Path.Combine(appPath, CurrentType.ToString(), "WebApis");
                    }

                    // A trailing backslash is added so the cached string has the same form
                    // whichever branch produced it.
                    if (!appPath.EndsWith("\\"))
                    {
                        appPath += "\\";
                    }

                    _appPath = appPath;
                }

                return _appPath;
            }
        }

        public static string ConfigFile
        {
            // Both files sit in App_Code under AppPath and use Windows separators.
            get { return Path.Combine(AppPath, @"App_Code\Config.db"); }
        }

        public static string CacheKeyFile
        {
            get { return Path.Combine(AppPath, @"App_Code\CacheKey.xml"); }
        }

        private static SQLiteConfig _config;
        /// <summary>
        /// 系统配置
        /// </summary>
        private static SQLiteConfig Config
        {
            get
            {
                // Opened on first use. Every setting below goes through this getter, so the first
                // setting read also runs the import below.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);

                    // Subscribed once, together with creation, so change notifications from the
                    // database reach the handler that clears cached fields.
                    _config.ChangedEvent += _config_ChangedEvent;

                    var file = Path.Combine(AppPath, @"App_Code\Config.xml");
                    // One-time migration: a legacy Config.xml beside the database is imported into
                    // it and then deleted. Any error is ignored and leaves the XML in place, so
                    // the import runs again the next time a process creates the config.
                    if (File.Exists(file))
                    {
                        try
                        {
                            ImportConfig.Import(file, _config);
                            File.Delete(file);
                        }
                        catch { }
                    }
                }

                return _config;
            }
        }

        /// <summary>
        /// 配置文件变化事件
        /// </summary>
        public static event Action ConfigChangedEvent;
        /// <summary>
        /// Handler for database changes. Only Id, Key, ServerIp and LogServerAddress are reset so
        /// they reload; every other cached setting keeps its earlier value until the process
        /// restarts.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _logServerAddress = null;
            // Subscriber exceptions are swallowed. A multicast delegate stops at the first handler
            // that throws, so later subscribers are skipped in that case.
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        private static XmlConfig _sdkConfig;
        /// <summary>
        /// 配置文件
        /// </summary>
        public static XmlConfig SdkConfig
        {
            get
            {
                // Loaded lazily from SdkConfig.xml; unlike Config, no change handler is attached
                // to it.
                if (_sdkConfig == null)
                {
                    string path = Path.Combine(AppPath, @"App_Code\SdkConfig.xml");
                    _sdkConfig = new XmlConfig(path, false);
                }

                return _sdkConfig;
            }
        }
        #endregion


        /// <summary>
        /// 机器名称
        /// </summary>
        public static string MachineName
        {
            get { return Environment.MachineName; }
        }

        private static string _serialNumber;
        /// <summary>
        /// 机器序列号
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // The value is cached only once it is non-empty, so an empty result from the
                // licence library is retried on the next read.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is installed before the call so the hardware details gathered
                    // for the serial number go to the debug log.
                    LicenceUtils.SerialNumberCall = delegate (string s)
                    {
                        LogUtils.Debug("【机器硬件信息】" + s, true);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }

                return _serialNumber;
            }
        }

        public static string GetAllIp()
        {
            StringBuilder all = new StringBuilder();

            var garvaren = DeviceInfoUtils.GetIPAddress();
            foreach (var ip in garvaren)
            {
                all.Append(ip);
                all.Append(";");
            }
            if (all.Length > 0)
            {
                all.Remove(all.Length - 1, 1);
            }

            return all.ToString();
        }

        private static int? _id;
        /// <summary>
        /// Numeric identifier under Root/Id; the change handler clears its cache, so it is reread
        /// after a database change.
        /// </summary>
        public static int Id
        {
            get
            {
                // A missing or non-numeric Id leaves id at 0, which is stored through the setter
                // so the database then holds an explicit value.
                if (_id == null)
                {
                    int id = 0;
                    string idstr = Config.Get(@"Root", "Id");
                    if (!string.IsNullOrEmpty(idstr) && int.TryParse(idstr, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        Id = id;
                    }
                }
                return (int)_id;
            }
            set
            {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static string _key;
        public static string Key
        {
            get
            {
                // Only an absent (null) key writes an empty string back; a stored empty string is
                // cached and returned as is.
                if (_key == null)
                {
                    string key = Config.Get(@"Root", "Key");
                    if (key == null)
                    {
                        Key = string.Empty;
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

        private static int? _port;
        public static int Port
        {
            get
            {
                // A missing or non-numeric value gives the default 5000, which is also written
                // back so the database holds it.
                if (_port == null)
                {
                    int port = 5000;
                    string portstr = Config.Get(@"Root", "Port");
                    if (!string.IsNullOrEmpty(portstr) && int.TryParse(portstr, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 5000;
                    }
                }
                return (int)_port;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", _port.Value.ToString());
            }
        }

        private static string _serverIp;
        /// <summary>
        /// 服务器IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value becomes an empty string in the cache but is not written
                    // back. The setter also maps null to empty, so ServerIp never returns null.
                    _serverIp = Config.Get(@"Root", "ServerIp") ?? string.Empty;
                }

                return _serverIp;
            }
            set
            {
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _desKey;
        /// <summary>
        /// DES加密Key
        /// </summary>
        public static string DesKey
        {
            get
            {
                // An empty or missing value falls back to a built-in default which, unlike most
                // settings here, is not written back. The field is not cleared on change, so
                // EncryptUtils keeps the first key read unless this setter is called.
                if (_desKey == null)
                {
                    string value = Config.Get(@"Root", "DesKey");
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

        private static int? _updateReportInterval;
        /// <summary>
        /// 更新统计间隔时间（分）
        /// </summary>
        public static int UpdateReportInterval
        {
            get
            {
                if (_updateReportInterval == null)
                {
                    // Same read, default and write-back pattern as Port, with a default of 5.
                    int value = 5;
                    string valueStr = Config.Get(@"Root", "UpdateReportInterval");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _updateReportInterval = value;
                    }
                    else
                    {
                        UpdateReportInterval = 5;
                    }
                }

                return (int)_updateReportInterval;
            }
            set
            {
                _updateReportInterval = value;
                Config.Set("Root", "UpdateReportInterval", _updateReportInterval.Value.ToString());
            }
        }

        private static int? _updateReportTimeout;
        /// <summary>
        /// 更新统计报表超时时自
        /// </summary>
        public static int UpdateReportTimeout
        {
            get
            {
                if (_updateReportTimeout == null)
                {
                    // Default 60 when the value is absent or invalid, written back through the
                    // setter.
                    int value = 60;
                    string valueStr = Config.Get(@"Root", "UpdateReportTimeout");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _updateReportTimeout = value;
                    }
                    else
                    {
                        UpdateReportTimeout = 60;
                    }
                }

                return (int)_updateReportTimeout;
            }
            set
            {
                _updateReportTimeout = value;
                Config.Set("Root", "UpdateReportTimeout", _updateReportTimeout.Value.ToString());
            }
        }

        private static int? _updateDomainSyncInterval;
        /// <summary>
        /// 更新AD域同步间隔时间（分）
        /// </summary>
        public static int UpdateDomainSyncInterval
        {
            get
            {
                if (_updateDomainSyncInterval == null)
                {
                    int value = 5;
                    string valueStr = Config.Get(@"Root", "UpdateDomainSyncInterval");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _updateDomainSyncInterval = value;
                    }
                    else
                    {
                        // Unlike the neighbouring settings, the default of 5 is only cached here
                        // and not written to the database.
                        _updateDomainSyncInterval = 5;
                    }
                }

                return (int)_updateDomainSyncInterval;
            }
            set
            {
                _updateDomainSyncInterval = value;
                Config.Set("Root", "UpdateDomainSyncInterval", _updateDomainSyncInterval.Value.ToString());
            }
        }

        private static int? _domainSyncUserTimeout;
        /// <summary>
        /// 更新AD域同步用户超时时自
        /// </summary>
        public static int DomainSyncUserTimeout
        {
            get
            {
                if (_domainSyncUserTimeout == null)
                {
                    int value = 60;
                    string valueStr = Config.Get(@"Root", "DomainSyncUserTimeout");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _domainSyncUserTimeout = value;
                    }
                    else
                    {
                        // Default 60 when the value is absent or invalid, written back through the
                        // setter.
                        DomainSyncUserTimeout = 60;
                    }
                }

                return (int)_domainSyncUserTimeout;
            }
            set
            {
                _domainSyncUserTimeout = value;
                Config.Set("Root", "DomainSyncUserTimeout", _domainSyncUserTimeout.Value.ToString());
            }
        }

        private static string _winService;
        public static string WinService
        {
            get
            {
                // A missing value leaves the field null, so the null check passes again and the
                // database is queried on every read until a value exists.
                if (_winService == null)
                {
                    _winService = Config.Get(@"Root", "WinService");
                }

                return _winService;
            }
        }



        
        private static int? _updateDepartmentAmountTimeout;
        /// <summary>
        /// 部门更新时间（秒）
        /// </summary>
        public static int UpdateDepartmentAmountTimeout
        {
            get
            {
                if (_updateDepartmentAmountTimeout == null)
                {
                    // Default 60 when the value is absent or invalid, written back through the
                    // setter.
                    int value = 60;
                    string valueStr = Config.Get(@"Root", "UpdateDepartmentAmountTimeout");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _updateDepartmentAmountTimeout = value;
                    }
                    else
                    {
                        UpdateDepartmentAmountTimeout = 60;
                    }
                }

                return (int)_updateDepartmentAmountTimeout;
            }
            set
            {
                _updateDepartmentAmountTimeout = value;
                Config.Set("Root", "UpdateDepartmentAmountTimeout", _updateDepartmentAmountTimeout.Value.ToString());
            }
        }

        private static string _logServerAddress;
        /// <summary>
        /// 日志服务地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    // Both null and an empty stored string are replaced by the local default
                    // address, and that address is written back.
                    _logServerAddress = Config.Get(@"Root", "LogServerAddress");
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

        private static bool? _isRequstLog;
        /// <summary>
        /// 日志服务是否启动
        /// </summary>
        public static bool IsRequstLog
        {
            get
            {
                if (_isRequstLog == null)
                {
                    // Both branches assign value. A failed or skipped TryParse leaves it false, so
                    // an absent or invalid entry reads as false and is not written back.
                    bool value = false;
                    string valueStr = Config.Get(@"Root", "IsRequstLog");
                    if (!string.IsNullOrEmpty(valueStr) && bool.TryParse(valueStr, out value))
                    {
                        _isRequstLog = value;
                    }
                    else
                    {
                        _isRequstLog = value;
                    }
                }

                return (bool)_isRequstLog;
            }
            set
            {
                _isRequstLog = value;
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }

        private static string _dbContext;
        /// <summary>
        /// 数据库上下文
        /// </summary>
        public static string DbContext
        {
            get
            {
                // As with WinService, an absent entry stays null and is looked up again on each
                // read.
                if (_dbContext == null)
                {
                    _dbContext = Config.Get(@"Database", "DbContext");
                }

                return _dbContext;
            }
        }

        private static bool? _initDatabase;
        /// <summary>
        /// 是否初始化数据库
        /// </summary>
        public static bool InitDatabase
        {
            get
            {
                if (_initDatabase == null)
                {
                    // Unlike IsRequstLog, a missing or invalid entry is written back as false
                    // through the setter.
                    bool value = false;
                    string valueStr = Config.Get(@"Database", "Init");
                    if (!string.IsNullOrEmpty(valueStr) && bool.TryParse(valueStr, out value))
                    {
                        _initDatabase = value;
                    }
                    else
                    {
                        InitDatabase = value;
                    }
                }

                return (bool)_initDatabase;
            }
            set
            {
                _initDatabase = value;
                Config.Set("Database", "Init", _initDatabase.Value.ToString());
            }
        }


        /// <summary>
        /// 数据库类型
        /// </summary>
        public static DatabaseType DatabaseType
        {
            get
            {
                // Read from the database on every access, without caching. Parsing is
                // case-sensitive, and when a non-empty string fails to parse, Enum.TryParse
                // overwrites type with the enum's zero value rather than keeping MsSql.
                DatabaseType type = DatabaseType.MsSql;
                string typeStr = Config.Get(@"Database", "Type");
                if (!string.IsNullOrEmpty(typeStr))
                {
                    Enum.TryParse(typeStr, out type);
                }

                return type;
            }
            set
            {
                Config.Set("Database", "Type", value.ToString());
            }
        }

        /// <summary>
        /// 连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // The key is the current DatabaseType name, so each database type keeps its own
                // connection string, and changing the type switches which one is read or written.
                return Config.Get(@"Database", DatabaseType.ToString());
            }
            set
            {
                Config.Set("Database", DatabaseType.ToString(), value);
            }
        }

        private static CacheType? _cacheType;
        /// <summary>
        /// 数据类型
        /// </summary>
        public static CacheType CacheType
        {
            get
            {
                if (_cacheType == null)
                {
                    // Parsed case-insensitively; an absent or unknown name falls back to Memory,
                    // which is written back.
                    CacheType value = CacheType.Memory;
                    string valueStr = Config.Get(@"Cache", "Type");
                    if (!string.IsNullOrEmpty(valueStr) && Enum.TryParse(valueStr, true, out value))
                    {
                        _cacheType = value;
                    }
                    else
                    {
                        CacheType = CacheType.Memory;
                    }
                }

                return (CacheType)_cacheType;
            }
            set
            {
                _cacheType = value;
                Config.Set("Cache", "Type", _cacheType.Value.ToString());
            }
        }


        private static int? _redisPort;
        /// <summary>
        /// Redis端口
        /// </summary>
        public static int RedisPort
        {
            get
            {
                if (_redisPort == null)
                {
                    // Default 6379 when the value is absent or invalid, written back through the
                    // setter.
                    int value = 6379;
                    string valueStr = Config.Get(@"Cache", "RedisPort");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _redisPort = value;
                    }
                    else
                    {
                        RedisPort = 6379;
                    }
                }
                return (int)_redisPort;
            }
            set
            {
                _redisPort = value;
                Config.Set("Cache", "RedisPort", _redisPort.Value.ToString());
            }
        }

        private static string _redisHost;
        /// <summary>
        /// Redis服务器
        /// </summary>
        public static string RedisHost
        {
            get
            {
                if (_redisHost == null)
                {
                    // An empty or missing host falls back to the loopback address, which is
                    // written back.
                    string value = Config.Get(@"Cache", "RedisHost");
                    if (!string.IsNullOrEmpty(value))
                    {
                        _redisHost = value; ;
                    }
                    else
                    {
                        RedisHost = "127.0.0.1";
                    }
                }
                return _redisHost;
            }
            set
            {
                _redisHost = value;
                Config.Set("Cache", "RedisHost", _redisHost);
            }
        }

        private static int? _redisConnectTimeout;
        public static int RedisConnectTimeout
        {
            get
            {
                if (_redisConnectTimeout == null)
                {
                    // The three Redis timeouts read the Redis section, not Cache. A stored value
                    // below 500 is raised to 500 in the cache only, so a stored 200 reads as 500
                    // while the database still holds 200. The setter does not apply this limit.
                    int value = 5000;
                    string valueStr = Config.Get(@"Redis", "ConnectTimeout");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _redisConnectTimeout = value < 500 ? 500 : value;
                    }
                    else
                    {
                        RedisConnectTimeout = 5000;
                    }
                }
                return (int)_redisConnectTimeout;
            }
            set
            {
                _redisConnectTimeout = value;
                Config.Set("Redis", "ConnectTimeout", _redisConnectTimeout.Value.ToString());
            }
        }

        private static int? _redisSendTimeout;
        public static int RedisSendTimeout
        {
            get
            {
                if (_redisSendTimeout == null)
                {
                    // Same lower limit of 500 and default of 5000 as RedisConnectTimeout.
                    int value = 5000;
                    string valueStr = Config.Get(@"Redis", "SendTimeout");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _redisSendTimeout = value < 500 ? 500 : value;
                    }
                    else
                    {
                        RedisSendTimeout = 5000;
                    }
                }
                return (int)_redisSendTimeout;
            }
            set
            {
                _redisSendTimeout = value;
                Config.Set("Redis", "SendTimeout", _redisSendTimeout.Value.ToString());
            }
        }

        private static int? _redisReceiveTimeout;
        public static int RedisReceiveTimeout
        {
            get
            {
                if (_redisReceiveTimeout == null)
                {
                    // Same lower limit of 500 and default of 5000 as RedisConnectTimeout.
                    int value = 5000;
                    string valueStr = Config.Get(@"Redis", "ReceiveTimeout");
                    if (!string.IsNullOrEmpty(valueStr) && int.TryParse(valueStr, out value))
                    {
                        _redisReceiveTimeout = value < 500 ? 500 : value;
                    }
                    else
                    {
                        RedisReceiveTimeout = 5000;
                    }
                }
                return (int)_redisReceiveTimeout;
            }
            set
            {
                _redisReceiveTimeout = value;
                Config.Set("Redis", "ReceiveTimeout", _redisReceiveTimeout.Value.ToString());
            }
        }



        private static int? _logDay;
        /// <summary>
        /// 日志保留天数
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    // int.TryParse returns false for a null value, so no separate empty check is
                    // needed. Zero or negative values also fall back to 3, which is written back.
                    int val = 3;
                    var httpLogDay = Config.Get(@"Root", "LogDay");
                    if (int.TryParse(httpLogDay, out val) && val > 0)
                    {
                        _logDay = val;
                    }
                    else
                    {
                        LogDay = 3;
                    }
                }

                return (int)_logDay;
            }
            set
            {
                _logDay = value;
                Config.Set("Root", "LogDay", _logDay.Value.ToString());
            }
        }

        private static int? _backbypass;
        /// <summary>
        /// 保留统计记录最近几个月
        /// </summary>
        public static int Backbypass {
            get {
                if (_backbypass == null) {
                    // Same rule as LogDay with a default of 4; zero and negative values are
                    // rejected on read.
                    int val = 4;
                    var httpLogDay = Config.Get(@"Root", "Backbypass");
                    if (int.TryParse(httpLogDay, out val) && val > 0) {
                        _backbypass = val;
                    } else {
                        Backbypass = 4;
                    }
                }

                return (int)_backbypass;
            }
            set {
                _backbypass = value;
                Config.Set("Root", "Backbypass", _backbypass.Value.ToString());
            }
        }

        /// <summary>
        /// 删除日志记录
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                // The LogDay getter rejects non-positive stored values but its setter accepts any
                // number; the one-hour cutoff covers a zero or negative value set that way.
                var logday = LogDay;
                DateTime time = DateTime.Now.AddHours(-1);
                if (logday > 0)
                {
                    // The cutoff is midnight logday days back. Example: with LogDay 3, a run at
                    // 10:30 deletes files last written at or before midnight three days earlier
                    // and keeps anything written after it.
                    time = DateTime.Now.Date.AddDays(-logday);
                }
                // Uses the process base directory, not AppPath, so the WinService layout cleans
                // its own log folder. Only files directly in the folder are checked; subfolders
                // are left alone.
                DirectoryInfo di = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (di.Exists)
                {
                    var files = di.GetFiles();
                    foreach (var file in files)
                    {
                        if (file.LastWriteTime <= time)
                        {
                            // A failed deletion, for example of a file still held open, is ignored
                            // so the remaining files are still tried. The outer catch likewise
                            // keeps the whole cleanup from throwing.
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
        
    }
}
