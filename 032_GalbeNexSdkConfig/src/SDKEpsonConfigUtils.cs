/*
 * Provides process-wide, lazily loaded settings for the Epson SDK service. These cover its install
 * folder and executable and service names, values kept in a SQLite config database under that
 * folder, and business-server URLs from a separate XML file. The database-backed properties read
 * through the shared Config instance on first use and cache the result in static fields. For
 * several keys, a default is written back to the database when the stored value is missing.
 * Setters update the cache and persist immediately. When the database raises its change event,
 * only the cached Id, Key and LogServerAddress are cleared and reloaded on next read, and
 * ConfigChangedEvent subscribers are then notified.
 */
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalbeNex.SdkConfig
{
    /// <summary>
    /// All members are static, so every caller in the AppDomain shares the same caches and database
    /// connection.
    /// </summary>
    public class SDKEpsonConfigUtils
    {
        #region 基本信息

        /// <summary>
        /// Computed once by AppPath and never reset, including by the config change event.
        /// </summary>
        private static string _appPath;

        public static string AppName
        {
            get
            {
                // AppPath already ends with a separator, so Combine simply appends the executable
                // name.
                return System.IO.Path.Combine(AppPath, "GalbeNex.SDK.Epson.Service.exe");
            }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.SDK.Epson";
            }
        }

        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.EpsonSdkService;
            }
        }

        public static PrinterBrand SdkBrand
        {
            get
            {
                return PrinterBrand.Epson;
            }
        }

        /// <summary>
        /// 应用程序路径，为程序目录上级下的 SDK.Epson 目录，以\结尾
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo info = new System.IO.DirectoryInfo(path);
                    // Example: a base directory of C:\App\Bin\ gives a parent of C:\App, so the
                    // result is C:\App\SDK.Epson.
                    path = System.IO.Path.Combine(info.Parent.FullName, "SDK.Epson");

                    // The trailing separator is guaranteed so callers can append file names
                    // directly.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString())) path += Path.DirectorySeparatorChar;

                    _appPath = path;
                }

                return _appPath;
            }
        }

        #endregion

        #region 配置管理
        public static string ConfigFile
        {
            get
            {
                // The relative part uses a literal backslash, so the database lives in App_Code
                // under AppPath.
                return Path.Combine(AppPath, "App_Code\\Config.db");
            }
        }

        /// <summary>
        /// Raised from _config_ChangedEvent only after the cached values have been cleared, so
        /// handlers that read properties see reloaded data.
        /// </summary>
        public static event System.Action ConfigChangedEvent;

        private static GalbeNex.Config.SQLiteConfig _config;
        private static GalbeNex.Config.SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Opened only on the first access of any database-backed property, so creating
                    // it can trigger the legacy import below.
                    _config = new GalbeNex.Config.SQLiteConfig(ConfigFile, false);

                    // Subscribed once, at creation, so database changes reach _config_ChangedEvent
                    // for the life of the process.
                    _config.ChangedEvent += new GalbeNex.Config.SQLiteConfigChanged(_config_ChangedEvent);

                    //处理原来的配置文件
                    string oldFile = Path.Combine(AppPath, "App_Code\\Config.xml");
                    // The old XML settings are imported into the database and the file is then
                    // deleted, so the import runs once. If the import or the delete throws, the
                    // error is discarded and the file stays, so the import is tried again the next
                    // time a process first touches Config.
                    if (System.IO.File.Exists(oldFile))
                    {
                        try
                        {
                            GalbeNex.Config.ImportConfig.Import(oldFile, _config);

                            System.IO.File.Delete(oldFile);
                        }
                        catch { }
                    }
                }

                return _config;
            }
        }

        private static void _config_ChangedEvent(GalbeNex.Config.SQLiteConfig xmlConfig)
        {
            // Only these three caches are reset. Port, DesKey, MfpToken, DocumentPath, ServerIp,
            // VirtualIp, BusinessAddress and the interval caches keep their old values until the
            // process restarts.
            _id = null;
            _key = null;
            _logServerAddress = null;

            if (ConfigChangedEvent != null)
            {
                try
                {
                    // Any exception from a handler is discarded. With several subscribers, a
                    // throwing handler stops the ones after it from running.
                    ConfigChangedEvent();
                }
                catch
                { }
            }
        }

        #endregion

        #region ServerConfig
        private static string _logServerAddress;
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    // A null or empty stored value is replaced through the setter, so the default
                    // is written to the database on first read.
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

        #region 业务服配置
        private static CSR.Common.XmlConfig _businessConfig;
        private static CSR.Common.XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    // Loaded once and not covered by the database change event, so edits to this
                    // file need a restart to be seen.
                    _businessConfig = new CSR.Common.XmlConfig(System.IO.Path.Combine(AppPath, "App_Code\\BusinessConfig.xml"), false);
                }

                return _businessConfig;
            }
        }

        /// <summary>
        /// 获取直接连接访问的业务服实例地址
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetBusinessUrl(string name)
        {
            // Null is passed as the fallback, so callers get null when name has no entry under the
            // Url section.
            return BusinessConfig.Get("Url", name, null);
        }
        #endregion

        #region 设备信息

        private static string _serialNumber;
        /// <summary>
        /// 获取设备的序列号
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // The emptiness check means an empty serial number is requested again on the next
                // read rather than cached.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    _serialNumber = GalbeNex.Licence.LicenceUtils.GetSerialNumber();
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
                // Not cached; read from the environment on every call.
                return System.Environment.MachineName;
            }
        }


        /// <summary>
        /// 获取全部IP，用分号分隔
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in CSR.Common.DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(item);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                // Removes the trailing separator added after the last address.
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString() ?? string.Empty;
        }
        /// <summary>
        /// 机器注册编号
        /// </summary>
        private static int? _id;
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    int id = 0;
                    // TryParse sets id to 0 when it fails, so a non-numeric value such as "abc"
                    // leads to 0 being cached and written back.
                    string str = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out id))
                    {
                        _id = id;
                        return _id.Value;
                    }
                    else
                    {
                        // Missing or unparsable values are persisted as 0 through the setter,
                        // which also fills _id for the return below.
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

        /// <summary>
        /// 机器注册码
        /// </summary>
        private static string _key;
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    // A missing or empty key is stored as an empty string in both cache and
                    // database, so it is not re-read until a change event clears _key.
                    string key = Config.Get("Root", "Key", null);
                    if (string.IsNullOrEmpty(key))
                    {
                        Key = "";
                        return _key;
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
        /// 监听端口
        /// </summary>
        private static int? _port;
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // TryParse overwrites port with 0 on failure, which is why the else branch
                    // passes the literal 5108 instead of port.
                    int port = 5108;
                    string str = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out port))
                    {
                        _port = port;
                        return _port.Value;
                    }
                    else
                    {
                        // Example: a stored "" or "x" results in 5108 being cached and written to
                        // the database.
                        Port = 5108;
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
        /// DES密钥
        /// </summary>
        private static string _desKey;
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string str = Config.Get("Root", "DesKey", null);
                    // The fallback is kept only in the cache and is not written back, so the
                    // database entry stays empty.
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "DES_KEY_PLACEHOLDER";
                    }

                    _desKey = str;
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
        /// mfp文件下载token
        /// </summary>
        private static string _mfpToken;
        public static string MfpToken
        {
            get
            {
                if (_mfpToken == null)
                {
                    string str = Config.Get("Root", "MfpToken", null);
                    // As with DesKey, the fallback is cached but not persisted.
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "MFP_TOKEN_PLACEHOLDER";
                    }

                    _mfpToken = str;
                }

                return _mfpToken;
            }
            set
            {
                _mfpToken = value;
                Config.Set("Root", "MfpToken", _mfpToken);
            }
        }

        /// <summary>
        /// 文档路径
        /// </summary>
        private static string _documentPath;
        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    // Example: a stored "D:\Docs" becomes "D:\Docs\". An empty entry becomes
                    // AppPath plus "Doc\".
                    _documentPath = Config.Get("Root", "DocumentPath", null);

                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = Path.Combine(AppPath, "Doc");
                    }

                    //只取目录
                    if (!_documentPath.EndsWith("\\"))
                        _documentPath += "\\";
                }

                return _documentPath;
            }
            set
            {
                // The database receives value as given, even null. The fallback folder is applied
                // only to the cache. A non-empty value is cached with the trailing backslash the
                // getter adds.
                _documentPath = value ?? "";
                Config.Set("Root", "DocumentPath", value);

                //为空时用默认值
                if (string.IsNullOrEmpty(_documentPath))
                {
                    _documentPath = Path.Combine(AppPath, "Doc");
                }
                if (!_documentPath.EndsWith("\\"))
                    _documentPath += "\\";
            }
        }

        private static string _serverIp;
        /// <summary>
        /// 当前服务IP，可有多个，用分好分隔，服务间通信调用以当前IP调用
        /// </summary>
        public static string ServerIp
        {
            get
            {
                // Because emptiness is tested rather than null, a missing key is looked up in the
                // database on every read and null is returned each time.
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp", null);
                }
                return _serverIp;
            }
            set
            {
                // A null value is cached as an empty string, so the getter will query the database
                // again on the next read.
                _serverIp = value ?? "";
                Config.Set("Root", "ServerIp", value);
            }
        }

        private static string _virtualIp;
        /// <summary>
        /// 虚拟IP，可有多个，用分好分隔
        /// </summary>
        public static string VirtualIp
        {
            get
            {
                // Same lookup rule as ServerIp: an empty cache is refilled from the database on
                // each read.
                if (string.IsNullOrEmpty(_virtualIp))
                {
                    _virtualIp = Config.Get("Root", "VirtualIp", null);
                }
                return _virtualIp;
            }
            set
            {
                _virtualIp = value ?? "";
                Config.Set("Root", "VirtualIp", value);
            }
        }

        #endregion

        #region 业务连接
        /// <summary>
        /// 业务服通信地址，可有多个，英文分号分开
        /// </summary>
        private static List<string> _businessAddress;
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
                        // Empty segments and repeated entries are skipped. Example: "a:1;;a:1;b:2"
                        // yields [a:1, b:2].
                        foreach (var item in str.Split(';'))
                        {
                            if (!(string.IsNullOrEmpty(item) || _businessAddress.Contains(item)))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }

                    if (_businessAddress.Count == 0)
                    {
                        // This default is used only in memory and is not written to the database.
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }

                // The cached list itself is returned, so changes made to it alter the cache but
                // reach the database only when the setter is called.
                return _businessAddress;
            }
            set
            {
                // Setting null caches an empty list and stores an empty string. The getter's
                // default is applied only when building the cache, so an empty list is returned
                // for the rest of the process.
                _businessAddress = value ?? new List<string>();

                StringBuilder sb = new StringBuilder();

                _businessAddress.ForEach(item =>
                {
                    sb.Append(item);
                    sb.Append(";");
                });

                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }

                // Entries are joined as given, without removing empties or duplicates.
                Config.Set("Business", "Address", sb.ToString());
            }
        }

        /// <summary>
        /// 业务服检测间隔(秒)
        /// </summary>
        private static int? _testInterval;
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    int seconds = 20;
                    string str = Config.Get("Business", "TestInterval", null);
                    // As with Port, a failed TryParse leaves seconds at 0, so the literal 20 is
                    // passed to the setter instead.
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out seconds))
                    {
                        _testInterval = seconds;
                        return _testInterval.Value;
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
        /// 注册服区间时间(秒)
        /// </summary>
        private static int? _serviceRegisterInterval;
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    int seconds = 60;
                    string str = Config.Get("Business", "ServiceRegisterInterval", null);
                    // A missing or unparsable value is replaced by 60 seconds and persisted
                    // through the setter.
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out seconds))
                    {
                        _serviceRegisterInterval = seconds;
                        return _serviceRegisterInterval.Value;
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
        #endregion
    }
}
