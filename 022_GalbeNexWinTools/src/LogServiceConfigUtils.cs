/*
 * Supplies the log service's settings as static, lazily cached properties backed by a SQLite
 * settings store at Config.db in a LogServer folder beside this tool's base directory. Reading any
 * stored setting for the first time opens that store, imports and then deletes a legacy Config.xml
 * if one exists, and subscribes to the store's change notification. That notification clears
 * several cached values so they are read again. Numeric getters fall back to a default when the
 * stored text is missing or unparsable, and write that default back through their setter. Helpers
 * also build paths and connection strings for dated .db files under a Database folder, and purge
 * old .db files and old log files using DbFileDay and LogDay.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using CSR.Common;
using GalbeNex.Business.Enums;
using System.ServiceProcess;
using ServiceType = GalbeNex.Business.Enums.ServiceType;
using CSR.DataAccess;
using GalbeNex.Licence;
using System.Diagnostics;
using CSR.HttpClient;
using CSR.Logs;
using GalbeNex.Config;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// All members are static, so every caller in the process shares one set of cached values and
    /// one store handle. Stored values live in two sections of that store, Root and Business.
    /// </summary>
    public static class LogServiceConfigUtils
    {
        #region 配置
        /// <summary>
        /// 当前应用配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.Logs;
            }
        }
        /// <summary>
        /// 当前服务名称
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.Logs";
            }
        }
        #endregion

        /// <summary>
        /// Null until AppPath is first read. After that the computed folder is reused for the rest
        /// of the process.
        /// </summary>
        static string _appPath = null;
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    // The parent of the base directory is used, so the log service is expected in
                    // a sibling folder named LogServer. This requires the base directory to have a
                    // parent; otherwise Parent is null on the next line.
                    string strPath = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo di = new DirectoryInfo(strPath);
                    strPath = Path.Combine(di.Parent.FullName, "LogServer");
                    // Makes the cached path end with a separator. For example, a path ending in
                    // LogServer becomes one ending in LogServer followed by the separator.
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
                // Rebuilt on each read, but it does not change because AppPath is cached.
                return Path.Combine(AppPath, "Config.db");
            }
        }

        #region 配置读取
        /// <summary>
        /// The single store handle for the process. It is created on first use by the Config
        /// property, and every setting getter and setter below goes through it.
        /// </summary>
        static SQLiteConfig _config = null;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // The handler is attached right after the store is created and before the
                    // legacy import. It is therefore in place for every later write.
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);

                    //导入旧有配置
                    string xmlFile = Path.Combine(AppPath, "Config.xml");
                    // The legacy XML is imported only when the store is first opened in this
                    // process, not each time a setting is read.
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
                            GalbeNex.Config.ImportConfig.Import(xmlFile, _config);
                            // The file is deleted only after Import returns. If Import or Delete
                            // throws, the exception is ignored and the XML stays, so the import is
                            // tried again the next time a process first opens the store.
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// Clears the cached Id, Key, ServerIp, DbFileDay, DbLogLevel, LogDay and DesKey so their
        /// next read goes back to the store. Port, BusinessAddress, TestInterval,
        /// ServiceRegisterInterval and SerialNumber keep their cached values.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _dbFileDay = null;
            _dbLogLevel = null;
            _logDay = null;
            _desKey = null;
            _serverIp = null;
        }

        #region 队列

        /// <summary>
        /// A separate XML file, BusinessConfig.xml in AppPath, that is not part of the SQLite
        /// store. It is opened lazily the first time GetBusinessUrl runs.
        /// </summary>
        static CSR.Common.XmlConfig _businessConfig = null;
        private static CSR.Common.XmlConfig BusinessConfig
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

        public static string GetBusinessUrl(string name)
        {
            // Looks up the entry called name in the Url section and passes null as the default.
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
                // An empty result does not count as cached, so GetSerialNumber is called again on
                // the next read until it returns text.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is installed before GetSerialNumber is called, so the hardware
                    // details reported through SerialNumberCall go to the debug log. It replaces
                    // any callback set earlier on LicenceUtils.
                    LicenceUtils.SerialNumberCall = new Action<string>(s => { LogUtils.Debug("【机器硬件信息】" + s, true); });
                    _serialNumber = LicenceUtils.GetSerialNumber();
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

            // Removes the trailing separator added by the loop. Two addresses A and B give "A;B",
            // and no addresses give an empty string.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Null means not loaded yet. The store change handler resets it to null.
        /// </summary>
        static int? _id = null;
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    int id = 0;
                    string strId = Config.Get("Root", "Id", null);
                    // An empty or unparsable entry leaves id at 0, because the check
                    // short-circuits or TryParse sets its out value to 0 on failure. That 0 is
                    // then persisted through the setter, so the store holds an Id entry after the
                    // first read.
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
                // Updates the cache and the store together. The value read afterwards is this one
                // without touching the store again.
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
                    // A missing or empty key is written back as an empty string. The cache then
                    // holds "" rather than null, so later reads skip the store until the change
                    // handler clears it.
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
                    // The default is 5001. The else branch assigns the literal rather than port,
                    // because a failed TryParse leaves port at 0.
                    int port = 5001;
                    string Portstr = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(Portstr) && int.TryParse(Portstr, out port))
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
                    // Never returns null. A missing entry reads as an empty string, which is
                    // cached but not written back.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                // Null is stored as an empty string, both in the cache and in the store.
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
                    // The fallback string is used only in memory. Nothing is written to the store,
                    // so the entry stays missing until the setter is called.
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



        #region 数据配置


        /// <summary>
        /// Retention period in days for the dated .db files that DeleteLogDbFile removes. The
        /// default is 7. Zero or a negative value is accepted and makes DeleteLogDbFile use a
        /// one-hour cutoff instead.
        /// </summary>
        static int? _dbFileDay = null;
        /// <summary>
        /// 数据库日志文件保存天数
        /// </summary>
        public static int DbFileDay
        {
            get
            {
                if (_dbFileDay == null)
                {
                    int Port = 7;
                    string Portstr = Config.Get("Root", "DbFileDay", null);
                    if (!string.IsNullOrEmpty(Portstr) && int.TryParse(Portstr, out Port))
                    {
                        _dbFileDay = Port;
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
        /// Defaults to 1 and is persisted when missing. Any integer is accepted; the getter does no
        /// range check.
        /// </summary>
        static int? _dbLogLevel = null;
        /// <summary>
        /// 数据库日志保存级别
        /// </summary>
        public static int DbLogLevel
        {
            get
            {
                if (_dbLogLevel == null)
                {
                    int level = 1;
                    string levelStr = Config.Get("Root", "DbLogLevel", null);
                    if (!string.IsNullOrEmpty(levelStr) && int.TryParse(levelStr, out level))
                    {
                        _dbLogLevel = level;
                    }
                    else
                    {
                        DbLogLevel = 1;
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

        #region 通讯

        /// <summary>
        /// Parsed once from Business/Address, a ';'-separated string.
        /// </summary>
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
                        // For example, "a;;b;a" yields [a, b]. Empty pieces and repeats are
                        // dropped, and first-seen order is kept.
                        string[] strArr = str.Split(new char[] { ';' });
                        foreach (var item in strArr)
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    // When nothing usable is stored, the list gets one local default entry. That
                    // entry is not written to the store.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The cached list itself is returned. Callers that add or remove entries change
                // what later reads see, but only the setter persists anything.
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list and is stored as an empty string. This process then
                // keeps reading an empty list, while a fresh load of that empty entry falls back
                // to the default address.
                _businessAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();
                _businessAddress.ForEach(item => { sb.Append(item); sb.Append(";"); });
                // Joins entries without a trailing separator, so [a, b] is stored as "a;b".
                if (sb.Length > 0) { sb.Remove(sb.Length - 1, 1); }

                Config.Set("Business", "Address", sb.ToString());
            }
        }

        /// <summary>
        /// Defaults to 20 and is persisted when missing or unparsable. No unit is applied in this
        /// class.
        /// </summary>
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

        /// <summary>
        /// Defaults to 60 and is persisted when missing or unparsable, the same way as
        /// TestInterval.
        /// </summary>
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

        #region 数据库

        /// <summary>
        /// 数据库日志文件的路径
        /// </summary>
        /// <returns></returns>
        public static string GetDbFilePath()
        {
            // The Database folder sits under this process's base directory, not under AppPath. It
            // is created on demand so callers can enumerate it or write into it.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            return filePath;
        }

        /// <summary>
        /// 获取数据库日志文件
        /// </summary>
        public static string GetDbFile(string fileName)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // A null or empty name means today's file, named yyyyMMdd.db. This is the same pattern
            // DeleteLogDbFile parses.
            if (string.IsNullOrEmpty(fileName))
            {
                fileName = DateTime.Now.ToString("yyyyMMdd") + ".db";
            }
            // The extension check ignores case. "abc" becomes "abc.db", while "x.DB" is left
            // unchanged.
            if (!fileName.EndsWith(".db", StringComparison.OrdinalIgnoreCase))
            {
                fileName += ".db";
            }

            return Path.Combine(dir, fileName);
        }

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetConnectString(string filePath)
        {
            // A null or empty path falls back to today's file from GetDbFile, which also creates
            // the Database folder.
            if (string.IsNullOrEmpty(filePath))
            {
                filePath = LogServiceConfigUtils.GetDbFile(null);
            }

            // Produces a connection string with the file as Data Source and format version 3.
            return string.Format("Data Source={0};Version=3", filePath);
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
                    // There is no empty check because int.TryParse returns false on null. Values
                    // of 0 or below are replaced by 7 and persisted, so only the setter can put a
                    // non-positive value in the cache.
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
        /// 清除日志记录文件
        /// </summary>
        public static void DeleteLogDbFile()
        {
            try
            {
                // Reading DbFileDay may open the store and persist its default. Any exception here
                // is swallowed by the outer catch.
                int days = DbFileDay;

                //默认为一个小时
                DateTime dateDone = DateTime.Now.AddHours(-1);
                // With days above 0 the cutoff is midnight of today minus days. With 7, a file
                // named for seven days ago parses to that midnight, equals the cutoff and is
                // deleted, while the file for six days ago is kept. With 0 or less the cutoff is
                // one hour ago, so today's file goes once the time is past 01:00.
                if (days > 0)
                {
                    dateDone = DateTime.Now.Date.AddDays(-days);
                }

                DirectoryInfo dirInfo = new DirectoryInfo(GetDbFilePath());
                if (dirInfo.Exists)
                {
                    // Only top-level .db files are considered.
                    var files = dirInfo.GetFiles("*.db", SearchOption.TopDirectoryOnly);
                    if (files != null && files.Length > 0)
                    {
                        foreach (var item in files)
                        {
                            DateTime datetime;
                            string name = Path.GetFileNameWithoutExtension(item.FullName);
                            // Names are tried as yyyyMMdd first, then with culture-dependent
                            // DateTime.TryParse. A name that parses neither way is never deleted.
                            if (DateTime.TryParseExact(name, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime)
                                || DateTime.TryParse(name, out datetime))
                            {
                                if (datetime <= dateDone)
                                {
                                    // A file that cannot be deleted is skipped silently. Together
                                    // with the outer catch, this means no error from the purge
                                    // reaches the caller.
                                    try { item.Delete(); }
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
        /// 清除所有日志
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                // LogDay is at least 1 when loaded from the store. The one-hour branch is
                // therefore reached only after the setter cached 0 or less in this process.
                int days = LogDay;
                //默认为一个小时
                DateTime dateDone = DateTime.Now.AddHours(-1);
                if (days > 0)
                {
                    dateDone = DateTime.Now.Date.AddDays(-days);
                }

                // Scans a log folder under the base directory rather than AppPath. It considers
                // every file regardless of type, judged by creation time rather than name.
                DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (dirInfo.Exists)
                {
                    var files = dirInfo.GetFiles();
                    foreach (var item in files)
                    {
                        // With LogDay 7 the cutoff is midnight seven days ago. A file created on
                        // the eighth day back or earlier is deleted, and one created later on the
                        // seventh day back is kept.
                        if (item.CreationTime <= dateDone)
                        {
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
