/*
 * Holds the WebApiService's settings in a SQLite-backed config store, in a folder named after the
 * service type beside this program's own directory. Each setting is a lazily cached static
 * property; all store access passes through the private Config getter. That getter opens the
 * store, hooks its change event and imports a legacy Config.xml once. Getters read a Root or
 * Business key and apply a default when the value is empty or unparsable; some of those defaults
 * are stored, others stay in memory only. Beside the settings shared with the other service types,
 * this class adds a printer server address list and a printer update interval. The change handler
 * resets some caches and relays the change to ConfigChangedEvent subscribers.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// WebApiService配置工具类
    /// </summary>
    public static class WebApiServiceConfigUtils
    {
        #region Fields

        /// <summary>
        /// Install folder, computed once and never reset.
        /// </summary>
        private static string _appPath;

        /// <summary>
        /// The store, created lazily by Config and reused for the life of the process.
        /// </summary>
        private static SQLiteConfig _config;

        /// <summary>
        /// Null in these cache fields means not loaded; getters refill them from the store.
        /// </summary>
        private static int? _id;

        private static string _key;

        private static int? _port;

        private static string _serverIp;

        private static string _desKey;

        private static string _logServerAddress;
        
        private static List<string> _printerServerAddress;

        private static List<string> _businessAddress;

        private static int? _testInterval;

        private static int? _serviceRegisterInterval;

        private static int? _updatePrinterInterval;
        #endregion

        #region Properties

        /// <summary>
        /// 获取当前配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            // The enum name is also the install folder name used by AppPath.
            get { return ServiceType.WebApiService; }
        }

        /// <summary>
        /// 获取服务名
        /// </summary>
        public static string ServiceName
        {
            get
            {
                // The registered Windows service name, as ServiceUtils expects it.
                return "GalbeNex.WebApiService";
            }
        }

        /// <summary>
        /// 获取应用程序目录(带结尾反斜杠)
        /// </summary>
        public static string AppPath
        {
            get
            {
                // For a BaseDirectory of D:\Suite\Tools\ this gives D:\Suite\WebApiService\, with
                // the trailing separator added so file names can be appended directly. di.Parent
                // is null at a drive root, and this line would throw.
                if (_appPath == null)
                {
                    var path = AppDomain.CurrentDomain.BaseDirectory;
                    var di = new DirectoryInfo(path);
                    path = Path.Combine(di.Parent.FullName, CurrentType.ToString());
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString())) path += Path.DirectorySeparatorChar;
                    _appPath = path;
                }

                return _appPath;
            }
        }

        /// <summary>
        /// 应用程序名
        /// </summary>
        public static string AppName
        {
            get
            {
                // For example D:\Suite\WebApiService\Galbenex.WebApiService.exe; the file name is
                // used exactly as written here.
                return Path.Combine(AppPath, @"Galbenex.WebApiService.exe");
            }
        }

        /// <summary>
        /// 获取配置文件路径
        /// </summary>
        public static string ConfigFile
        {
            get
            {
                // Example: D:\Suite\WebApiService\Config.db.
                return Path.Combine(AppPath, @"Config.db");
            }
        }

        /// <summary>
        /// 获取配置实例
        /// </summary>
        private static SQLiteConfig Config
        {
            get
            {
                // The first access to any setting builds the store here.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // Attached once, when the store is created, so store changes reset the caches
                    // below.
                    _config.ChangedEvent += _config_ChangedEvent;

                    #region 导入旧配置
                    
                    var oldConfigFile = Path.Combine(AppPath, @"Config.xml");
                    // A legacy XML file is imported and then deleted, so the import runs once. If
                    // Import throws, the file is kept and the error is swallowed; the next process
                    // that builds the store tries again.
                    if (File.Exists(oldConfigFile))
                    {
                        try
                        {
                            ImportConfig.Import(oldConfigFile, _config);
                            File.Delete(oldConfigFile);
                        }
                        catch
                        {
                        }
                    }

                    #endregion
                }

                return _config;
            }
        }

        /// <summary>
        /// Raised after a store change has cleared caches. A throwing subscriber stops the later
        /// ones, but its exception goes no further.
        /// </summary>
        public static event Action ConfigChangedEvent;

        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            // Resets only Id, Key, BusinessAddress, ServerIp and LogServerAddress.
            // PrinterServerAddress, Port, DesKey and the three intervals keep their cached values
            // after a change.
            _id = null;
            _key = null;
            _businessAddress = null;
            _serverIp = null;
            _logServerAddress = null;

            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent();
                }
                catch
                {
                }
            }
        }

        #endregion
        
        #region Root - Id

        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    var newId = 0;

                    // When the value is missing or not an integer, newId stays 0 and the setter
                    // stores "0".
                    var strId = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(strId)
                        && int.TryParse(strId, out newId))
                    {
                        _id = newId;
                    }
                    else
                    {
                        Id = newId;
                    }
                }

                return _id.Value;
            }
            set
            {
                _id = value;
                // Caches the value, then stores its decimal text.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        #endregion

        #region Root - Key

        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    var key = Config.Get("Root", "Key", null);
                    // An empty or missing key is written back as an empty string through the
                    // setter.
                    if (string.IsNullOrEmpty(key))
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

        #endregion

        #region Root - Port

        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    // TryParse writes its out parameter even on failure, setting newPort to 0.
                    // That is why the fallback passes the literal 5026 rather than newPort: stored
                    // "abc" leaves newPort at 0, and the store then holds "5026".
                    var newPort = 5026;

                    var strPort = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(strPort)
                        && int.TryParse(strPort, out newPort))
                    {
                        _port = newPort;
                    }
                    else
                    {
                        Port = 5026;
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

        #region Root - ServerIp

        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value becomes an empty string in the cache only, not in the store.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;
                }

                return _serverIp;
            }
            set
            {
                // Null is stored as an empty string, so the getter never returns null.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        #endregion

        #region Root - DesKey

        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var key = Config.Get("Root", "DesKey", null);
                    if (string.IsNullOrEmpty(key))
                    {
                        // The placeholder default is cached but not written, so the stored entry
                        // stays empty until set.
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

        #endregion

        #region Root - LogServerAddress

        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        // The default is set through the setter, so it is stored as well as
                        // cached.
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

        #region Root - PrinterServerAddress

        /// <summary>
        /// Stored under the Root section, unlike BusinessAddress, which uses Business.
        /// </summary>
        public static List<string> PrinterServerAddress
        {
            get
            {
                if (_printerServerAddress == null)
                {
                    // Parses the semicolon-separated value, skipping empty items and exact
                    // duplicates in first-seen order: "p:1;p:1;;q:2" gives [p:1, q:2].
                    _printerServerAddress = new List<string>();

                    var printerServerAddress = Config.Get("Root", "PrinterServerAddress", null);
                    if (!string.IsNullOrEmpty(printerServerAddress))
                    {
                        foreach (var item in printerServerAddress.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item)
                                && !_printerServerAddress.Contains(item))
                            {
                                _printerServerAddress.Add(item);
                            }
                        }
                    }

                    if (_printerServerAddress.Count == 0)
                    {
                        _printerServerAddress.Add("127.0.0.1:5003");
                    }
                }

                // Returns the cached list object, so edits by callers change later reads but are
                // not stored until the setter runs.
                return _printerServerAddress;
            }
            set
            {
                // Null is saved as an empty string. A list is joined with ';' and the last
                // separator trimmed, so [p:1, q:2] is stored as "p:1;q:2".
                _printerServerAddress = value ?? new List<string>();

                var strBuilder = new StringBuilder();
                _printerServerAddress.ForEach(item => { strBuilder.Append(item); strBuilder.Append(";"); });
                if (strBuilder.Length > 0)
                {
                    strBuilder.Remove(strBuilder.Length - 1, 1);
                }

                Config.Set("Root", "PrinterServerAddress", strBuilder.ToString());
            }
        }


        #endregion

        #region Business

        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();

                    // Read from the Business section under the key Address.
                    var businessAddress = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(businessAddress))
                    {
                        foreach (var item in businessAddress.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item)
                                && !_businessAddress.Contains(item))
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
                // Null is saved as an empty string. [x:1, y:2] is stored as "x:1;y:2", with
                // duplicates written as given.
                _businessAddress = value ?? new List<string>();

                var strBuilder = new StringBuilder();
                _businessAddress.ForEach(item => { strBuilder.Append(item); strBuilder.Append(";"); });
                if (strBuilder.Length > 0)
                {
                    strBuilder.Remove(strBuilder.Length - 1, 1);
                }

                Config.Set("Business", "Address", strBuilder.ToString());
            }
        }

        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    // A failed TryParse sets newInterval to 0, so the fallback uses the literal
                    // 20, which is then stored.
                    var newInterval = 20;

                    var strInterval = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(strInterval)
                        && int.TryParse(strInterval, out newInterval))
                    {
                        _testInterval = newInterval;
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

        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // A failed TryParse sets newInterval to 0, so the fallback uses the literal
                    // 60, which is then stored.
                    var newInterval = 60;

                    var strInterval = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(strInterval)
                        && int.TryParse(strInterval, out newInterval))
                    {
                        _serviceRegisterInterval = newInterval;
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

        public static int UpdatePrinterInterval
        {
            get
            {
                if (_updatePrinterInterval == null)
                {
                    // Defaults to 60 by the same rule: a missing or non-integer value stores "60".
                    var newInterval = 60;

                    var strInterval = Config.Get("Business", "UpdatePrinterInterval", null);
                    if (!string.IsNullOrEmpty(strInterval)
                        && int.TryParse(strInterval, out newInterval))
                    {
                        _updatePrinterInterval = newInterval;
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
    }
}
