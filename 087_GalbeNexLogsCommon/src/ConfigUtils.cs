/*
 * Holds the logs service's settings as lazily cached static properties backed by a SQLite
 * key-value store in Config.db beside the executable, plus a separate BusinessConfig.xml used only
 * for URL lookups. Each getter reads its value from the store on first use, caches it in a static
 * field, and falls back to a default when the value is missing or unparsable, in some cases
 * writing that default back through the setter. Setters update the cache and persist at once. A
 * change event raised by the store clears several cached fields so the next read reloads them. The
 * class also builds paths and connection strings for date-named database files and deletes
 * database and log files older than the configured retention.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using CSR.Common;
using System.IO;
using GalbeNex.Licence;
using System.Text;
using System.Linq;
using CSR.Logs;

namespace GalbeNex.Logs.Common
{
    public static class ConfigUtils
    {
        /// <summary>
        /// Filled on the first read of AppPath and always ends with the platform's directory
        /// separator.
        /// </summary>
        private static string _appPath;
        private static SQLiteConfig _config;
        private static XmlConfig _businessConfig;

        private static string _serialNumber;

        /// <summary>
        /// For these nullable caches, null means not yet loaded or cleared by the change handler,
        /// so the getter must go back to the store.
        /// </summary>
        private static int? _id;
        private static string _key;
        private static int? _port;
        private static string _serverIp;
        private static string _desKey;


        #region 固定信息

        public static ServiceType CurrentType
        {
            get { return ServiceType.Logs; }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.Logs";
            }
        }

        public static string AppPath
        {
            get
            {
                // Built once: BaseDirectory may or may not end in a separator, so one is appended
                // when absent and the result is cached.
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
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
            get { return Path.Combine(AppPath, "Config.db"); }
        }

        private static SQLiteConfig Config
        {
            get
            {
                // The store is created on the first access of any stored setting, and the change
                // handler is attached at that moment, before any value is read from it.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;
                    //对老版本进行升级
                    var xml = Path.Combine(AppPath, "Config.xml");
                    // A legacy Config.xml beside the executable is imported into the new store and
                    // then deleted so the import does not repeat; if either step throws, the error
                    // is swallowed and the XML stays, so the import is tried again on the next
                    // start.
                    if (File.Exists(xml))
                    {
                        try
                        {
                            ImportConfig.Import(xml, _config);
                            File.Delete(xml);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// Called by the store when its contents change; it nulls the cached Id, Key, DbFileDay,
        /// DbLogLevel, LogDay, DesKey and ServerIp so their getters reload from the store, and
        /// leaves every other cached value untouched.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _dbFileDay = null;
            _dbLogLevel = null;
            _logDay = null;
            _desKey = null;
            _serverIp = null;
        }




        private static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    // Loaded once from BusinessConfig.xml in the application folder.
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }


        public static string GetBusinessUrl(string name)
        {
            // Reads the entry called name from the Url section of BusinessConfig.xml.
            return BusinessConfig.Get("Url", name, null);
        }


        #endregion

        #region 机器属性

        /// <summary>
        /// 硬件信息
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // On the first read, and on any read while the last result was empty, a callback
                // is installed that lets LicenceUtils pass hardware details to LogUtils.Debug
                // before the serial is fetched; only a non-empty result stops later reads from
                // fetching again.
                if (String.IsNullOrEmpty(_serialNumber))
                {
                    LicenceUtils.SerialNumberCall=new Action<string>(s => LogUtils.Debug("【机器硬件信息】"+s,true));
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }



        public static string MachineName
        {
            get
            {
                return System.Environment.MachineName;
            }
        }
        /// <summary>
        /// 获取所有IP之间用分号分隔
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp()
        {
            // Joins every address from DeviceInfoUtils with semicolons and trims the trailing one,
            // e.g. two addresses A and B give "A;B", and no addresses give an empty string.
            StringBuilder allip = new StringBuilder();
            foreach (var item in DeviceInfoUtils.GetIPAddress())
            {
                allip.Append(item);
                allip.Append(";");
            }
            if (allip.Length > 0)
            {
                allip.Remove(allip.Length - 1, 1);
            }
            return allip.ToString() ?? string.Empty;
        }

        #endregion


        #region Root节点，上级配置

        /// <summary>
        /// 节点Id
        /// </summary>
        public static int Id
        {
            get
            {
                // A missing or non-numeric Root/Id yields 0, which is cached but not written back
                // to the store.
                if (!_id.HasValue)
                {
                    int id = 0;
                    var value = Config.Get("Root", "Id");
                    if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        _id = id;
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


        /// <summary>
        /// 加密密钥
        /// </summary>
        public static string Key
        {
            get
            {
                // A missing or empty key is replaced by an empty string through the setter, which
                // caches it and writes it to the store; the cache is then non-null, so the store
                // is not read again until the change handler clears it.
                if (_key == null)
                {
                    var value = Config.Get("Root", "Key");
                    if (String.IsNullOrEmpty(value))
                    {
                        Key = String.Empty;
                    }
                    else
                    {
                        _key = value;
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

        /// <summary>
        /// 本服务监听的端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // The default is 5001: a stored "8080" gives 8080, while a missing value or
                    // "abc" makes the setter persist and cache 5001.
                    int port = 5001;
                    var value = Config.Get("Root", "Port");
                    if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 5001;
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

        /// <summary>
        /// 服务端IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                // A missing value becomes an empty string that is cached but not persisted; the
                // setter also maps null to empty, so the property never returns null.
                if (_serverIp == null)
                {
                    _serverIp = Config.Get("Root", "ServerIp") ?? String.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? String.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        /// <summary>
        /// 解密密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                // When the store has no DesKey, a fixed built-in fallback is cached without being
                // saved; EncryptUtils reads this property on every call, so a key set here, or
                // reloaded after the change handler, is used by the next encryption.
                if (_desKey == null)
                {
                    var value = Config.Get("Root", "DesKey");
                    if (String.IsNullOrEmpty(value))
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

        #region 日志和数据库配置

        private static int? _dbFileDay;
        private static int? _dbLogLevel;

        /// <summary>
        /// 本地日志文件保留天数
        /// </summary>
        public static int DbFileDay
        {
            get
            {
                // A missing or unparsable value makes the setter persist the default 7; any parsed
                // integer is accepted, including 0 or negatives, which DeleteLogDbFile turns into
                // a one-hour cutoff.
                if (!_dbFileDay.HasValue)
                {
                    int key = 7;
                    var value = Config.Get("Root", "DbFileDay");
                    if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, out key))
                    {
                        _dbFileDay = key;
                    }
                    else
                    {
                        DbFileDay = 7;
                    }
                }
                return _dbFileDay.Value;
            }
            set
            {
                _dbFileDay = value;
                Config.Set("Root", "DbFileDay", _dbFileDay.Value.ToString());
            }
        }

        /// <summary>
        /// 系统日志保存到数据库的等级别 0 不保存 1 普通级别  2严重及以上
        /// </summary>
        public static int DbLogLevel
        {
            get
            {
                // A missing or unparsable level falls back to 1 and, unlike DbFileDay, the
                // fallback is not written to the store; stored values outside 0 to 2 are not
                // rejected.
                if (!_dbLogLevel.HasValue)
                {
                    int key = 1;
                    var value = Config.Get("Root", "DbLogLevel");
                    if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, out key))
                    {
                        _dbLogLevel = key;
                    }
                    else
                    {
                        _dbLogLevel = 1;
                    }
                }
                return _dbLogLevel.Value;
            }
            set
            {
                _dbLogLevel = value;
                Config.Set("Root", "DbLogLevel", _dbLogLevel.Value.ToString());
            }
        }


        #endregion

        #region 服务端配置
        /// <summary>
        /// 服务端地址【外部端口】
        /// </summary>
        private static List<string> _businessAddress;
        /// <summary>
        /// These caches and _businessAddress are not reset by the change handler, so once loaded
        /// they keep their values until a setter replaces them.
        /// </summary>
        private static int? _testInterval;
        private static int? _serviceRegisterInterval;

        /// <summary>
        /// 服务端地址【外部端口】
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    // Splits the stored list on semicolons, skipping empty and repeated entries,
                    // e.g. "a:1;;b:2;a:1" gives [a:1, b:2]; a stored value such as ";;" yields an
                    // empty list without any default.
                    _businessAddress = new List<string>();
                    var value = Config.Get("Business", "Address");
                    if (!String.IsNullOrEmpty(value))
                    {
                        var v = value.Split(';');
                        foreach (var item in v)
                        {
                            if (!String.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    else
                    {
                        // An empty stored value is replaced by a one-item list holding the default
                        // local address, which the setter caches and persists.
                        BusinessAddress = (new List<string>() { "127.0.0.1:5000" });
                    }
                }
                // The cached list itself is returned, so callers that add or remove items change
                // what later reads see, but the store is updated only through the setter.
                return _businessAddress;
            }
            set
            {
                // A null list is kept as an empty list and persisted as an empty string.
                _businessAddress = value ?? new List<string>();
                StringBuilder str = new StringBuilder();
                // Joins the items with semicolons and drops the trailing one, the same format the
                // getter splits.
                _businessAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                {
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Business", "Address", str.ToString());
            }
        }

        /// <summary>
        /// 连接服务端发送心跳的时间间隔 单位：秒
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    // Defaults to 20 seconds; a missing or unparsable value is persisted through
                    // the setter.
                    int id = 20;
                    var value = Config.Get("Business", "TestInterval");
                    if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, out id))
                    {
                        _testInterval = id;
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


        /// <summary>
        /// 服务注册时间间隔 单位：秒
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    // Defaults to 60 seconds; the fallback is cached but not written to the store.
                    int id = 60;
                    var value = Config.Get("Business", "ServiceRegisterInterval");
                    if (!String.IsNullOrEmpty(value) && Int32.TryParse(value, out id))
                    {
                        _serviceRegisterInterval = id;
                    }
                    else
                    {
                        _serviceRegisterInterval = 60;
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



        public static string GetDbFilePath()
        {
            // Returns the Database folder under the base directory, creating it when missing so
            // callers can enumerate or write without checking.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }
        /// <summary>
        /// 获取数据文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetDbFile(string fileName)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // With no name, today's file is chosen in yyyyMMdd form, the same pattern
            // DeleteLogDbFile parses to decide a file's age.
            if (String.IsNullOrEmpty(fileName))
            {
                fileName = DateTime.Now.ToString("yyyyMMdd") + ".db";
            }
            // The extension check ignores case, so "x" becomes "x.db" while "x.DB" is left as it
            // is.
            if (!fileName.EndsWith(".db", StringComparison.OrdinalIgnoreCase))
            {
                fileName += ".db";
            }
            return Path.Combine(dir, fileName);
        }
        /// <summary>
        /// 获取数据连接
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetConnectString(string filePath)
        {
            // An empty path falls back to today's database file, which also creates the Database
            // folder if needed.
            if (String.IsNullOrEmpty(filePath))
            {
                filePath = ConfigUtils.GetDbFile(null);
            }
            // Builds a SQLite connection string naming the file and version 3 of the file format.
            return String.Format("Data Source={0};Version=3", filePath);
        }

        #region 日志保留天数配置

        private static int? _logDay;

        /// <summary>
        /// 日志保留天数
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (!_logDay.HasValue)
                {
                    int key;
                    // TryParse fails on a missing (null) value, and zero or negative numbers are
                    // rejected as well, so any of these give the default 7, which is cached but
                    // not persisted.
                    if (Int32.TryParse(Config.Get("Root", "LogDay"), out key) && key > 0)
                    {
                        _logDay = key;
                    }
                    else
                    {
                        _logDay = 7;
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
        /// 删除以前日志数据
        /// </summary>
        /// <returns></returns>
        public static void DeleteLogDbFile()
        {
            try
            {
                int day = ConfigUtils.DbFileDay;
                // With DbFileDay 7 the cutoff is midnight seven days before today, so a file named
                // for that day or any earlier day is deleted; with 0 or less the cutoff is one
                // hour before now.
                DateTime dt = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    dt = DateTime.Now.Date.AddDays(-day);
                }
                DirectoryInfo db = new DirectoryInfo(GetDbFilePath());
                if (db.Exists)
                {
                    // Only top-level .db files are considered.
                    var files = db.GetFiles("*.db", SearchOption.TopDirectoryOnly);
                    if (files != null && files.Length > 0)
                    {
                        foreach (var item in files)
                        {
                            var _filedt = item.FullName;
                            DateTime temp;
                            // A name is tried first as exact yyyyMMdd in the invariant culture,
                            // then with the current culture's general parser; files whose names
                            // parse as neither are never deleted.
                            if (DateTime.TryParseExact(Path.GetFileNameWithoutExtension(_filedt), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out temp)
                                || DateTime.TryParse(Path.GetFileNameWithoutExtension(_filedt), out temp))
                            {
                                if (temp <= dt)
                                {
                                    try
                                    {
                                        // A file that cannot be deleted, for example because it is
                                        // open, is skipped and the loop goes on; any other failure
                                        // ends the method silently.
                                        item.Delete();
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 删除以前日志数据
        /// </summary>
        public static void DeleteLogs()
        { 
            try
            {
                // Uses the same cutoff rule as DeleteLogDbFile, but driven by LogDay and by each
                // file's creation time instead of its name.
                int day = ConfigUtils.LogDay;
                var dt = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    dt = DateTime.Now.Date.AddDays(-day);
                }
                var info = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (info.Exists)
                {
                    // Only files directly in the log folder are checked, whatever their extension.
                    foreach (var item in info.GetFiles())
                    {
                        if (item.CreationTime <= dt)
                        {
                            try
                            {
                                item.Delete();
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
