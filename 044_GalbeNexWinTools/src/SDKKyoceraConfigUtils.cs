/*
 * Locates a sibling SDK service's install folder and exposes that service's settings as static
 * properties. The settings live in a SQLite store, Config.db, in that folder, and business URLs
 * come from a separate XML file there. Each setting getter reads a key from the Root or Business
 * section on first access, parses it, and caches the result in a nullable or reference field; many
 * getters also write a default back when the key is missing or invalid. Setters update the cache
 * and write through to the store at once. When the store raises its change event, only the Id, Key
 * and log server address caches are cleared before ConfigChangedEvent is forwarded. DeleteLogs
 * uses the log retention setting to prune old files from this process's own log folder.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Config;

#endregion

namespace GalbeNex.WinTools
{
    public static class SDKKyoceraConfigUtils
    {
        /// <summary>
        /// Each backing field below uses null as "not loaded yet", so a getter reads the store only
        /// while its field is null.
        /// </summary>
        private static string _appPath;
        private static SQLiteConfig _config;
        private static XmlConfig _businessConfig;
        /// <summary>
        /// Nullable value-type caches let null mean "not loaded" separately from a stored 0 or
        /// false.
        /// </summary>
        private static int? _id;
        private static string _key;
        private static int? _port;
        private static string _serverIp;
        private static string _desKey;
        private static string _logServerAddress;
        private static List<string> _printerServerAddress;
        private static List<string> _fileBackupAddress;
        private static bool? _isRequstLog;
        private static string _sdkBackFilePath;
        private static string _QualetiaYwAddress;
        private static string _ftpUrl;
        private static string _ftpPort;
        private static string _ftpUserName;
        private static string _ftpPwd;
        private static List<string> _businessAddress;
        private static int? _testInterval;
        private static int? _serviceRegisterInterval;
        private static int? _logDay;

        public static ServiceType CurrentType
        {
            get { return ServiceType.KyoceraSdk; }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.SDK.Kyocera";
            }
        }

        public static PrinterBrand SdkBrand
        {
            get { return PrinterBrand.Kyocera; }
        }

        public static string AppPath
        {
            get
            {
                // For a base directory such as C:\Tools\WinTools\, the parent is C:\Tools, so the
                // result is C:\Tools\SDK.Kyocera\ with the trailing separator added once and then
                // cached.
                if (_appPath == null)
                {
                    var s = AppDomain.CurrentDomain.BaseDirectory;
                    var d = new System.IO.DirectoryInfo(s);
                    s = System.IO.Path.Combine(d.Parent.FullName, "SDK.Kyocera");
                    if (!s.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    {
                        s += System.IO.Path.DirectorySeparatorChar;
                    }
                    _appPath = s;
                }
                return _appPath;
            }
        }

        public static string AppName
        {
            get { return System.IO.Path.Combine(AppPath, "GalbeNex.SDK.Kyocera.Service.exe"); }
        }

        public static string ConfigFile
        {
            get { return System.IO.Path.Combine(AppPath, "Config.db"); }
        }

        private static SQLiteConfig Config
        {
            get
            {
                // Created on the first settings access and reused afterwards, so the change
                // subscription and the legacy import happen only once per process.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;
                    //如果存在旧配置文件就导入
                    var oldcfg = System.IO.Path.Combine(AppPath, "Config.xml");
                    // If a legacy Config.xml sits beside the database, its values are imported and
                    // the XML is deleted. Any failure is swallowed, which leaves the XML in place,
                    // so the import runs again the next time a process creates the store.
                    if (System.IO.File.Exists(oldcfg))
                    {
                        try
                        {
                            ImportConfig.Import(oldcfg, _config);
                            System.IO.File.Delete(oldcfg);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears only the Id, Key and log server address caches; every other property keeps the
        /// value it first read until it is set through its own setter.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                // Any exception from a subscriber is caught and discarded; because a multicast
                // delegate stops at the first throw, subscribers after the failing one are not
                // called.
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        private static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    // Opened lazily from BusinessConfig.xml in the service folder and cached for
                    // the rest of the process.
                    _businessConfig = new XmlConfig(System.IO.Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        public static string GetBusinessUrl(string name)
        {
            // Looks the name up under the "Url" section with null as the fallback, so callers must
            // handle a null result for unknown names.
            var url = BusinessConfig.Get("Url", name, (string)null);
            return url;
        }

        public static string MachineName
        {
            get
            {
                return System.Environment.MachineName;
            }
        }

        /// <summary>
        /// Joins the addresses reported by DeviceInfoUtils with ';' and drops the trailing
        /// separator, so two addresses a and b give "a;b" and no addresses give "".
        /// </summary>
        public static string GetAllIp()
        {
            var ipstr = new StringBuilder();
            var garvaren = DeviceInfoUtils.GetIPAddress();
            foreach (var ip in garvaren)
            {
                ipstr.Append(ip);
                ipstr.Append(";");
            }
            if (ipstr.Length > 0)
            {
                ipstr.Remove(ipstr.Length - 1, 1);
            }
            return ipstr.ToString() ?? "";
        }

        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    // Starts from 0; if the key is missing or not an integer, that 0 is written
                    // back to the store through the setter.
                    var i = 0;
                    var s = Config.Get("Root", "Id");
                    if (s != null && int.TryParse(s, out i))
                    {
                        _id = i;
                    }
                    else
                    {
                        Id = i;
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

        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    var k = Config.Get("Root", "Key");
                    // Both a missing key and an empty stored value take this branch, which
                    // persists "" so the key exists afterwards.
                    if (string.IsNullOrEmpty(k))
                    {
                        Key = "";
                    }
                    else
                    {
                        _key = k;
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

        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    // If the stored text is "abc", TryParse fails and sets i to 0, but the else
                    // branch writes the literal 5040 rather than i, so the cached and stored port
                    // becomes 5040.
                    var i = 5040;
                    var s = Config.Get("Root", "Port");
                    if (s != null && int.TryParse(s, out i))
                    {
                        _port = i;
                    }
                    else
                    {
                        Port = 5040;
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

        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    _serverIp = Config.Get("Root", "ServerIp");
                    // A missing key is cached as an empty string but is not written back, so the
                    // store still has no ServerIp entry.
                    if (_serverIp == null) _serverIp = string.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var s = Config.Get("Root", "DesKey");
                    // A missing or empty key falls back to a fixed built-in value, which is cached
                    // but not persisted.
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "DES_KEY_PLACEHOLDER";
                    }
                    _desKey = s;
                }
                return _desKey;
            }
            set
            {
                _desKey = value;
                Config.Set("Root", "DesKey", _desKey);
            }
        }

        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
                    // An empty or missing address is replaced by the local default through the
                    // setter, so it is also written to the store.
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

        public static List<string> PrinterServerAddress
        {
            get
            {
                // Splits the stored value on ';', skipping empty pieces and exact duplicates while
                // keeping first-seen order. For "x;;y;x" the result is [x, y].
                if (_printerServerAddress == null)
                {
                    _printerServerAddress = new List<string>();
                    var printerserver = Config.Get("Root", "PrinterServerAddress");
                    if (!string.IsNullOrEmpty(printerserver))
                    {
                        foreach (var item in printerserver.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item) && !_printerServerAddress.Contains(item))
                            {
                                _printerServerAddress.Add(item);
                            }
                        }
                    }
                    // When nothing usable was stored, the list gets a single local default
                    // address; this default stays in memory and is not saved.
                    if (_printerServerAddress.Count == 0)
                    {
                        _printerServerAddress.Add("127.0.0.1:5003");
                    }
                }
                // Returns the cached list itself, so callers that modify it change what later
                // reads see, but nothing reaches the store until the setter runs.
                return _printerServerAddress;
            }
            set
            {
                // A null value becomes an empty list and is saved as "". Because that empty list
                // is now cached, the local default is not applied again while this process runs.
                _printerServerAddress = value ?? new List<string>();
                var str = new StringBuilder();
                _printerServerAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                {
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Root", "PrinterServerAddress", str.ToString());
            }
        }

        public static List<string> FileBackupAddress
        {
            get
            {
                // Parsed the same way as the printer server list, but with no default, so an empty
                // or missing value gives an empty list.
                if (_fileBackupAddress == null)
                {
                    _fileBackupAddress = new List<string>();
                    var fileBackup = Config.Get("Root", "FileBackupAddress");
                    if (!string.IsNullOrEmpty(fileBackup))
                    {
                        foreach (var item in fileBackup.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item) && !_fileBackupAddress.Contains(item))
                            {
                                _fileBackupAddress.Add(item);
                            }
                        }
                    }
                }
                return _fileBackupAddress;
            }
            set
            {
                _fileBackupAddress = value ?? new List<string>();
                var str = new StringBuilder();
                _fileBackupAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                {
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Root", "FileBackupAddress", str.ToString());
            }
        }

        public static bool IsRequstLog
        {
            get
            {
                if (_isRequstLog == null)
                {
                    // Both branches cache the parsed flag, or false when the key is missing or not
                    // "true"/"false" in any letter case. Nothing is written back.
                    var i = false;
                    var s = Config.Get("Root", "IsRequstLog");
                    if (s != null && bool.TryParse(s, out i))
                    {
                        _isRequstLog = i;
                    }
                    else
                    {
                        _isRequstLog = i;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                // bool.ToString stores "True" or "False", which bool.TryParse reads back.
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }

        public static string SdkBackFilePath
        {
            get
            {
                // When the key is absent, the field stays null, so every call queries the store
                // again. The other plain string settings below behave the same way.
                if (_sdkBackFilePath == null)
                {
                    var s = Config.Get("Root", "SdkBackFilePath");
                    _sdkBackFilePath = s;
                }
                return _sdkBackFilePath;
            }
            set
            {
                _sdkBackFilePath = value;
                Config.Set("Root", "SdkBackFilePath", _sdkBackFilePath);
            }
        }

        public static string QualetiaYwAddress
        {
            get
            {
                if (_QualetiaYwAddress == null)
                {
                    var s = Config.Get("Root", "QualetiaYwAddress");
                    _QualetiaYwAddress = s;
                }
                return _QualetiaYwAddress;
            }
            set
            {
                _QualetiaYwAddress = value;
                Config.Set("Root", "QualetiaYwAddress", _QualetiaYwAddress);
            }
        }

        public static string FtpUrl
        {
            get
            {
                if (_ftpUrl == null)
                {
                    var s = Config.Get("Root", "FtpUrl");
                    _ftpUrl = s;
                }
                return _ftpUrl;
            }
            set
            {
                _ftpUrl = value;
                Config.Set("Root", "FtpUrl", _ftpUrl);
            }
        }

        /// <summary>
        /// Kept as the raw stored text; no numeric parsing or default is applied.
        /// </summary>
        public static string FtpPort
        {
            get
            {
                if (_ftpPort == null)
                {
                    var s = Config.Get("Root", "FtpPort");
                    _ftpPort = s;
                }
                return _ftpPort;
            }
            set
            {
                _ftpPort = value;
                Config.Set("Root", "FtpPort", _ftpPort);
            }
        }

        public static string FtpUserName
        {
            get
            {
                if (_ftpUserName == null)
                {
                    var s = Config.Get("Root", "FtpUserName");
                    _ftpUserName = s;
                }
                return _ftpUserName;
            }
            set
            {
                _ftpUserName = value;
                Config.Set("Root", "FtpUserName", _ftpUserName);
            }
        }

        public static string FtpPwd
        {
            get
            {
                if (_ftpPwd == null)
                {
                    var s = Config.Get("Root", "FtpPwd");
                    _ftpPwd = s;
                }
                return _ftpPwd;
            }
            set
            {
                _ftpPwd = value;
                Config.Set("Root", "FtpPwd", _ftpPwd);
            }
        }

        public static List<string> BusinessAddress
        {
            get
            {
                // Uses the Business section rather than Root, with the same split and deduplicate
                // rules as the printer server list and a local fallback address that is not saved.
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    var business = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(business))
                    {
                        foreach (var item in business.Split(';'))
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
                _businessAddress = value ?? new List<string>();
                var str = new StringBuilder();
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
        /// 测试时间间隔
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    // A missing or non-integer value is replaced by 20, which is cached and
                    // persisted through the setter.
                    var i = 20;
                    var s = Config.Get("Business", "TestInterval");
                    if (s != null && int.TryParse(s, out i))
                    {
                        _testInterval = i;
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
        /// 注册时间间隔
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // A missing or non-integer value is replaced by 60, which is cached and
                    // persisted through the setter.
                    var i = 60;
                    var s = Config.Get("Business", "ServiceRegisterInterval");
                    if (s != null && int.TryParse(s, out i))
                    {
                        _serviceRegisterInterval = i;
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

        /// <summary>
        /// 日志保存天数
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    var i = 3;
                    var s = Config.Get("Root", "LogDay");
                    // int.TryParse returns false for a null key, and parsed values of 0 or below
                    // are rejected too. Stored values of "0", "-2" or none all become 3 and are
                    // written back.
                    if (int.TryParse(s, out i))
                    {
                        if (i > 0)
                        {
                            _logDay = i;
                        }
                        else
                        {
                            LogDay = 3;
                        }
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
        /// Every error is swallowed, both per file and for the whole pass, so a log cleanup failure
        /// never reaches the caller.
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                var day = LogDay;
                // The one-hour cutoff applies only when LogDay was set to 0 or less through the
                // setter, since the getter itself replaces such values with 3.
                var endDate = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    // Cuts off at midnight, so with 3 days, a run at any time on the 10th deletes
                    // files created at or before 00:00 on the 7th.
                    endDate = DateTime.Now.Date.AddDays(-day);
                }
                // Uses this process's own base directory, not AppPath, so it cleans the tool's log
                // folder rather than the SDK service's.
                var di = new System.IO.DirectoryInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (di.Exists)
                {
                    foreach (var fi in di.GetFiles())
                    {
                        // Compares creation time, not last-write time, so a file that is still
                        // being appended to can be removed once it is old enough.
                        if (fi.CreationTime <= endDate)
                        {
                            try
                            {
                                fi.Delete();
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
