/*
 * Gives the swiping-card service static, lazily cached access to its settings. Persisted values
 * live in Config.db through SQLiteConfig, which on first use imports and deletes a leftover
 * Config.xml. Business URLs come from BusinessConfig.xml, and the serial number, machine name and
 * IPs come from the system. Most persisted properties fill a nullable field on first read. Id,
 * Key, Port, TestInterval, ServiceRegisterInterval and LogDay write a default back when the stored
 * text is missing or fails to parse. Setters update both the cache and the store. The store's
 * change event clears only the cached Id and Key.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;
using System;
using System.Collections.Generic;
using System.IO;

namespace GalbeNex.SwipingCard.Common
{
    public static class ConfigUtils
    {
        #region GetValueFromConfigFile 可能会修改的会修改到Config的配置值，采用内存的方式存储和访问以提高效率

        private static string _appPath;
        private static SQLiteConfig _config;
        private static XmlConfig _businessConfig;
        private static string _serialNumber;
        /// <summary>
        /// Null means the value has not been read yet. The getters test HasValue, so setting one of
        /// these fields back to null makes the next read reload it from Config.db.
        /// </summary>
        private static int? _id, _port, _testInterval, _serviceRegisterInterval, _logDay;
        private static string _key;
        private static string _serverIp, _desKey;
        private static bool? _isRequstLog;
        private static List<String> _businessAddress;

        #endregion

        #region Const

        public static ServiceType CurrentType { get { return ServiceType.SwipingCard; } }

        /// <summary>
        /// 获取应用程序根目录绝对路径
        /// </summary>
        public static string AppPath
        {
            get
            {
                // Computed once. The trailing separator lets callers append file names directly;
                // for example, a base of C:\App becomes C:\App\.
                if (_appPath == null)
                {
                    string appPath = AppDomain.CurrentDomain.BaseDirectory;
                    if (!appPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        appPath += Path.DirectorySeparatorChar;
                    }
                    _appPath = appPath;
                }
                return _appPath;
            }
        }

        public static string ConfigFile { get { return Path.Combine(AppPath, "Config.db"); } }

        /// <summary>
        /// Config配置文件
        /// </summary>
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);

                    // Subscribed once, when the store is created, so every change the store
                    // reports reaches _config_ChangedEvent.
                    _config.ChangedEvent += _config_ChangedEvent;

                    string configPath = Path.Combine(AppPath, "Config.xml");
                    // A Config.xml next to the program is imported into the new store and then
                    // deleted. Any error is swallowed and the store is kept. If the delete fails,
                    // the file stays and is imported again when the next process first opens the
                    // store.
                    if (File.Exists(configPath))
                    {
                        try
                        {
                            // 导入配置
                            ImportConfig.Import(configPath, _config);
                            File.Delete(configPath);
                        }
                        catch
                        {
                        }
                    }
                }
                return _config;
            }
        }

        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            // Only Id and Key are dropped, so their next read goes back to Config.db. Port,
            // ServerIp, DesKey and the other cached values keep their old values after a change
            // made elsewhere.
            _id = null;
            _key = null;
        }

        /// <summary>
        /// 业务服务地址配置文件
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

        /// <summary>
        /// 获取指定服务内访问地址
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetBusinessUrl(string name)
        {
            // Looks up name under the Url section of BusinessConfig.xml. What comes back for an
            // unknown name is decided by XmlConfig.
            return BusinessConfig.Get("Url", name);
        }

        #endregion

        #region 下面为固定不变，或者变化也不需要保存在Config文件的，直接获取即可

        /// <summary>
        /// 硬件序列号，根据它确定是有哪台机器实例
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // A null or empty value triggers a new read, so a serial number that comes back
                // empty is fetched again on every access.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is installed before GetSerialNumber, so whatever string
                    // LicenceUtils passes to it goes to the debug log.
                    LicenceUtils.SerialNumberCall = (s) =>
                    {
                        LogUtils.Debug("【机器硬件信息】" + s);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        /// <summary>
        /// 机器名称
        /// </summary>
        public static string MachineName { get { return Environment.MachineName; } }

        /// <summary>
        /// 获取本机所有Ip
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp()
        {
            var sb = new System.Text.StringBuilder();
            // Joins the addresses with ';' and then drops the last separator. Two addresses give
            // "a;b", and none gives an empty string.
            foreach (string item in DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(item);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString() ?? String.Empty;
        }

        #endregion

        #region 下面为可能会改变并且可能需要与客户端一起修改的配置，写入Config.db中持久化保存

        /// <summary>
        /// 服务Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    int temp = 0;
                    var num = Config.Get("Root", "Id");
                    // Example: a stored "abc" fails to parse, so the else branch runs the setter
                    // with 0. The setter caches 0 and writes "0" to Config.db, which means _id
                    // always has a value at the return.
                    if (!String.IsNullOrEmpty(num) && int.TryParse(num, out temp))
                    {
                        _id = temp;
                    }
                    else
                    {
                        Id = temp;// 无效则重置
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
        /// 服务密钥key
        /// </summary>
        public static String Key
        {
            get
            {
                if (_key == null)
                {
                    var key = Config.Get("Root", "Key");
                    // A missing or empty stored key is written back through the setter. After that
                    // _key is non-null, and Config.db is not read again until the change event
                    // clears it.
                    if (String.IsNullOrEmpty(key))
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

        /// <summary>
        /// 刷卡器监听Socket端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // TryParse sets temp to 0 when it fails, which is why the else branch passes
                    // 51003 itself rather than temp. There is no range check, so a stored 0 or
                    // 70000 is returned as it is.
                    int temp = 51003;
                    var num = Config.Get("Root", "Port");
                    if (!String.IsNullOrEmpty(num) && int.TryParse(num, out temp))
                    {
                        _port = temp;
                    }
                    else
                    {
                        Port = 51003;// 无效则重置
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
        /// 服务的IP地址，用于提供给其他业务注册（读取本机Ip地址无法确定是哪个网卡Ip）
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing entry becomes an empty string, which is cached but not written
                    // back. The setter likewise turns null into an empty string.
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
        /// des密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var key = Config.Get("Root", "DesKey");
                    // When nothing is stored, the built-in default is cached but not written to
                    // Config.db, unlike Key and Port. Only assigning the property persists a
                    // value.
                    if (String.IsNullOrEmpty(key))
                    {
                        key = "CHANGEME";
                    }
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

        /// <summary>
        /// 是否记录请求日志
        /// </summary>
        public static bool IsRequstLog
        {
            get
            {
                if (!_isRequstLog.HasValue)
                {
                    bool temp = false;
                    var enable = Config.Get("Root", "IsRequstLog");
                    // Both branches cache temp, and TryParse leaves temp false when it fails. An
                    // invalid value therefore reads as false and, unlike the numeric settings, is
                    // not written back.
                    if (!String.IsNullOrEmpty(enable) && bool.TryParse(enable, out temp))
                    {
                        _isRequstLog = temp;
                    }
                    else
                    {
                        _isRequstLog = temp;// 无效则重置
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

        /// <summary>
        /// 业务通讯地址，多个用;分割
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();

                    var address = Config.Get("Business", "Address");
                    // Splitting on ';' drops empty and duplicate entries, so "a;;a;b" yields [a,
                    // b].
                    if (!String.IsNullOrEmpty(address))
                    {
                        foreach (var item in address.Split(new char[] { ';' }))
                        {
                            if (!String.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            { _businessAddress.Add(item); }
                        }
                    }

                    // When nothing remains, a single local default is put in the cache only; it is
                    // not stored.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The cached list itself is returned, so a caller that adds to it changes the
                // cache without saving; only assigning the property writes Config.db.
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list and is stored as an empty string. Entries are joined
                // as given, without the duplicate check the getter makes. After an empty list is
                // assigned, the getter returns it empty until a later process reloads it.
                _businessAddress = value ?? new List<string>();

                var str = new System.Text.StringBuilder();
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
        /// 多久测试一次（单位秒）
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    int temp = 20;
                    var testInterval = Config.Get("Business", "TestInterval");
                    // Same pattern as Port, with a default of 20 seconds. A stored zero or
                    // negative value parses and is kept.
                    if (!String.IsNullOrEmpty(testInterval) && int.TryParse(testInterval, out temp))
                    {
                        _testInterval = temp;
                    }
                    else
                    {
                        TestInterval = 20;// 无效则重置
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
        /// 服务注册一次后，间隔多少秒后进行下一次（单位秒）
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    int temp = 60;
                    var interval = Config.Get("Business", "ServiceRegisterInterval");
                    // Same pattern as Port, with a default of 60 seconds. A stored zero or
                    // negative value is kept.
                    if (!String.IsNullOrEmpty(interval) && int.TryParse(interval, out temp))
                    {
                        _serviceRegisterInterval = temp;
                    }
                    else
                    {
                        ServiceRegisterInterval = 60;// 无效则重置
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

        /// <summary>
        /// 日志保留天数
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (!_logDay.HasValue)
                {
                    int temp = 3;
                    // Unlike the other settings, a value of 0 or below also counts as invalid and
                    // is reset, so a stored "0" becomes "3" in Config.db. TryParse returns false
                    // on null, so a missing entry takes the same path.
                    if (int.TryParse(Config.Get("Root", "LogDay"), out temp) && temp > 0)
                    {
                        _logDay = temp;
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

        /// <summary>
        /// 清空过期日志
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                int day = LogDay;// 默认3天前

                var timeOut = DateTime.Now.AddHours(-1);
                // The getter's load never yields less than 1, but assigning LogDay can cache 0 or
                // a negative value, and then the cutoff is one hour before now. With LogDay 3, a
                // run at any time on day D deletes files created at or before midnight at the
                // start of day D-3.
                if (day > 0)
                {
                    timeOut = DateTime.Now.Date.AddDays(-day);
                }

                DirectoryInfo logDir = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (logDir.Exists)
                {
                    // Only files directly inside the log folder are checked, and by creation time.
                    // A file that cannot be deleted is skipped silently and the loop goes on, and
                    // any other error is swallowed by the outer catch.
                    foreach (var file in logDir.GetFiles())
                    {
                        if (file.CreationTime <= timeOut)
                        {
                            try { file.Delete(); }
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
