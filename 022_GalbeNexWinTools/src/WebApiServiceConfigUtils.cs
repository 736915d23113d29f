/*
 * Holds the web API service's settings as static, lazily cached properties over a SQLite store at
 * Config.db. The store sits in a sibling folder named after ServiceType.WebApiService, and the
 * class also gives the path of the service executable. The first setting read opens the store,
 * imports and deletes a legacy Config.xml, and hooks change notification. That handler clears Id,
 * Key, BusinessAddress, ServerIp and LogServerAddress, then raises ConfigChangedEvent. Address
 * lists are ';'-separated strings parsed into de-duplicated lists with a localhost default.
 * Missing numeric values fall back to defaults that are written back.
 */
using CSR.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using GalbeNex.Business.Enums;
using System.ServiceProcess;
using CSR.HttpClient;
using CSR.Logs;
using GalbeNex.Config;
using ICSharpCode.SharpZipLib.Zip;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Follows the same lazy-cache pattern as the other settings classes. It adds a printer server
    /// address list and a printer update interval.
    /// </summary>
    public static class WebApiServiceConfigUtils
    {
        #region 配置
        /// <summary>
        /// 当前应用配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.WebApiService;
            }
        }
        /// <summary>
        /// 当前服务名称
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.WebApiService";
            }
        }
        #endregion

        static string _appPath = null;
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string strPath = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo di = new DirectoryInfo(strPath);
                    // The folder name comes from CurrentType.ToString(), which gives the enum
                    // member name WebApiService. It sits beside the base directory, so the base
                    // directory must have a parent.
                    strPath = Path.Combine(di.Parent.FullName, CurrentType.ToString());
                    if (!strPath.EndsWith(Path.DirectorySeparatorChar.ToString())) { strPath += Path.DirectorySeparatorChar; }
                    _appPath = strPath;
                }

                return _appPath;
            }
        }

        public static string AppName
        {
            get
            {
                // Full path of the service executable inside AppPath. Whether the file exists is
                // not checked here.
                return Path.Combine(AppPath, "Galbenex.WebApiService.exe");
            }
        }

        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        #region 配置读取
        static GalbeNex.Config.SQLiteConfig _config = null;
        /// <summary>
        /// Raised after the change handler has cleared its caches. Listener exceptions are
        /// swallowed there.
        /// </summary>
        public static event Action ConfigChangedEvent;
        private static GalbeNex.Config.SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Created on first use by any setting. The handler is attached before the
                    // legacy XML import.
                    _config = new GalbeNex.Config.SQLiteConfig(ConfigFile, false);
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);

                    //导入旧有配置
                    string xmlFile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
                            GalbeNex.Config.ImportConfig.Import(xmlFile, _config);
                            // The XML is deleted only if Import returns. Failures are ignored and
                            // the import is retried by the next process.
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// This handler also clears BusinessAddress, so the list is rebuilt from the store on the
        /// next read. Port, DesKey, PrinterServerAddress and the intervals keep their cached
        /// values.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _businessAddress = null;
            _serverIp = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                // A throwing listener stops the remaining listeners in the invocation list, but
                // the exception does not propagate.
                try
                { ConfigChangedEvent(); }
                catch { }
            }
        }

        static int? _id = null;
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    int id = 0;
                    string strId = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(strId) && int.TryParse(strId, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        // id is 0 here, either never parsed or reset by a failed TryParse, and
                        // that 0 is persisted.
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

        static string _key = null;
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    string key = Config.Get("Root", "Key", null);
                    if (string.IsNullOrEmpty(key))
                    {
                        // A missing key is stored and cached as "", so it is not looked up again
                        // until the change handler runs.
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
                    int port = 5026;
                    string Portstr = Config.Get("Root", "Port", null);
                    // Defaults to 5026. The literal is used in the else branch because a failed
                    // TryParse leaves port at 0.
                    if (!string.IsNullOrEmpty(Portstr) && int.TryParse(Portstr, out port))
                    {
                        _port = port;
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
                    // Never null. A missing entry becomes an empty string, cached but not stored.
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

        static string _desKey = null;
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string key = Config.Get("Root", "DesKey", null);
                    // The fallback string is used in memory only and is never written to the
                    // store.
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


        static string _logServerAddress = null;
        /// <summary>
        /// Log服务地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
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

        #region 打印server
        /// <summary>
        /// Stored under Root rather than Business, as a ';'-separated string. The change handler
        /// does not clear this cache.
        /// </summary>
        static List<string> _printerServerAddress = null;
        /// <summary>
        /// 打印server地址
        /// </summary>
        public static List<string> PrinterServerAddress
        {
            get
            {
                if (_printerServerAddress == null)
                {
                    _printerServerAddress = new List<string>();

                    string str = Config.Get("Root", "PrinterServerAddress", null);
                    if (!string.IsNullOrEmpty(str))
                    {
                        // For example, "a;;b;a" gives [a, b]. Empty pieces and duplicates are
                        // dropped, keeping first-seen order.
                        string[] strArr = str.Split(new char[] { ';' });
                        foreach (var item in strArr)
                        {
                            if (!string.IsNullOrEmpty(item) && !_printerServerAddress.Contains(item))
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
                // Returns the cached list itself, so in-place edits are visible to later reads but
                // are not persisted.
                return _printerServerAddress;
            }
            set
            {
                // Null is stored as an empty string. A later load of that entry falls back to the
                // default address.
                _printerServerAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();
                _printerServerAddress.ForEach(item => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0) { sb.Remove(sb.Length - 1, 1); }

                Config.Set("Root", "PrinterServerAddress", sb.ToString());
            }
        }

        #endregion

        #region 通讯

        /// <summary>
        /// Unlike PrinterServerAddress, this cache is cleared by the change handler and rebuilt
        /// from Business/Address.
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
                        string[] strArr = str.Split(new char[] { ';' });
                        foreach (var item in strArr)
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
                // Null becomes an empty list and an empty stored string. After the change handler
                // runs, the next read returns the default entry.
                _businessAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();
                _businessAddress.ForEach(item => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0) { sb.Remove(sb.Length - 1, 1); }

                Config.Set("Business", "Address", sb.ToString());
            }
        }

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
                    // Defaults to 20 and is persisted when the entry is missing or unparsable.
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
                    // Defaults to 60 and is persisted when the entry is missing or unparsable.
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

        /// <summary>
        /// Stored under Business, defaulting to 60 and persisted when missing. Its cache is not
        /// cleared by the change handler.
        /// </summary>
        static int? _updatePrinterInterval = null;
        /// <summary>
        /// 更新打印机周期
        /// </summary>
        public static int UpdatePrinterInterval
        {
            get
            {
                if (_updatePrinterInterval == null)
                {
                    int updatePrinterInterval = 60;
                    string UpdatePrinterIntervalstr = Config.Get("Business", "UpdatePrinterInterval", null);
                    if (!string.IsNullOrEmpty(UpdatePrinterIntervalstr) && int.TryParse(UpdatePrinterIntervalstr, out updatePrinterInterval))
                    {
                        _updatePrinterInterval = updatePrinterInterval;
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

        #endregion
    }
}
