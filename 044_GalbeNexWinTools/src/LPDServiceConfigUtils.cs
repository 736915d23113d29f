/*
 * Supplies the LPD service's settings as static properties over one lazily opened SQLiteConfig
 * store in Config.db. The store sits in a folder named after CurrentType, beside the tool's own
 * directory. The first read of any persisted setting opens the store, hooks its change event and
 * imports a leftover Config.xml once. Properties cache their value after the first read, and
 * setters write through to the store; some defaults for missing values are written back, while
 * others are only cached. Besides Id, Key, port, address and interval settings, it holds the print
 * server address list, the client printer driver and name, and the printer status refresh
 * interval.
 */
using System;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System.IO;
using System.Collections.Generic;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// LPD服务配置文件信息
    /// </summary>
    public static class LPDServiceConfigUtils
    {
        private static string _appPath;
        /// <summary>
        /// 系统安装目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    String str = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo info = new DirectoryInfo(str);
                    // The folder name comes from the enum value's name, so renaming that member
                    // moves the expected install folder; for example, base C:\Apps\Tools\ gives
                    // C:\Apps\LPDService\.
                    str = Path.Combine(info.Parent.FullName, CurrentType.ToString());
                    // Adds the trailing separator that callers rely on when building paths by
                    // concatenation.
                    if (!str.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        str = str + "\\";
                    }

                    _appPath = str;
                }

                return _appPath;
            }
        }

        /// <summary>
        /// 当前服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.LPDService; }
        }

        /// <summary>
        /// 当前服务名
        /// </summary>
        public static string ServiceName
        {
            get { return "GalbeNex.LPDService"; }
        }

        /// <summary>
        /// 当前服务路径
        /// </summary>
        public static string AppName
        {
            get
            {
                return Path.Combine(AppPath, "Galbenex.LPDService.exe");
            }
        }

        /// <summary>
        /// 系统文件路径
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.Combine(AppPath, "Config.db"); }
        }

        /// <summary>
        /// Shared store for every persisted property below; it is created on the first read of
        /// Config and never replaced.
        /// </summary>
        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // The handler is attached before the import, so change events raised during
                    // the import reach it.
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);
					string xmlFile = Path.Combine(AppPath, "Config.xml");
                    // One-time migration: an existing Config.xml is imported and then deleted.
                    // Failures are swallowed and leave the file for the next process that opens
                    // the store.
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
							ImportConfig.Import(xmlFile, _config);
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// 配置修改事件程序
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Resets only Id, Key, BusinessAddress, ServerIp and LogServerAddress. Port, DesKey, the
        /// printer settings and the intervals keep their cached values after an external change.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _businessAddress = null;
            _serverIp = null;
            _logServerAddress = null;

            // Listener exceptions are swallowed; a throwing listener still prevents later ones in
            // the invocation list from running.
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent.Invoke();
                }
                catch
                {
                }
            }
        }

        private static int? _id;
        /// <summary>
        /// 服务Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    var result = 0;
                    string id = Config.Get("Root", "Id", null);
                    // Missing and unparsable ids both leave result at 0, which the setter then
                    // persists.
                    if (!String.IsNullOrEmpty(id) && int.TryParse(id, out result))
                    {
                        _id = result;
                    }
                    else
                    {
                        Id = result;
                    }
                }
                return _id.Value;
            }
            set
            {
                _id = value;
                // The cache is set first and then the store, so this process sees the new id
                // immediately.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        private static string _key;
        /// <summary>
        /// 服务KEY
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    var key = Config.Get("Root", "Key", null);
                    // A missing key is stored as an empty string, so the next read is served from
                    // the cache.
                    if (String.IsNullOrEmpty(key))
                    {
                        Key = String.Empty;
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

        private static int? _port;
        /// <summary>
        /// 服务端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    var result = 515;
                    string ip = Config.Get("Root", "Port", null);
                    // Defaults to 515. result keeps 515 only when nothing is stored; non-numeric
                    // text makes TryParse reset it to 0, which is why the fallback writes the
                    // literal instead.
                    if (!String.IsNullOrEmpty(ip) && int.TryParse(ip, out result))
                    {
                        _port = result;
                    }
                    else
                    {
                        Port = 515;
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
        /// 服务地址
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value becomes an empty string, which is cached without being
                    // persisted.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? String.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? String.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _desKey;
        /// <summary>
        /// DES密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var key = Config.Get("Root", "DesKey", null);
                    // Fixed default used when nothing is stored; it is cached only.
                    if (String.IsNullOrEmpty(key))
                    {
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

        private static string _logServerAddress;
        /// <summary>
        /// 日志服务器地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    if (String.IsNullOrEmpty(_logServerAddress))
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

        /// <summary>
        /// Unlike BusinessAddress, this list lives in the Root section and is not cleared by the
        /// change handler.
        /// </summary>
        private static List<String> _printerServerAddress;
        /// <summary>
        /// 打印服务器IP地址
        /// </summary>
        public static List<String> PrinterServerAddress
        {
            get
            {
                if (_printerServerAddress == null)
                {
                    _printerServerAddress = new List<string>();
                    string key = Config.Get("Root", "PrinterServerAddress", null);
                    if (!String.IsNullOrEmpty(key))
                    {
                        // Splits on ';' and skips empty pieces and repeats; for example,
                        // "p1:5003;p1:5003" gives one entry.
                        foreach (string val in key.Split(';'))
                        {
                            if (!String.IsNullOrEmpty(val) && !_printerServerAddress.Contains(val))
                            {
                                _printerServerAddress.Add(val);
                            }
                        }
                    }

                    if (_printerServerAddress.Count == 0)
                    {
                        _printerServerAddress.Add("127.0.0.1:5003");
                    }
                }
                // Returns the cached list itself; changes made through it are not saved until the
                // setter runs.
                return _printerServerAddress;
            }
            set
            {
                _printerServerAddress = value ?? new List<String>();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Joins the items with ';' and strips the trailing separator before storing under
                // Root. An empty or null list stores an empty string.
                _printerServerAddress.ForEach((item) => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Root", "PrinterServerAddress", sb.ToString());
            }
        }

        private static string _clientPrinterDrive;
        /// <summary>
        /// 客户端打印机驱动名
        /// </summary>
        public static string ClientPrinterDrive
        {
            get
            {
                if (_clientPrinterDrive == null)
                {
                    _clientPrinterDrive = Config.Get("Root", "ClientPrinterDrive", null);
                    // This is the reverse of most properties here. A missing value gets a fixed
                    // default driver name that is only cached, while a stored value is written
                    // back unchanged through the setter.
                    if (String.IsNullOrEmpty(_clientPrinterDrive))
                    {
                        _clientPrinterDrive = "DRADEVIO 367SeriesPCL";
                    }
                    else
                    {
                        ClientPrinterDrive = _clientPrinterDrive;
                    }
                }
                return _clientPrinterDrive;
            }
            set
            {
                _clientPrinterDrive = value;
                Config.Set("Root", "ClientPrinterDrive", _clientPrinterDrive);
            }
        }

        private static string _clientPrinterName;
        /// <summary>
        /// 客户端打印机名称
        /// </summary>
        public static string ClientPrinterName
        {
            get
            {
                if (_clientPrinterName == null)
                {
                    _clientPrinterName = Config.Get("Root", "ClientPrinterName", null);
                    // Same pattern as ClientPrinterDrive, with the same fixed default string.
                    if (String.IsNullOrEmpty(_clientPrinterName))
                    {
                        _clientPrinterName = "DRADEVIO 367SeriesPCL";
                    }
                    else
                    {
                        ClientPrinterName = _clientPrinterName;
                    }
                }
                return _clientPrinterName;
            }
            set
            {
                _clientPrinterName = value;
                Config.Set("Root", "ClientPrinterName", _clientPrinterName);
            }
        }

        private static List<String> _businessAddress;
        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static List<String> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string key = Config.Get("Business", "Address", null);
                    if (!String.IsNullOrEmpty(key))
                    {
                        foreach (string val in key.Split(';'))
                        {
                            if (!String.IsNullOrEmpty(val) && !_businessAddress.Contains(val))
                            {
                                _businessAddress.Add(val);
                            }
                        }
                    }

                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The returned list is the cache itself, so edits through it skip the store.
                return _businessAddress;
            }
            set
            {
                _businessAddress = value ?? new List<String>();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Stored as a ';'-joined string without a trailing separator, so [a, b] becomes
                // "a;b".
                _businessAddress.ForEach((item) => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Business", "Address", sb.ToString());
            }
        }

        private static int? _testInterval;
        /// <summary>
        /// 检测业务服务器时间间隔(Seconds)
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    var result = 20;
                    string key = Config.Get("Business", "TestInterval", null);
                    // Uses 20 seconds when the value is missing or not numeric, persisted through
                    // the setter.
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _testInterval = result;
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
        /// 服务注册时间间隔(Seconds)
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    var result = 60;
                    string key = Config.Get("Business", "ServiceRegisterInterval", null);
                    // Uses 60 seconds under the same fallback as TestInterval.
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _serviceRegisterInterval = result;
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

        private static int? _updatePrinterInterval;
        /// <summary>
        /// 更新打印机状态时间间隔(Seconds)
        /// </summary>
        public static int UpdatePrinterInterval
        {
            get
            {
                if (_updatePrinterInterval == null)
                {
                    var result = 60;
                    string key = Config.Get("Business", "UpdatePrinterInterval", null);
                    // Defaults to 60 seconds in the Business section; missing or non-numeric text
                    // makes the fallback write 60 back.
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _updatePrinterInterval = result;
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
    }
}
