/*
 * Gives the monitor service one static access point for its settings, most of them kept in a
 * Config.db SQLite store in the application folder and grouped into Root, Business and Web
 * sections. Each property loads its value on first read and caches it in a private field. When a
 * value is missing or bad, the property falls back to a default, and some of these defaults are
 * written back through the setter. The store opens lazily on first use, and the first use also
 * imports and removes any leftover Config.xml. Store change notifications clear only some cached
 * fields before raising ConfigChangedEvent, while URL lookups read a separate BusinessConfig.xml
 * and DeleteLogs uses LogDay to prune old log files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using GalbeNex.Config;
using CSR.Common;
using System.Timers;
using GalbeNex.Business.Enums;

namespace GalbeNex.Monitor.Common
{
    public static class ConfigUtils
    {
        /// <summary>
        /// 获取本服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.Monitor;
            }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.Monitor";
            }
        }

        private static string _appPath;
        /// <summary>
        /// Cached base directory of the running AppDomain, made to end with a separator, so C:\svc
        /// becomes C:\svc\ and a file name appended by plain string concatenation lands inside the
        /// folder.
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    var baseDir = AppDomain.CurrentDomain.BaseDirectory;
                    if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        baseDir += Path.DirectorySeparatorChar;
                    _appPath = baseDir;
                }
                return _appPath;
            }
        }

        /// <summary>
        /// 系统配置文件
        /// </summary>
        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        private static SQLiteConfig _config;
        /// <summary>
        /// Opened on first use by any setting below. The field is assigned before the XML import
        /// runs, so the import works on the same instance that later reads use, and a later read in
        /// this process never retries the import.
        /// </summary>
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;

                    // A Config.xml beside the executable is a one-time import source that is
                    // deleted after a successful import. If Import or Delete throws, the error is
                    // swallowed and the file stays, so it is imported again when a new process
                    // next opens the store.
                    var configFile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(configFile))
                    {
                        try
                        {
                            ImportConfig.Import(configFile, _config);
                            File.Delete(configFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// 发生配置项变化
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Runs when the store reports a change. Only Id, Key, ServerIp and LogServerAddress are
        /// dropped from the cache, so their next read fetches the stored value, while Port, DesKey,
        /// the intervals and the Web settings keep their cached values. An exception from a
        /// ConfigChangedEvent subscriber is swallowed, and because the delegate calls its
        /// subscribers in order, any subscribers after the failing one are not called.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent.Invoke();
                }
                catch { }
            }
        }

        private static XmlConfig _businessConfig;
        /// <summary>
        /// Opened lazily from BusinessConfig.xml; unlike Config it has no change hook, so nothing
        /// in this class reloads it.
        /// </summary>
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

        public static string GetBusinessUrl(string name)
        {
            // Returns the entry called name from the Url section, passing null as the fallback
            // value.
            return BusinessConfig.Get("Url", name, null);
        }

        private static string _serialNumber;

        /// <summary>
        /// 硬件序列号
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is set on LicenceUtils before the lookup, so the hardware
                    // details it reports go to the debug log. The cache test is null-or-empty, so
                    // an empty serial number is looked up again, and logged again, on every read.
                    Licence.LicenceUtils.SerialNumberCall = s =>
                    {
                        CSR.Logs.LogUtils.Debug("【机器硬件信息】" + s, true);
                    };

                    _serialNumber = Licence.LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        /// <summary>
        /// 机器名
        /// </summary>
        public static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }


        /// <summary>
        /// 获取所有ip
        /// </summary>
        public static string GetAllIp()
        {
            // Joins every address from DeviceInfoUtils with ';' and trims the trailing separator,
            // so A and B give "A;B" and no addresses give an empty string.
            var garvaren = DeviceInfoUtils.GetIPAddress();
            var str = new StringBuilder();
            foreach (var ip in garvaren)
            {
                str.Append(ip);
                str.Append(";");
            }
            if (str.Length > 0)
                str.Remove(str.Length - 1, 1);

            return str.ToString() ?? string.Empty;
        }

        private static int? _id;

        /// <summary>
        /// Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    // A missing or non-numeric Root/Id is stored back as 0 through the setter, so
                    // the entry exists after the first read; a stored "abc" leaves 0 in both the
                    // cache and the store.
                    int id = 0;
                    var v = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(v) && int.TryParse(v, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        // id is 0 here whether the entry was empty or TryParse failed, since
                        // TryParse sets its out value to 0 on failure.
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

        private static string _key;

        /// <summary>
        /// 验证码
        /// </summary>
        public static string Key
        {
            get
            {
                // A missing entry and an empty entry are handled alike: the setter stores "", so
                // the cache holds "" and later reads skip the store until a change notification
                // clears it.
                if (_key == null)
                {
                    var v = Config.Get("Root", "Key", null);
                    if (string.IsNullOrEmpty(v))
                    {
                        Key = "";
                    }
                    else
                    {
                        _key = v;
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

        /// <summary>
        /// 信道端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // Same fallback as Id, so a missing or bad value persists 0. The change
                    // handler does not clear this field, so a store change after the first read is
                    // not seen.
                    int port = 0;
                    var v = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(v) && int.TryParse(v, out port))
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

        private static string _serverIp;

        /// <summary>
        /// 信道服务ip
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing entry becomes an empty string in the cache only and is not written
                    // to the store.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                // Null is mapped to empty here and in the getter, so ServerIp never returns null.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _desKey;
        /// <summary>
        /// des加密密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var v = Config.Get("Root", "DesKey", null);
                    if (string.IsNullOrEmpty(v))
                    {
                        v = "CHANGEME";
                    }
                    _desKey = v;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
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
                    // A missing or empty entry is replaced by the local default and written back
                    // through the setter, so it also appears in the store. The setter accepts
                    // null, and the next read then goes to the store again.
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


        private static List<string> _businessAddress;
        /// <summary>
        /// 业务服务地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                // Parsed once from the ';'-separated Business/Address entry, skipping empty items
                // and duplicates, so "h1:5000;;h1:5000;h2:5000" gives [h1:5000, h2:5000].
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    var v = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(v))
                    {
                        foreach (var item in v.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    // The local default is added in memory only when nothing usable is stored; it
                    // is not written back.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The cached list itself is returned, so Add or Remove on it changes what later
                // reads see but not the store; only the setter persists.
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list that is stored as an empty string. The getter then
                // keeps returning that empty list in this process instead of adding the default.
                _businessAddress = value ?? new List<string>();
                var str = new StringBuilder();
                // Items are joined as given, without the empty-item and duplicate filtering of the
                // getter, so [a, b] is stored as "a;b".
                _businessAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                    str.Remove(str.Length - 1, 1);
                Config.Set("Business", "Address", str.ToString());
            }
        }


        private static int? _testInterval;
        /// <summary>
        /// 连接测试间隔，秒
        /// </summary>
        public static int TestInterval
        {
            get
            {
                // Missing or non-numeric values fall back to 20 seconds, written back through the
                // setter. The first 20 in v is overwritten by TryParse and is not what sets the
                // default.
                if (!_testInterval.HasValue)
                {
                    int v = 20;
                    var s = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out v))
                    {
                        _testInterval = v;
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

        private static int? _serviceRegisterInterval;
        /// <summary>
        /// 服务注册间隔，秒
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                // Same pattern as TestInterval, with a 60-second default that is also persisted.
                if (!_serviceRegisterInterval.HasValue)
                {
                    int v = 60;
                    var s = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(s) && int.TryParse(s, out v))
                    {
                        _serviceRegisterInterval = v;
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
       #region 任务配置


        private static int? _startSleepTime;

        /// <summary> 
        /// 任务开始时休眠的毫秒数
        /// </summary>
        public static int StartSleepTime
        {
            get
            {
                // Unlike the Root and Business settings, these Web settings keep their fallback in
                // memory only, so a missing or bad value gives 1 without touching the store.
                // TryParse fails on a null entry, so no empty check is needed.
                if (!_startSleepTime.HasValue)
                {
                    int v = 1;
                    if (int.TryParse(Config.Get("Web", "StartSleepTime", null), out v))
                    {
                        _startSleepTime = v;
                    }
                    else
                    {
                        _startSleepTime = 1;
                    }
                }
                return _startSleepTime.Value;
            }
            set
            {
                _startSleepTime = value;

                Config.Set("Web", "StartSleepTime", _startSleepTime.Value.ToString());
            }
        }

        private static int? _sleepTime;

        /// <summary> 
        /// 任务执行一次后等待的毫秒数
        /// </summary>
        public static int SleepTime
        {
            get
            {
                // Same in-memory fallback of 1 as StartSleepTime; any parsed number, zero or
                // negative included, is used as is.
                if (!_sleepTime.HasValue)
                {
                    int v = 1;
                    if (int.TryParse(Config.Get("Web", "SleepTime", null), out v))
                    {
                        _sleepTime = v;
                    }
                    else
                    {
                        _sleepTime = 1;
                    }
                }
                return _sleepTime.Value;
            }
            set
            {
                _sleepTime = value;
                Config.Set("Web", "SleepTime", _sleepTime.Value.ToString());
            }
        }

        private static int? _deleteFileTime;

        /// <summary> 
        /// 删除什么时间前的文件
        /// </summary>
        public static int DeleteFileTime
        {
            get
            {
                // Both branches assign v, which holds the parsed number or, after a failed
                // TryParse, 0; the fallback is not stored.
                if (!_deleteFileTime.HasValue)
                {
                    int v = 0;
                    if (int.TryParse(Config.Get("Web", "DeleteFileTime", null), out v))
                    {
                        _deleteFileTime =v ;
                    }
                    else
                    {
                        _deleteFileTime = v ;
                    }
                }
                return _deleteFileTime.Value;
            }
            set
            {
                _deleteFileTime = value;
                Config.Set("Web", "DeleteFileTime", _deleteFileTime.Value.ToString());
            }
        }

        private static int? _beforTime;

        /// <summary> 
        /// 删除哪天前的日志，默认是1天前的日志
        /// </summary>
        public static int BeforTime
        {
            get
            {
                // Falls back to 1 in memory when the entry is missing or not a number, and nothing
                // is written back.
                if (!_beforTime.HasValue)
                {
                    int v = 1;
                    if (int.TryParse(Config.Get("Web", "BeforTime", null), out v))
                    {
                        _beforTime = v;
                    }
                    else
                    {
                        _beforTime = 1;
                    }
                }
                return _beforTime.Value;
            }
            set
            {
                _beforTime = value;
                Config.Set("Web", "BeforTime", _beforTime.Value.ToString());
            }
        }

        private static string _filePath;

        /// <summary> 
        /// 默认日志文件夹
        /// </summary>
        public static string FilePath
        {
            get
            {
                if (_filePath == null)
                {
                    // A missing entry reads as an empty string and is not persisted; setting null
                    // makes the next read go to the store again.
                    _filePath = Config.Get("Web", "FilePath", null) ?? string.Empty;
                }
                return _filePath;
            }
            set
            {
                _filePath = value;
                Config.Set("Web", "FilePath", _filePath);
            }
        }

        private static string _lastExcuteTime;

        /// <summary> 
        /// 上次执行时间
        /// </summary>
        public static string LastExcuteTime
        {
            get
            {
                if (_lastExcuteTime == null)
                {
                    // Kept as the raw stored string with no date parsing here; a missing entry
                    // reads as empty.
                    _lastExcuteTime = Config.Get("Web", "LastExcuteTime", null) ?? string.Empty;
                }
                return _lastExcuteTime;
            }
            set
            {
                _lastExcuteTime = value;
                Config.Set("Web", "LastExcuteTime", _lastExcuteTime);
            }
        }

        #endregion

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
                    int v = 7;
                    // Only positive numbers are accepted. A missing, non-numeric, zero or negative
                    // value is replaced by 7 and written back, so a stored "0" becomes 7. The
                    // setter has no such check.
                    if (int.TryParse(Config.Get("Root", "LogDay", null), out v) && v > 0)
                    {
                        _logDay = v;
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
        /// 删除过期日志文件
        /// </summary>
        public static void DeleteLogs()
        {
            // Any failure outside the per-file delete, such as reading LogDay or listing the
            // folder, ends the cleanup silently.
            try
            {
                int days = LogDay;
                // This one-hour cutoff applies only when LogDay is not positive, which the getter
                // never yields but a direct set of 0 or less can.
                DateTime before = DateTime.Now.AddHours(-1);
                if (days > 0)
                {
                    // With days = 7 read at any hour of day D, the cutoff is midnight at the start
                    // of D-7. Whole calendar days therefore count, and a file created exactly at
                    // that midnight is also deleted.
                    before = DateTime.Now.Date.AddDays(-days);
                }
                // Only files directly inside the log folder under the base directory are checked,
                // and subfolders are not entered.
                var dir = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (dir.Exists)
                {
                    foreach (var file in dir.GetFiles())
                    {
                        // Age is judged by creation time, not by last write time.
                        if (file.CreationTime <= before)
                        {
                            // A file that cannot be deleted is skipped, and the loop goes on with
                            // the rest.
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
