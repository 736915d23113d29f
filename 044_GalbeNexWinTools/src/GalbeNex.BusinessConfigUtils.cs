/*
 * Exposes the Business service's settings as static properties backed by a SQLite config store
 * that lives beside the service, not beside this tool. AppPath goes up one folder from the running
 * executable's base directory and then down into Business\WebApis. ConfigFile and AppName are
 * built from AppPath, and the private Config property opens the store on first use and moves a
 * legacy Config.xml into it once per process. Most setting properties cache their first read in a
 * nullable field, and when a value is missing they write the default back through the setter.
 * Port, ServerIp and DesKey skip the cache and read the store on every access.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.IO;

namespace GalbeNex.WinTools
{
    public static class BusinessConfigUtils
    {
        /// <summary>
        /// 获取当前服务的类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.Business;
            }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.Business";
            }
        }

        /// <summary>
        /// Holds the result of AppPath. It is filled once and never reset, so the path is worked
        /// out only once per process.
        /// </summary>
        private static string _appPath;

        /// <summary>
        /// 获取应该程序文件夹（后面带有“\”）
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo dicInfo = new DirectoryInfo(path);
                    // Steps to a sibling of the tool's own folder: a base directory of
                    // C:\App\WinTools\ has the parent C:\App, which gives C:\App\Business\WebApis.
                    // DirectoryInfo ignores the base directory's trailing separator when it finds
                    // Parent, so that separator does not add an extra level.
                    path = Path.Combine(dicInfo.Parent.FullName, CurrentType.ToString(), "WebApis");
                    // Path.Combine does not append a separator, so one is added here to keep the
                    // trailing-separator rule that AppName depends on when it takes Parent.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        path += Path.DirectorySeparatorChar;
                    }
                    _appPath = path;
                }

                return _appPath;
            }
        }

        public static string ConfigFile
        {
            get
            {
                // The relative part uses a backslash, so the result has the Windows form, for
                // example C:\App\Business\WebApis\App_Code\Config.db.
                return Path.Combine(AppPath, @"App_Code\Config.db");
            }
        }

        #region 公共配置方法

        /// <summary>
        /// Opened on first access and kept for the life of the process. No ChangedEvent handler is
        /// attached in this class, so the cached properties below keep their values even if the
        /// store changes underneath them.
        /// </summary>
        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);

                    // Legacy XML settings are imported into the new store, and the XML file is
                    // then deleted so the import does not run again. The empty catch means a
                    // failed import or a failed delete leaves the XML in place, and the import is
                    // tried again the next time a new process first touches Config.
                    string oldfile = Path.Combine(AppPath, @"App_Code\Config.xml");
                    if (File.Exists(oldfile))
                    {
                        try
                        {
                            ImportConfig.Import(oldfile, _config);
                            File.Delete(oldfile);
                        }
                        catch
                        { }
                    }
                }

                return _config;
            }
        }

        #endregion 公共配置方法
        /// <summary>
        /// 获取应用程序文件名
        /// </summary>
        public static string AppName
        {
            get
            {
                // AppPath ends in WebApis, so Parent is the service folder. For example,
                // "C:\App\Business\WinService\GalbeNex.Business.WinService.exe".
                DirectoryInfo dicInfo = new DirectoryInfo(AppPath);
                return Path.Combine(dicInfo.Parent.FullName, "WinService", "GalbeNex.Business.WinService.exe");
            }
        }

        #region Root

        /// <summary>
        /// 服务端口号
        /// </summary>
        public static int Port
        {
            get
            {
                int port = 5000;
                // Not cached, so every read goes to the store. When no value is stored, port keeps
                // 5000 and that value is written back, so the store then holds an explicit port.
                string str = Config.Get("Root", "Port");
                if (string.IsNullOrEmpty(str) || !int.TryParse(str, out port))
                {
                    Port = port;
                }
                return port;
            }
            set
            {
                Config.Set("Root", "Port", value.ToString());
            }
        }

        /// <summary>
        /// 设置快速考勤服务IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                // A missing entry reads as an empty string rather than null. The setter also turns
                // null into an empty string, so this property never passes null to the store.
                return Config.Get("Root", "ServerIp") ?? string.Empty;
            }
            set
            {
                if (value == null)
                    value = string.Empty;
                Config.Set("Root", "ServerIp", value);
            }
        }

        /// <summary>
        /// 应用于DES加密解密所使用的秘钥，长度只能是8个字节
        /// </summary>
        public static string DesKey
        {
            get
            {
                // Read on every access. An empty or missing entry falls back to the built-in
                // default, which is returned but not written back to the store.
                string desKey = Config.Get("Root", "DesKey");
                if (string.IsNullOrEmpty(desKey))
                {
                    desKey = "CHANGEME";
                }
                return desKey;
            }
            set
            {
                Config.Set("Root", "DesKey", value);
            }
        }

        /// <summary>
        /// Null means the value has not been read yet. Only the setter assigns this field
        /// afterwards, so a change made directly in the store shows up only after the process
        /// restarts.
        /// </summary>
        private static int? _updateReportInterval;

        /// <summary>
        /// 定期更新报表的间隔（毫秒）
        /// </summary>
        public static int UpdateReportInterval
        {
            get
            {
                if (_updateReportInterval == null)
                {
                    int interval = 60;
                    string str = Config.Get("Root", "UpdateReportInterval");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out interval))
                    {
                        _updateReportInterval = interval;
                    }
                    else
                    {
                        // A missing or unparsable value goes through the setter, which writes 60
                        // and fills the cache. The cast below therefore always finds a value,
                        // whichever branch ran.
                        UpdateReportInterval = 60;
                    }
                }
                return (int)_updateReportInterval;
            }
            set
            {
                _updateReportInterval = value;
                Config.Set("Root", "UpdateReportInterval", ((int)_updateReportInterval).ToString());
            }
        }

        private static int? _updateReportTimeout;

        /// <summary>
        /// 更新报表的超时时间（毫秒）
        /// </summary>
        public static int UpdateReportTimeout
        {
            get
            {
                if (_updateReportTimeout == null)
                {
                    int timeout = 60;
                    string str = Config.Get("Root", "UpdateReportTimeout");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out timeout))
                    {
                        _updateReportTimeout = timeout;
                    }
                    else
                    {
                        // Same lazy fill as UpdateReportInterval: the setter persists 60 and sets
                        // the cache before the cast below.
                        UpdateReportTimeout = 60;
                    }
                }
                return (int)_updateReportTimeout;
            }
            set
            {
                _updateReportTimeout = value;
                Config.Set("Root", "UpdateReportTimeout", ((int)_updateReportTimeout).ToString());
            }
        }

        private static int? _domainSyncUserTimeout;

        /// <summary>
        /// 同步域用户信息超时时间
        /// </summary>
        public static int DomainSyncUserTimeout
        {
            get
            {
                if (_domainSyncUserTimeout == null)
                {
                    int timeout = 60;
                    string str = Config.Get("Root", "DomainSyncUserTimeout");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out timeout))
                    {
                        _domainSyncUserTimeout = timeout;
                    }
                    else
                    {
                        // Writes the default of 60 through the setter, so the store gets a
                        // DomainSyncUserTimeout entry on the first read.
                        DomainSyncUserTimeout = 60;
                    }
                }
                return (int)_domainSyncUserTimeout;
            }
            set
            {
                _domainSyncUserTimeout = value;
                Config.Set("Root", "DomainSyncUserTimeout", ((int)_domainSyncUserTimeout).ToString());
            }
        }

        private static string _logServerAddress;

        /// <summary>
        /// 获取或者设置日志服务器地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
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
        #endregion Root

        #region Database

        private static bool? _initDatabase;

        /// <summary>
        /// 初始化数据库
        /// </summary>
        public static bool InitDatabase
        {
            get
            {
                if (_initDatabase == null)
                {
                    bool b = false;
                    string str = Config.Get("Database", "Init");
                    // bool.TryParse ignores case, so both "True" and "false" are accepted. Any
                    // other text fails, b stays false, and the setter rewrites the entry as
                    // "False".
                    if (!string.IsNullOrEmpty(str) && bool.TryParse(str, out b))
                    {
                        _initDatabase = b;
                    }
                    else
                    {
                        InitDatabase = b;
                    }
                }
                return (bool)_initDatabase;
            }
            set
            {
                _initDatabase = value;
                Config.Set("Database", "Init", ((bool)_initDatabase).ToString());
            }
        }

        private static DatabaseType? _databaseType;

        /// <summary>
        /// 获取或者设置数据库类型
        /// </summary>
        public static DatabaseType DatabaseType
        {
            get
            {
                if (_databaseType == null)
                {
                    DatabaseType type = DatabaseType.SqlServer;
                    string str = Config.Get("Database", "Type");
                    // The type is stored as the enum member name, for example "SqlServer". When no
                    // entry exists, SqlServer is written back as the default.
                    if (!string.IsNullOrEmpty(str) && Enum.TryParse<DatabaseType>(str, out type))
                    {
                        _databaseType = type;
                    }
                    else
                    {
                        DatabaseType = type;
                    }
                }
                return (DatabaseType)_databaseType;
            }
            set
            {
                _databaseType = value;
                Config.Set("Database", "Type", ((DatabaseType)_databaseType).ToString());
            }
        }

        private static string _connectionString;
        /// <summary>
        /// 获取或最数据库连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (_connectionString == null)
                {
                    // The connection string is stored under a key named after the current
                    // DatabaseType, such as Database/SqlServer, so each database type keeps its
                    // own string. An empty entry leaves the cache null, so this returns null and
                    // asks the store again on the next read. Setting DatabaseType does not clear
                    // this cache, so a string read earlier is still returned after the type is
                    // switched.
                    string conn = Config.Get("Database", DatabaseType.ToString());
                    if (!string.IsNullOrEmpty(conn))
                    {
                        _connectionString = conn;
                    }
                }
                return _connectionString;
            }
            set
            {
                _connectionString = value;
                // Writes under the DatabaseType in effect at call time, so when changing both
                // values, set DatabaseType first.
                Config.Set("Database", DatabaseType.ToString(), _connectionString);
            }
        }

        #endregion Database

        #region Cache

        private static CacheType? _cacheType;

        /// <summary>
        /// 获取或者设置Cache类型
        /// </summary>
        public static CacheType CacheType
        {
            get
            {
                if (_cacheType == null)
                {
                    // Memory is the default, and it is written back when no cache type is stored.
                    CacheType type = CacheType.Memory;
                    string str = Config.Get("Cache", "Type");
                    if (!string.IsNullOrEmpty(str) && Enum.TryParse<CacheType>(str, out type))
                    {
                        _cacheType = type;
                    }
                    else
                    {
                        CacheType = type;
                    }
                }
                return (CacheType)_cacheType;
            }
            set
            {
                _cacheType = value;
                Config.Set("Cache", "Type", ((CacheType)_cacheType).ToString());
            }
        }

        private static int? _redisPort;

        /// <summary>
        /// 获取或者设置Redis端口号
        /// </summary>
        public static int RedisPort
        {
            get
            {
                if (_redisPort == null)
                {
                    int port = 6379;
                    string str = Config.Get("Cache", "RedisPort");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out port))
                    {
                        _redisPort = port;
                    }
                    else
                    {
                        // Saves the standard Redis port 6379 when the entry is missing, and fills
                        // the cache through the setter.
                        RedisPort = 6379;
                    }
                }
                return (int)_redisPort;
            }
            set
            {
                _redisPort = value;
                Config.Set("Cache", "RedisPort", ((int)_redisPort).ToString());
            }
        }

        private static string _redisHost;

        /// <summary>
        /// 获取或者设置Redis主机
        /// </summary>
        public static string RedisHost
        {
            get
            {
                if (_redisHost == null)
                {
                    string host = Config.Get("Cache", "RedisHost");
                    if (!string.IsNullOrEmpty(host))
                    {
                        _redisHost = host;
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

        #endregion Cache
    }
}
