/*
 * Keeps the service's settings as lazily cached static properties read from Config.xml in AppPath,
 * and looks up business URLs by name in BusinessConfig.xml in the same folder. Each getter reads
 * its value on first access and keeps it in a private field. Most of them call their own setter
 * when the entry is missing or doesn't parse, so the default is both cached and written into
 * Config.xml. Setters update the cache and save the file right away. When Config.xml changes, only
 * the Id, Key and log-server caches are cleared and ConfigChangedEvent is raised; other values
 * keep what was first read. The class also lists local IPv4 addresses, finds a reachable one and
 * deletes old log files.
 */
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Licence;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace GalbeNex.OCRService
{
    public static class ConfigUtils
    {
        #region 常量
        public const int FILE_DATA_SIZE = 7168;
        public const string FILE_CONTINUE_SUFFIX = ".continue";
        public const string FILE_INDEX_SUFFIX = ".index";
        public const string FILE_TEMP_SUFFIX = ".temp";
        #endregion

        #region 基础属性
        /// <summary>
        /// Fixed service type, sent as ServiceType with every registration.
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.OCR;
            }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.OCRService";
            }
        }
        private static string _appPath = null;
        /// <summary>
        /// Worked out once: the base directory, or its OCRServer subfolder when that folder exists,
        /// always ending in a directory separator.
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    var currPath = AppDomain.CurrentDomain.BaseDirectory;
                    if (Directory.Exists(Path.Combine(currPath, "OCRServer")))
                    {
                        currPath = Path.Combine(currPath, "OCRServer");
                    }
                    if (!currPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        currPath += Path.DirectorySeparatorChar;
                    }
                    _appPath = currPath;
                }
                return _appPath;
            }
        }

        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.xml");
            }
        }

        private static XmlConfig _config = null;
        /// <summary>
        /// Created on first use. The handler attached here keeps the Id, Key and log-server caches
        /// in step with edits to Config.xml.
        /// </summary>
        private static XmlConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new XmlConfig(ConfigFile, true);
                    _config.ChangedEvent += new CSR.Common.ChangedXmlConfigEvent(_config_ChangedEvent);
                }
                return _config;
            }
        }

        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clearing these fields makes the next getter read the file again. A subscriber's
        /// exception is swallowed so it can't escape the XmlConfig change notice.
        /// </summary>
        private static void _config_ChangedEvent(XmlConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        private static XmlConfig _businessConfig = null;
        /// <summary>
        /// Nothing in this class writes BusinessConfig.xml and no change handler is attached, so
        /// URL entries are read through this one instance for the life of the process.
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

        private static string _serialNumber = null;
        /// <summary>
        /// The value is cached only once it is non-empty, so an empty result is worked out again on
        /// every access. The callback is set before GetSerialNumber is called and logs each string
        /// LicenceUtils passes to it.
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    LicenceUtils.SerialNumberCall = s =>
                    {
                        CSR.Logs.LogUtils.Debug("【机器硬件信息】" + s, true);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }
        #endregion

        #region 业务方法
        /// <summary>
        /// Looks up the entry named name in the Url section of BusinessConfig.xml, with null as the
        /// default.
        /// </summary>
        public static string GetBusinessUrl(string name)
        {
            return BusinessConfig.Get("Url", name, null);
        }

        public static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }

        /// <summary>
        /// Collects every IPv4 address that is not loopback, from interfaces that are not loopback,
        /// joined by semicolons. With addresses A and B the result is "A;B"; with none it is an
        /// empty string.
        /// </summary>
        public static string GetAllIp()
        {
            var sb = new StringBuilder();
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    foreach (var ipp in n.GetIPProperties().UnicastAddresses)
                    {
                        var ip = ipp.Address;
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(ip))
                        {
                            sb.Append(ip.ToString());
                            sb.Append(";");
                        }
                    }
                }
            }
            if (sb.Length > 0)
            {
                // Drops the separator added after the last address.
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Pings each semicolon-separated candidate in order and returns the first one that
        /// answers. Failed pings and exceptions move on to the next candidate. If none answers, the
        /// first candidate is returned unchecked, so an empty input returns an empty string.
        /// </summary>
        public static string GetUseableIp(string ipAddress)
        {
            var garvaren = ipAddress.Split(';');
            var ping = new System.Net.NetworkInformation.Ping();
            foreach (var ip in garvaren)
            {
                try
                {
                    var reply = ping.Send(ip);
                    if (reply.Status == IPStatus.Success)
                    {
                        return ip;
                    }
                }
                catch { }

            }
            return garvaren[0];
        }

        private static int? _id = null;
        /// <summary>
        /// 服务器id
        /// </summary>
        public static int Id
        {
            get
            {
                // Read once: the settings file's watcher clears _id on another thread.
                int? current = _id;
                if (current == null)
                {
                    int id = 0;
                    // A missing or unparseable entry leaves id at 0, and the setter then writes 0
                    // into Config.xml as the server id.
                    var configStr = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(configStr) &&
                        int.TryParse(configStr, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        //服务器默认值为0
                        Id = id;
                    }
                    current = id;
                }
                return current.Value;
            }
            set
            {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static int? _ServiceId = null;
        /// <summary>
        /// Unlike the other number settings, a missing entry caches 0 without writing it back, and
        /// the setter changes only the cache, not the file.
        /// </summary>
        public static int ServiceId
        {
            get
            {
                if (_ServiceId == null)
                {
                    int Serviceid = 0;
                    var configStr = Config.Get("Root", "ServiceId", null);
                    if (!string.IsNullOrEmpty(configStr) &&
                        int.TryParse(configStr, out Serviceid))
                    {
                        _ServiceId = Serviceid;
                    }
                    else
                    {
                        _ServiceId = Serviceid;
                    }
                }
                return _ServiceId.Value;
            }
            set { _ServiceId = value; }
        }

        /// <summary>
        /// ocr key
        /// </summary>
        private static string _key = null;
        public static string Key
        {
            get
            {
                // A missing or empty Key is stored as an empty string through the setter. That
                // fills the cache, so the file isn't read again until Config.xml changes.
                if (_key == null)
                {
                    var configStr = Config.Get("Root", "Key", null);
                    if (!string.IsNullOrEmpty(configStr))
                    {
                        _key = configStr;
                    }
                    else
                    {
                        Key = "";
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

        private static int? _port = null;
        /// <summary>
        /// 服务器端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    // The default is 5009. TryParse sets port to 0 on failure, so the fallback
                    // assigns the number itself; assigning the variable would store 0.
                    int port = 5009;
                    var configStr = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(configStr) &&
                        int.TryParse(configStr, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 5009;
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

        private static string _serverIp = null;
        /// <summary>
        /// 服务器ip
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing entry becomes an empty string and is cached, so an unset ServerIp
                    // is looked up only once per process.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;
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
        /// 加密
        /// </summary>
        public static string DesKey
        {
            get
            {
                // A missing entry falls back to a built-in default, which is cached but not
                // written to Config.xml. EncryptUtils uses this key for socket messages and
                // business requests, so the other side must use the same key.
                if (_desKey == null)
                {
                    var configStr = Config.Get("Root", "DesKey", null);
                    if (string.IsNullOrEmpty(configStr))
                    {
                        configStr = "CHANGEME";
                    }
                    _desKey = configStr;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        private static int? _testInterval;
        /// <summary>
        /// 业务服务器地址测试间隔时间(秒)
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    // Seconds. BaseBll uses this both as the HTTP timeout and as the pause between
                    // successful address checks. The default of 20 is written back when missing.
                    int testInterval = 20;
                    var configStr = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(configStr) &&
                        int.TryParse(configStr, out testInterval))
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

        private static string _logServerAddress = null;
        /// <summary>
        /// 日志服务器地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                // A missing entry is replaced by a default on the local host and saved. The change
                // handler clears this cache, so edits take effect on the next read.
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
      

        private static string _DeveloperSN = null;

        /// <summary>
        ///abbyy识别序列号
        /// </summary>
        public static string DeveloperSN
        {
            get
            {
                // Null means not set, and ABBYYOCRService.Start won't start the engine then. A
                // missing entry caches null, so it is looked up again on each access.
                if (_DeveloperSN == null)
                {
                    _DeveloperSN = Config.Get("Root", "DeveloperSN", null);
                }
                return _DeveloperSN;
            }
            set
            {
                _DeveloperSN = value;
                Config.Set("Root", "DeveloperSN", _DeveloperSN);
            }
        }

        private static bool? _IsSpeedMode = null;

        /// <summary>
        /// 默认值：速度模式
        /// true速度模式  false质量模式
        /// </summary>
        public static bool IsSpeedMode
        {
            get
            {
                // A missing or unreadable value returns true without caching it, so the file is
                // read again on the next access and nothing is written back.
                if (_IsSpeedMode == null)
                {
                    bool mode = true;
                    if (bool.TryParse(Config.Get("Root", "IsSpeedMode", null), out mode))
                    {
                        _IsSpeedMode = mode;
                    }
                    else
                    {
                        return true;
                    }
                }
                return _IsSpeedMode.Value;
            }
            set
            {
                _IsSpeedMode = value;
                Config.Set("Root", "IsSpeedMode", value.ToString());
            }
        }

        private static string _DllFolder = string.Empty;

        /// <summary>
        /// 客户端识别 暂存dll文件夹
        /// </summary>
        public static string DllFolder
        {
            get
            {
                // Empty counts as unset here, so an unset folder is read again from Config.xml on
                // every access.
                if (string.IsNullOrEmpty(_DllFolder))
                {
                    _DllFolder = Config.Get("Root", "DllFolder", null);

                }
                return _DllFolder;
            }
            set
            {
                _DllFolder = value;
                Config.Set("Root", "DllFolder", value);
            }
        }

        private static bool? _IsRetainFile = null;

        /// <summary>
        /// 是否保留文件，默认值：false
        /// </summary>
        public static bool IsRetainFile
        {
            get
            {
                // Same pattern as IsSpeedMode, with false as the default. Nothing is cached or
                // saved until a valid true or false is present.
                if (_IsRetainFile == null)
                {
                    bool mode = false;
                    if (bool.TryParse(Config.Get("Root", "IsRetainFile", null), out mode))
                    {
                        _IsRetainFile = mode;
                    }
                    else
                    {
                        return false;
                    }
                }
                return _IsRetainFile.Value;
            }
            set
            {
                _IsRetainFile = value;
                Config.Set("Root", "IsRetainFile", value.ToString());
            }
        }

        private static List<string> _businessAddress = null;

        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                // Splits the entry on semicolons, skips empty pieces and repeats, and keeps
                // first-seen order: "a;;b;a" gives [a, b]. The list object itself is returned, so
                // changes to it are seen by every caller without updating the file.
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    var configStr = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(configStr))
                    {
                        var garvaren = configStr.Split(';');
                        foreach (var ip in garvaren)
                        {
                            if (!string.IsNullOrEmpty(ip) && !_businessAddress.Contains(ip))
                            {
                                _businessAddress.Add(ip);
                            }
                        }
                    }
                }
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list. The list is saved joined by semicolons with no
                // trailing separator, so [a, b] is stored as "a;b".
                _businessAddress = value ?? new List<string>();
                StringBuilder str = new StringBuilder();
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

        private static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 服务器注册 间隔时间(秒)
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // Seconds between successful registrations in BaseBll.ServiceRegister.
                    // Defaults to 60 and is saved when missing.
                    int serviceRegisterInterval = 60;
                    var configStr = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(configStr) &&
                        int.TryParse(configStr, out serviceRegisterInterval))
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

        private static int? _logDay = null;
        /// <summary>
        /// 日志保存时间(天)
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    int logDay = 3;
                    var configStr = Config.Get("Root", "LogDay", null);
                    int result = 0;
                    // Only positive whole numbers are accepted. Anything else, including 0, stores
                    // the default of 3 days.
                    if (!string.IsNullOrEmpty(configStr) && int.TryParse(configStr, out result) && result > 0)
                    {
                        _logDay = result;
                    }
                    else
                    {
                        LogDay = logDay;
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
        /// <returns></returns>
        public static void DeleteLogs()
        {
            try
            {
                // The getter never takes a value below 1 from the file, but the setter can store 0
                // or a negative number. In that case the cutoff becomes one hour ago.
                var day = LogDay;
                var lastTime = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    // With LogDay 3, the cutoff is midnight three days before today, and every
                    // file created at or before that moment is deleted.
                    lastTime = DateTime.Now.Date.AddDays(-day);
                }
                // Scans the log folder under the process base directory, not under AppPath.
                var di = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (di.Exists)
                {
                    var files = di.GetFiles();
                    foreach (var item in files)
                    {
                        if (item.CreationTime <= lastTime)
                        {
                            try
                            {
                                // A file that can't be deleted is skipped. The outer catch
                                // likewise keeps any failure from reaching the registration loop
                                // that calls this.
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
