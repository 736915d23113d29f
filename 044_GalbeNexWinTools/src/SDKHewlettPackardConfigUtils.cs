/*
 * Static settings store for another device-SDK service whose folder sits beside the running tool's
 * own folder, with values kept in a SQLite database under App_Code. On first use, the private
 * Config property opens that database, subscribes to its change notification, and imports and
 * deletes Config.xml and LogoConfig.xml if present. A separate XML store, also opened lazily,
 * supplies business URLs by name. Each setting caches its value in a private field and reads the
 * config on first access; some getters persist a default through their setter. A change
 * notification clears only the cached Id, Key and LogServerAddress before raising
 * ConfigChangedEvent, whose handler exceptions are ignored.
 */
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// SDK设备启动配置项
    /// </summary>
    public static class SDKHewlettPackardConfigUtils
    {
        /// <summary>
        /// Cache for AppPath, filled on the first get and never reset while the process runs.
        /// </summary>
        private static string _appPath;
        public static string AppName
        {
            get
            {
                return Path.Combine(AppPath, "GalbeNex.SDK.Hp.Services.exe");
            }
        }

        public static string ServiceName { get { return "GalbeNex.SDK.Hp"; } }

        public static ServiceType CurrentType { get { return ServiceType.SDK_FX; } }

        public static PrinterBrand SdkBrand { get { return PrinterBrand.HP_HewlettPackard; } }
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo info = new DirectoryInfo(path);
                    // The parent of the base directory is taken, so a base of C:\X\Tools\ gives
                    // C:\X\SDK.HewlettPackard\ once the separator is appended.
                    path = Path.Combine(info.Parent.FullName, "SDK.HewlettPackard");
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        path += Path.DirectorySeparatorChar;

                    _appPath = path;
                }
                return _appPath;
            }
        }

        public static string ConfigFile
        {
            get
            {
                // Combined with the relative part, this gives for example
                // C:\X\SDK.HewlettPackard\App_Code\Config.db.
                return Path.Combine(AppPath, "App_Code\\Config.db");
            }
        }

        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Created once per process, so the subscription and the XML imports below
                    // happen at most once.
                    _config = new SQLiteConfig(ConfigFile, false);
                    _config.ChangedEvent += _config_ChangedEvent;

                    // Each XML file is imported and then deleted; a failure in one is ignored,
                    // leaves that file in place and does not stop the next import, and Config.xml
                    // is always processed before LogoConfig.xml.
                    string xmlFile = Path.Combine(AppPath, "App_Code\\Config.xml");
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
                            ImportConfig.Import(xmlFile, _config);
                            File.Delete(xmlFile);
                        }
                        catch
                        {
                        }
                    }

                    xmlFile = Path.Combine(AppPath, "App_Code\\LogoConfig.xml");
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
                            ImportConfig.Import(xmlFile, _config);
                            File.Delete(xmlFile);
                        }
                        catch
                        {
                        }
                    }
                }

                return _config;
            }
        }

        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Only these three caches are reset; ServerIp, DocumentPath, the address lists and the
        /// other cached values stay as they were.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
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
                catch
                {
                }
            }
        }

        private static string _logServerAddress = null;
        /// <summary>
        /// Log服务器地址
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

        private static List<string> _fileBackupAddress = null;
        /// <summary>
        /// 文件备份地址列表
        /// </summary>
        public static List<string> FileServerAddress
        {
            // Reads the Root FileServerAddress key into _fileBackupAddress, splitting on
            // semicolons and dropping empty pieces and repeats, so "a;;b;a" becomes [a, b]; the
            // cached list itself is returned to callers.
            get
            {
                if (_fileBackupAddress == null)
                {
                    _fileBackupAddress = new List<string>();
                    string address = Config.Get("Root", "FileServerAddress", null);
                    if (!string.IsNullOrEmpty(address))
                    {
                        string[] items = address.Split(';');
                        foreach (string item in items)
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
                // Null becomes an empty list stored as an empty string; duplicates are not removed
                // before joining.
                _fileBackupAddress = value ?? new List<string>();
                StringBuilder builder = new StringBuilder();
                _fileBackupAddress.ForEach(item =>
                {
                    builder.Append(item);
                    builder.Append(";");
                });

                if (builder.Length > 0)
                {
                    builder.Remove(builder.Length - 1, 1);
                }

                Config.Set("Root", "FileServerAddress", builder.ToString());
            }
        }

        private static XmlConfig _businessConfig = null;
        /// <summary>
        /// Opened once on first use and never subscribed to change notifications, so its contents
        /// are not reloaded while the process runs.
        /// </summary>
        private static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "App_Code\\BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        public static string GetBusinessUrl(string name)
        {
            // Looks up the given name under Url with null as the default value.
            return BusinessConfig.Get("Url", name, null);
        }

        /// <summary>
        /// Read from the environment on each call, not cached or stored.
        /// </summary>
        public static string MachineName { get{ return System.Environment.MachineName; }}

        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            List<string> garvaren = DeviceInfoUtils.GetIPAddress();
            foreach (string ip in garvaren)
            {
                sb.Append(ip);
                sb.Append(";");
            }

            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            return sb.ToString() ?? string.Empty;
        }

        private static int? _id;
        /// <summary>
        /// 设备Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    // When the stored text is missing or not a number, tmpId is 0, and the setter
                    // both caches 0 and writes "0" back.
                    int tmpId = 0;
                    string id = Config.Get("Root", "Id", null);
                    if (!string.IsNullOrEmpty(id) && int.TryParse(id, out tmpId))
                    {
                        _id = tmpId;
                    }
                    else
                    {
                        Id = tmpId;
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

        private static string _key = null;
        /// <summary>
        /// 设备凭据
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    // A missing or empty key becomes an empty string through the setter, which
                    // persists it and stops further config reads.
                    string key = Config.Get("Root", "Key", null);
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

        private static int? _port = null;
        /// <summary>
        /// 设备开启端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // The fallback assigns the literal 5106 rather than tmpPort, because a failed
                    // TryParse has already set tmpPort to 0.
                    int tmpPort = 5106;
                    string port = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out tmpPort))
                    {
                        _port = tmpPort;
                    }
                    else
                    {
                        Port = 5106;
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

        private static string _desKey = null;
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    // The fixed default is cached only; nothing is written back to the config.
                    string key = Config.Get("Root", "DesKey", null);
                    if (string.IsNullOrEmpty(key))
                        key = "DES_KEY_PLACEHOLDER";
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

        private static string _mfpToken = null;
        public static string MfpToken
        {
            get
            {
                if (_mfpToken == null)
                {
                    // The fixed default is cached only; the stored token stays empty.
                    string token = Config.Get("Root", "MfpToken", null);
                    if (string.IsNullOrEmpty(token))
                        token = "MFP_TOKEN_PLACEHOLDER";
                    _mfpToken = token;
                }
                return _mfpToken;
            }
            set
            {
                _mfpToken = value;
                Config.Set("Root", "MfpToken", _mfpToken);
            }
        }

        private static string _documentPath = null;
        /// <summary>
        /// 控制中心文档路径
        /// </summary>
        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    // An empty stored path falls back to AppPath plus Doc, and a backslash is
                    // appended, for example C:\X\SDK.HewlettPackard\Doc\.
                    _documentPath = Config.Get("Root", "DocumentPath", null);
                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = Path.Combine(AppPath, "Doc");
                    }

                    if (!_documentPath.EndsWith("\\"))
                    {
                        _documentPath += "\\";
                    }
                }

                return _documentPath;
            }
            set
            {
                _documentPath = value ?? "";
                // Null or empty clears the stored value, and the cache falls back to the default
                // Doc folder. Given or default, the cached value ends in a backslash, as the getter
                // guarantees.
                Config.Set("Root", "DocumentPath", value);
                if (string.IsNullOrEmpty(_documentPath))
                {
                    _documentPath = Path.Combine(AppPath, "Doc");
                }
                if (!_documentPath.EndsWith("\\"))
                {
                    _documentPath += "\\";
                }
            }
        }

        private static string _serverIp = null;
        /// <summary>
        /// 控制中心ip地址
        /// </summary>
        public static string ServerIp
        {
            get
            {
                // Tested with IsNullOrEmpty, so while nothing is stored every get queries the
                // config again and may return null.
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp", null);
                }

                return _serverIp;
            }
            set
            {
                // The cache gets an empty string for null, while the raw value, possibly null, is
                // what goes to the config.
                _serverIp = value ?? "";
                Config.Set("Root", "ServerIp", value);
            }
        }

        private static string _backupPath = null;
        /// <summary>
        /// 备份服务器地址
        /// </summary>
        public static string BackupPath
        {
            get
            {
                // Same lookup rule as ServerIp: an empty cache causes a fresh config read on each
                // get.
                if (string.IsNullOrEmpty(_backupPath))
                {
                    _backupPath = Config.Get("Root", "BackupPath", null);
                }

                return _backupPath;
            }

            set
            {
                // The cache never holds null after a set, but the config receives the value
                // exactly as passed.
                _backupPath = value ?? "";

                Config.Set("Root", "BackupPath", value);
            }
        }

        private static string _virtualIp = null;
        /// <summary>
        /// 虚拟服务器地址
        /// </summary>
        public static string VirtualIp
        {
            get
            {
                // Empty or null cache triggers a config read on each get, so the result can be
                // null while nothing is stored.
                if (string.IsNullOrEmpty(_virtualIp))
                {
                    _virtualIp = Config.Get("Root", "VirtualIp", null);
                }

                return _virtualIp;
            }
            set
            {
                // Null is cached as an empty string, while the unchanged value is written to the
                // config.
                _virtualIp = value ?? "";

                Config.Set("Root", "VirtualIp", value);
            }
        }

        private static List<string> _businessAddress = null;
        /// <summary>
        /// 业务逻辑ip列表
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    // Split on semicolons with empty pieces and repeats dropped; the cached list
                    // itself is returned to callers.
                    _businessAddress = new List<string>();
                    string address = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(address))
                    {
                        string[] items = address.Split(';');
                        foreach (string item in items)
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
                // Null becomes an empty list stored as an empty string, and the next get then
                // returns that empty list rather than the local default.
                _businessAddress = value ?? new List<string>();
                StringBuilder builder = new StringBuilder();
                _businessAddress.ForEach(item =>
                {
                    builder.Append(item);
                    builder.Append(";");
                });

                if (builder.Length > 0)
                {
                    builder.Remove(builder.Length - 1, 1);
                }

                Config.Set("Business", "Address", builder.ToString());
            }
        }

        private static int? _testInterval = null;
        /// <summary>
        /// 设备测试间隔时间(s)
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    // Default of 20 used when the stored text is missing or not a number; the
                    // setter persists it.
                    int interval = 20;
                    string text = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(text) && int.TryParse(text, out interval))
                    {
                        _testInterval = interval;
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

        private static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 定时上传设备信息时间间隔
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    // Default of 60 used when the stored text is missing or not a number; the
                    // setter persists it.
                    int interval = 60;
                    string text = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(text) && int.TryParse(text, out interval))
                    {
                        _serviceRegisterInterval = interval;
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
    }
}
