/*
 * Holds the settings for a device SDK service that lives in a sibling folder of the running
 * program. Most values come from a SQLite settings file in that folder through a lazily created
 * store, and a leftover Config.xml is imported into it once. Each setting is read on first use and
 * cached in a static field; the setter updates that field and writes through with Config.Set.
 * Reads of a missing, empty or unparseable value either fall back to a fixed default, and some of
 * these write the default back, or simply cache what was read. A change notification from the
 * store clears only a few of the caches, and DeleteLogs prunes the program's own log folder using
 * LogDay.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using GalbeNex.WinTools.Configs;
using CSR.Common;

namespace GalbeNex.WinTools.Configs
{
    /// <summary>
    /// Static settings facade for the Galrevio SDK service. Values are cached in static fields after
    /// the first read, and setters write straight through to the settings database. Nothing here
    /// takes a lock, so concurrent first reads may each load the same value.
    /// </summary>
    public static class SDKGalrevioConfigUtils
    {

        /// <summary>
        /// Fixed service identity that does not depend on any stored setting.
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.设备SDK_奔图;
            }

        }

        /// <summary>
        /// Constant service name; it does not depend on the install folder.
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.SDK.Galrevio";
            }
        }

        /// <summary>
        /// Fixed brand value; it does not depend on any stored setting.
        /// </summary>
        public static PrinterBrand SdkBrand
        {
            get
            {
                return PrinterBrand.奔图;
            }
        }

        private static string _appPath = null;

        /// <summary>
        /// The SDK folder is a sibling of the folder that holds the running program. For example, a
        /// base directory of C:\App\WinTools\ gives C:\App\SDK.Galrevio\. The trailing backslash is
        /// guaranteed, and the result is computed once per process.
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    // BaseDirectory normally ends with a separator, so DirectoryInfo treats the
                    // last folder as the directory itself and Parent is the folder above it.
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo directoryInfo = new DirectoryInfo(path);
                    path = Path.Combine(directoryInfo.Parent.FullName, "SDK.Galrevio");
                    // Path.Combine does not add a trailing separator, so this branch normally
                    // runs. It lets callers build paths by plain concatenation as well as with
                    // Path.Combine.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        path += Path.DirectorySeparatorChar;
                    }
                    _appPath = path;
                }
                return _appPath;
            }
        }

        public static string AppName
        {
            get
            {
                // Built again on each read, but it rests on the cached AppPath, so it cannot
                // change during the process.
                return Path.Combine(AppPath, "GalbeNex.SDK.Galrevio.Service.exe");
            }
        }

        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        private static SQLiteConfig _config = null;

        /// <summary>
        /// Every stored setting below goes through this store. The first access creates the SQLite
        /// file wrapper, attaches the change handler, and then moves settings from a Config.xml in
        /// the same folder into the database.
        /// </summary>
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    // The handler is attached before the import runs, and it stays attached for
                    // the life of the process.
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);
                    string file = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(file))
                    {
                        // If the import throws, the delete is skipped and the XML is imported
                        // again when the next process starts. If only the delete fails, the same
                        // thing happens. Both kinds of failure are swallowed, so a read never
                        // fails because of the XML file.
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
        /// Raised after the store reports a change and the caches below have been cleared.
        /// Exceptions from subscribers are swallowed, so a failing listener cannot break the
        /// store's notification.
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Only Id, Key and LogServerAddress are reloaded after a change. Every other cached value
        /// (Port, DesKey, the address lists, the intervals, LogDay and so on) keeps its old value
        /// until the process restarts or its own setter is called.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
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

        private static CSR.Common.XmlConfig _businessConfig = null;

        /// <summary>
        /// This second, read-only source is a separate XML file. It is not watched by the change
        /// handler, so once it is loaded its values stay fixed for the process.
        /// </summary>
        private static CSR.Common.XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    _businessConfig = new CSR.Common.XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        /// <summary>
        /// 获取业务url
        /// </summary>
        public static string GetBusinessUrl(string name)
        {
            // Looks up the key under the "Url" section of BusinessConfig.xml, not in the SQLite
            // store.
            return BusinessConfig.Get("Url", name);
        }

        public static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }

        /// <summary>
        /// Joins the addresses reported by DeviceInfoUtils with ';'. For example, two addresses a
        /// and b give "a;b"; no addresses give an empty string.
        /// </summary>
        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(item);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                // Drops the separator added after the last item; this is skipped when there were
                // no items.
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Null means "not loaded yet"; the getter relies on this to decide whether to hit the
        /// store.
        /// </summary>
        private static int? _id = null;

        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    // int.TryParse sets id to 0 when it fails, so a stored "abc" and a missing key
                    // both end up as 0.
                    int id = 0;
                    string sid = Config.Get("Root", "Id");

                    if (!string.IsNullOrEmpty(sid) && int.TryParse(sid, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        // Goes through the setter, so the fallback 0 is also written to the store
                        // as "0". The next read, even in a new process, then parses it.
                        Id = id;
                    }
                }
                return _id.Value;
            }
            set
            {
                _id = value;
                // _id is a nullable int here, so ToString gives the plain digits, for example
                // "42".
                Config.Set("Root", "Id", _id.ToString());
            }
        }

        private static string _key = null;
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    string key = Config.Get("Root", "Key");
                    if (string.IsNullOrEmpty(key))
                    {
                        // A missing or empty key is normalised to "" and written back. After that
                        // the cache is non-null and later reads skip the store.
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

        private static int? _port = null;
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    // This 5050 is overwritten by TryParse whenever the call runs, so a failed
                    // parse leaves port at 0. The explicit Port = 5050 in the else branch is what
                    // actually supplies the default.
                    int port = 5050;
                    string value = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        // Writes the default back, so a stored "abc" is replaced by "5050".
                        Port = 5050;
                    }
                }
                return _port.Value;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", _port.ToString());
            }
        }

        private static string _serverIp = null;
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    string key = Config.Get("Root", "ServerIp");
                    // A missing value becomes an empty string in the cache only. Nothing is
                    // written back.
                    _serverIp = key ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }


        private static string _desKey = null;
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string key = Config.Get("Root", "DesKey");
                    if (string.IsNullOrEmpty(key))
                    {
                        // Fallback used only in memory; an empty stored value stays empty in the
                        // store.
                        key = "changeme";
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

        private static string _logServerAddress = null;

        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        // Uses the setter, so the fallback is cached and persisted in one step.
                        // Without it _logServerAddress would stay null or empty.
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


        private static List<string> _printerServerAddress = null;

        /// <summary>
        /// The getter returns the cached list itself, so a caller that edits it changes what later
        /// reads see but not the store. Only the setter persists.
        /// </summary>
        public static List<string> PrinterServerAddress
        {
            get
            {
                if (_printerServerAddress == null)
                {
                    _printerServerAddress = new List<string>();
                    string val = Config.Get("Root", "PrinterServerAddress");
                    if (!string.IsNullOrEmpty(val))
                    {
                        // Entries are split on ';'. Empty pieces and repeats are dropped, and the
                        // first-seen order is kept. For example, "a;;b;a" gives [a, b].
                        foreach (string item in val.Split(new char[] { ';' }))
                        {
                            if (!string.IsNullOrEmpty(item) && !_printerServerAddress.Contains(item))
                            {
                                _printerServerAddress.Add(item);
                            }
                        }
                    }
                    if (_printerServerAddress.Count == 0)
                    {
                        // In-memory default only. An empty stored value is not overwritten, so the
                        // store still reads as empty.
                        _printerServerAddress.Add("127.0.0.1:5003");
                    }
                }
                return _printerServerAddress;
            }
            set
            {
                // A null assignment stores an empty string. The getter then falls back to the
                // default again in a later process.
                _printerServerAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();
                // The setter does not remove duplicates or empty entries; these are only filtered
                // when the value is read back.
                _printerServerAddress.ForEach((item) =>
                {
                    sb.Append(item);
                    sb.Append(";");
                });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Root", "PrinterServerAddress", sb.ToString());
            }
        }

        private static List<string> _fileBackupAddress = null;

        /// <summary>
        /// Same split-and-dedupe rules as PrinterServerAddress, but there is no default, so an
        /// empty setting gives an empty list.
        /// </summary>
        public static List<string> FileBackupAddress
        {
            get
            {
                if (_fileBackupAddress == null)
                {
                    _fileBackupAddress = new List<string>();
                    string val = Config.Get("Root", "FileBackupAddress");
                    if (!string.IsNullOrEmpty(val))
                    {
                        foreach (string item in val.Split(new char[] { ';' }))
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
                StringBuilder sb = new StringBuilder();
                _fileBackupAddress.ForEach((item) =>
                {
                    sb.Append(item);
                    sb.Append(";");
                });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Root", "FileBackupAddress", sb.ToString());
            }
        }

        private static bool? _isRequstLog = null;

        public static bool IsRequstLog
        {
            get
            {
                if (_isRequstLog == null)
                {
                    bool val = false;
                    string key = Config.Get("Root", "IsRequstLog");
                    // bool.TryParse ignores case, so the "True"/"False" the setter writes are read
                    // back correctly.
                    if (!string.IsNullOrEmpty(key) && bool.TryParse(key, out val))
                    {
                        _isRequstLog = val;
                    }
                    else
                    {
                        // Both branches give the same result because a failed TryParse leaves val
                        // false. The default false is cached but never written to the store.
                        _isRequstLog = val;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                Config.Set("Root", "IsRequstLog", _isRequstLog.ToString());
            }
        }

        private static string _sdkBackFilePath = null;

        public static string SdkBackFilePath
        {
            get
            {
                // If the store returns null, the cache stays null and each read queries the store
                // again. This also holds for the four plain string settings that follow.
                if (_sdkBackFilePath == null)
                {
                    _sdkBackFilePath = Config.Get("Root", "SdkBackFilePath");
                }
                return _sdkBackFilePath;
            }
            set
            {
                _sdkBackFilePath = value;
                Config.Set("Root", "SdkBackFilePath", _sdkBackFilePath);
            }
        }

        private static string _QualetiaYwAddress = null;

        public static string QualetiaYwAddress
        {
            get
            {
                if (_QualetiaYwAddress == null)
                {
                    _QualetiaYwAddress = Config.Get("Root", "QualetiaYwAddress");
                }
                return _QualetiaYwAddress;
            }
            set
            {
                _QualetiaYwAddress = value;
                Config.Set("Root", "QualetiaYwAddress", _QualetiaYwAddress);
            }
        }

        private static string _ftpUrl = null;

        public static string FtpUrl
        {
            get
            {
                if (_ftpUrl == null)
                {
                    _ftpUrl = Config.Get("Root", "FtpUrl");
                }
                return _ftpUrl;
            }
            set
            {
                _ftpUrl = value;
                Config.Set("Root", "FtpUrl", _ftpUrl);
            }
        }

        private static string _ftpPort = null;

        public static string FtpPort
        {
            get
            {
                if (_ftpPort == null)
                {
                    _ftpPort = Config.Get("Root", "FtpPort");
                }
                return _ftpPort;
            }
            set
            {
                _ftpPort = value;
                Config.Set("Root", "FtpPort", _ftpPort);
            }
        }

        private static string _ftpUserName = null;

        public static string FtpUserName
        {
            get
            {
                if (_ftpUserName == null)
                {
                    _ftpUserName = Config.Get("Root", "FtpUserName");
                }
                return _ftpUserName;
            }
            set
            {
                _ftpUserName = value;
                Config.Set("Root", "FtpUserName", _ftpUserName);
            }
        }

        private static string _ftpPwd = null;

        public static string FtpPwd
        {
            get
            {
                if (_ftpPwd == null)
                {
                    // Stored and returned as given, with no transformation in this class.
                    _ftpPwd = Config.Get("Root", "FtpPwd");
                }
                return _ftpPwd;
            }
            set
            {
                _ftpPwd = value;
                Config.Set("Root", "FtpPwd", _ftpPwd);
            }
        }

        private static List<string> _businessAddress = null;
        /// <summary>
        /// Read from the "Business" section rather than "Root". It uses the same parsing rules as
        /// PrinterServerAddress, with its own in-memory default.
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string val = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(val))
                    {
                        foreach (string item in val.Split(new char[] { ';' }))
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
                StringBuilder sb = new StringBuilder();
                _businessAddress.ForEach((item) =>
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

        private static int? _testInterval = null;

        /// <summary>
        /// The default of 20 is written back when the stored value is missing or not an integer.
        /// Any parsed integer is accepted as is, including 0 or negative values.
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    int val = 20;
                    string key = Config.Get("Business", "TestInterval");
                    if (!string.IsNullOrEmpty(key) && int.TryParse(key, out val))
                    {
                        _testInterval = val;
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
                Config.Set("Business", "TestInterval", _testInterval.ToString());
            }
        }

        private static int? _serviceRegisterInterval = null;

        /// <summary>
        /// Same pattern as TestInterval, with a default of 60 that is persisted.
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    int val = 60;
                    string key = Config.Get("Business", "ServiceRegisterInterval");
                    if (!string.IsNullOrEmpty(key) && int.TryParse(key, out val))
                    {
                        _serviceRegisterInterval = val;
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
                Config.Set("Business", "ServiceRegisterInterval", _serviceRegisterInterval.ToString());
            }
        }

        private static int? _logDay = null;
        /// <summary>
        /// 日志文件保存天数
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    int logDay = 3;
                    // int.TryParse returns false for a null or empty value, so a missing key falls
                    // through to the default. Unlike the other integer settings, zero and negative
                    // values are also rejected. For example, "0" or "-2" is replaced by 3 and
                    // written back.
                    if (int.TryParse(Config.Get("Root", "LogDay"), out logDay) && logDay > 0)
                    {
                        _logDay = logDay;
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
                // The setter does not apply the > 0 rule, so LogDay = 0 is cached and returned
                // until the next reload.
                _logDay = value;
                Config.Set("Root", "LogDay", _logDay.ToString());
            }
        }

        public static void DeleteLogs()
        {
            try
            {
                int day = LogDay;
                // Used only when day is not positive, which can happen only after the setter
                // assigned such a value. In that case files more than one hour old are deleted.
                DateTime limitTime = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    // The cutoff is counted from midnight today. With day = 3, a run at any time
                    // today deletes files created at or before midnight three days ago.
                    limitTime = DateTime.Now.Date.AddDays(-day);
                }
                // This prunes the "log" folder under the running program's own base directory, not
                // under the SDK folder in AppPath. Subfolders are not visited.
                DirectoryInfo directory = new DirectoryInfo(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "log"));

                if (directory.Exists)
                {
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        // The check uses the creation time, so a file that is still being appended
                        // to is removed once it was created before the cutoff.
                        if (file.CreationTime <= limitTime)
                        {
                            try
                            {
                                // A file that cannot be deleted, for example because it is in use,
                                // is skipped and the loop goes on. Any other failure ends the
                                // whole cleanup silently.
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
