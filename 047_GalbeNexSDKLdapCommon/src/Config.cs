/*
 * Holds the LDAP SDK service's process-wide settings as lazily cached static properties backed by
 * a SQLite store at AppPath\Config.db, into which Config.xml is imported once if present. Many
 * getters read a "Root" or "Business" value on first access and, when it is missing or unparsable,
 * store a default through the setter; setters update the cache and persist. When the store reports
 * a change, the cached Id, Key and ServerIp are cleared so they reload, and ConfigChangedEvent
 * subscribers are notified. Business URLs come from a separate BusinessConfig.xml, and
 * EncryptUtils wraps the DES and MD5 helpers using DesKey.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;

namespace GalbeNex.SDK.Ldap.Common
{
    /// <summary>
    /// The identity properties at the top return fixed values and do not read the store.
    /// </summary>
    public static class ConfigUtils
    {
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.Local;
            }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.SDK.Ldap";
            }
        }

        public static PrinterBrand SdkBrand
        {
            get
            {
                return PrinterBrand.Ldap;
            }
        }
        public static string DomainName
        {
            get
            {
                return "LOCAL";
            }
        }
        public static string NetCardHeader
        {
            get
            {
                return "^";
            }
        }

        private static string _appPath;
        /// <summary>
        /// Resolves to an SDK.Ldap folder beside the parent of the base directory, with a trailing
        /// separator. For example, a base of C:\App\bin\ gives C:\App\SDK.Ldap\. The value is
        /// computed once and cached.
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo directoryInfo = new DirectoryInfo(path);
                    path = Path.Combine(directoryInfo.Parent.FullName,"SDK.Ldap");
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        path += Path.DirectorySeparatorChar;
                    }
                    _appPath = path;

                }
                return _appPath;
            }
        }

        /// <summary>
        /// Every read of Config first opens or creates this file, so AppPath must resolve before
        /// any setting is read.
        /// </summary>
        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        /// <summary>
        /// Cached hardware serial number. It is recomputed while empty.
        /// </summary>
        private static string _serialNumber;

        private static string _logServerAddress = null;
        /// <summary>
        /// 日志服务器地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    // A missing value is replaced by the local default and written back through
                    // the setter, so later starts read it from the store.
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


        /// <summary>
        /// The nullable caches use null to mean "not loaded yet". _id, _key and _serverIp are also
        /// reset to null by _config_ChangedEvent so that they reload.
        /// </summary>
        private static int? _id = null;   
        private static string _key = null;

        private static int? _port = null;
        private static string _desKey = null;
        private static string _mfpToken = null;
        private static string _documentPath = null;
        private static string _serverIp = null;

        private static string _ScanFileSavaPath = null;

        private static int? _AuthServerPort = null;
        private static int? _ScanServerPort = null;
        private static int? _PrintServerPort = null;
        private static int? _LocahostRemotePort = null;

        private static List<string> _businessAddress = null;
        private static int? _testInterval = null;
        private static int? _serviceRegisterInterval = null;

        /// <summary>
        /// Raised after the store changes and the cached identity values are cleared. Exceptions
        /// thrown by subscribers are swallowed.
        /// </summary>
        public static event Action ConfigChangedEvent;
        private static int? _logDay = null;
        /// <summary>
        /// 保存事件配置
        /// </summary>
        private static SQLiteConfig _config = null;
        private static readonly object _configLock = new object();
        private static SQLiteConfig Config
        {
            get
            {
                // 051's registration thread and LDAP start come here at once on a first start: one makes Config.db.
                lock (_configLock)
                if (_config == null)
                {
                    // The change handler is attached here, once, when the store is first created.
                    _config = new SQLiteConfig(ConfigFile,true);
                    _config.ChangedEvent += _config_ChangedEvent;
                    // If Config.xml is present, its settings are imported into the store and the
                    // file is deleted so the import is not repeated. Import or delete failures are
                    // ignored, and because _config is cached, the import is not retried in this
                    // process.
                    string file = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(file))
                    {
                        try
                        {
                            ImportConfig.Import(file, _config);
                            File.Delete(file);
                        }
                        catch
                        {

                        }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// Only Id, Key and ServerIp are invalidated. Every other cached property keeps its loaded
        /// value until the process restarts.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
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

        private static XmlConfig _businessConfig = null;

        /// <summary>
        /// Loaded lazily from AppPath\BusinessConfig.xml and kept for the life of the process.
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
        /// Looks up a URL path by name in the "Url" section, and returns null when the name is
        /// absent. BaseBll posts to whatever this returns.
        /// </summary>
        public static string GetBusinessUrl(string name)
        {
            return BusinessConfig.Get("Url", name, null);
        }



        public static string SerialNumber
        {
            get
            {
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is set before each lookup so the hardware details gathered
                    // during serial generation are logged.
                    LicenceUtils.SerialNumberCall = (s) =>
                    {
                        LogUtils.Debug("【机器硬件信息】" + s, true);
                    };
                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        public static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }
        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string ip in DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(ip);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The id this service was registered under, set from the registration reply in BaseBll. A
        /// missing or unparsable value becomes 0 and is persisted, because TryParse leaves value at
        /// 0 on failure.
        /// </summary>
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    int value = 0;
                    string id = Config.Get("Root", "Id");
                    if (!string.IsNullOrEmpty(id) && int.TryParse(id, out value))
                    {
                        _id = value;
                    }
                    else
                    {
                        Id = value;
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
        /// An empty stored key becomes "" and is written back. Since "" is not null, later reads
        /// use the cache until a change event clears it.
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    string key = Config.Get("Root", "Key");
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


        /// <summary>
        /// Defaults to 389. The else branch uses the literal because a failed TryParse leaves value
        /// at 0.
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    int value = 389;
                    string port = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out value))
                    {
                        _port = value;
                    }
                    else
                    {
                        Port = 389;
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
        /// The fallback is cached but not written to the store. The key is read on every
        /// EncryptUtils call, so changing it through the setter affects the next encryption at
        /// once.
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string key = Config.Get("Root", "DesKey");
                    if (string.IsNullOrEmpty(key))
                    {
                        key = "CHANGE_ME";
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
        /// Like DesKey, the fallback is cached but not persisted.
        /// </summary>
        public static string MfpToken
        {
            get
            {
                if (_mfpToken == null)
                {
                    string key = Config.Get("Root", "MfpToken");
                    if (string.IsNullOrEmpty(key))
                    {
                        key = "MFP_TOKEN_PLACEHOLDER";
                    }
                    _mfpToken = key;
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
        /// The cached value always ends in a backslash: a stored D:\Docs becomes D:\Docs\. The
        /// setter stores the raw value, which may be null, but normalizes the cache, falling back
        /// to AppPath\Doc.
        /// </summary>
        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    _documentPath = Config.Get("Root", "DocumentPath");
                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = Path.Combine(AppPath,"Doc");
                    }
                    if (!_documentPath.EndsWith(@"\"))
                    {
                        _documentPath += @"\";
                    }
                }
                return _documentPath;
            }
            set
            {
                _documentPath = value ?? "";
                Config.Set("Root", "DocumentPath", value);
                if (string.IsNullOrEmpty(_documentPath))
                {
                    _documentPath = Path.Combine(AppPath, "Doc");
                }
                if (!_documentPath.EndsWith(@"\"))
                {
                    _documentPath += @"\";
                }
            }
        }
        /// <summary>
        /// IP地址
        /// </summary>
        public static string ServerIp
        {
            // The store is re-queried while the cache is empty, so an unset ServerIp costs a store
            // read on each access. The setter caches null as "".
            get
            {
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp");
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? "";
                Config.Set("Root", "ServerIp", value);
            }
        }
        public static string RunIp
        {
            get
            {
                string ip = ServerIp;
                if (string.IsNullOrEmpty(ip))
                {
                    ip = GetAllIp();
                }
                string[] garvaren = ip.Split(';');
                if (garvaren.Length > 0)
                {
                    ip = garvaren[0];
                }
                return ip;
            }
        }

        /// <summary>
        /// ftp文件保存路径
        /// </summary>
        public static string ScanFileSavaPath
        {
            // The getter adds a trailing backslash and falls back to AppPath\ftp. The setter adds
            // the backslash only when it falls back to that default, and caches a non-empty value
            // as given.
            get
            {
                if (_ScanFileSavaPath == null)
                {
                    _ScanFileSavaPath = Config.Get("Root", "ScanFileSavaPath");
                    if (string.IsNullOrEmpty(_ScanFileSavaPath))
                    {
                        _ScanFileSavaPath = Path.Combine(AppPath, "ftp");
                    }
                    if (!_ScanFileSavaPath.EndsWith(@"\"))
                    {
                        _ScanFileSavaPath += @"\";
                    }
                }
                return _ScanFileSavaPath;
            }
            set
            {
                _ScanFileSavaPath = value ?? "";
                Config.Set("Root", "ScanFileSavaPath", value);
                if (string.IsNullOrEmpty(_ScanFileSavaPath))
                {
                    _ScanFileSavaPath = Path.Combine(AppPath, "ftp");
                    if (!_ScanFileSavaPath.EndsWith(@"\"))
                    {
                        _ScanFileSavaPath += @"\";
                    }
                }
            }
        }

        /// <summary>
        /// FTP.Auth服务端口
        /// </summary>
        public static int AuthServerPort
        {
            // Same load-or-default pattern as Port, with 51007 written back when the value is
            // missing or invalid.
            get
            {
                if (_AuthServerPort == null)
                {
                    int value = 51007;
                    string port = Config.Get("Root", "AuthServerPort");
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out value))
                    {
                        _AuthServerPort = value;
                    }
                    else
                    {
                        AuthServerPort = 51007;
                    }
                }
                return _AuthServerPort.Value;
            }
            set
            {
                _AuthServerPort = value;
                Config.Set("Root", "AuthServerPort", _AuthServerPort.Value.ToString());
            }
        }

        /// <summary>
        /// FTP.Scan服务端口
        /// </summary>
        public static int ScanServerPort
        {
            // Defaults to 51008 and is persisted on first read.
            get
            {
                if (_ScanServerPort == null)
                {
                    int value = 51008;
                    string port = Config.Get("Root", "ScanServerPort");
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out value))
                    {
                        _ScanServerPort = value;
                    }
                    else
                    {
                        ScanServerPort = 51008;
                    }
                }
                return _ScanServerPort.Value;
            }
            set
            {
                _ScanServerPort = value;
                Config.Set("Root", "ScanServerPort", _ScanServerPort.Value.ToString());
            }
        }
        /// <summary>
        /// FTP.Print服务端口
        /// </summary>
        public static int PrintServerPort
        {
            // Defaults to 51009 and is persisted on first read.
            get
            {
                if (_PrintServerPort == null)
                {
                    int value = 51009;
                    string port = Config.Get("Root", "PrintServerPort");
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out value))
                    {
                        _PrintServerPort = value;
                    }
                    else
                    {
                        PrintServerPort = 51009;
                    }
                }
                return _PrintServerPort.Value;
            }
            set
            {
                _PrintServerPort = value;
                Config.Set("Root", "PrintServerPort", _PrintServerPort.Value.ToString());
            }
        }
        /// <summary>
        /// Mfp.Service.Login服务端本地远程端口
        /// </summary>
        public static int LocahostRemotePort
        {
            // Defaults to 55001 and is persisted on first read.
            get
            {
                if (_LocahostRemotePort == null)
                {
                    int value = 55001;
                    string port = Config.Get("Root", "LocahostRemotePort");
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out value))
                    {
                        _LocahostRemotePort = value;
                    }
                    else
                    {
                        LocahostRemotePort = 55001;
                    }
                }
                return _LocahostRemotePort.Value;
            }
            set
            {
                _LocahostRemotePort = value;
                Config.Set("Root", "LocahostRemotePort", _LocahostRemotePort.Value.ToString());
            }
        }


        /// <summary>
        /// 业务服务器地址,多个使用分号分隔
        /// </summary>
        public static List<string> BusinessAddress
        {
            // The loaded list drops empty and duplicate entries: "a:80;;b:80;a:80" gives [a:80,
            // b:80]. The same list instance is returned to every caller and is indexed by
            // BaseBll's rotation.
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string address = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(address))
                    {
                        string[] addresss = address.Split(new char[] { ';' });
                        foreach (string a in addresss)
                        {
                            if (!string.IsNullOrEmpty(a) && !_businessAddress.Contains(a))
                            {
                                _businessAddress.Add(a);
                            }
                        }
                    }
                }
                return _businessAddress;
            }
            set
            {
                // null is stored as an empty list. The entries are joined with ';' before they are
                // persisted.
                _businessAddress = value ?? new List<string>();
                StringBuilder address = new StringBuilder();
                _businessAddress.ForEach(item =>
                {
                    address.Append(item);
                    address.Append(";");
                });
                if (address.Length > 0)
                {
                    address.Remove(address.Length - 1, 1);
                }
                Config.Set("Business", "Address", address.ToString());
            }
        }
        /// <summary>
        /// 检测业务时间间隔（秒）
        /// </summary>
        public static int TestInterval
        {
            // Defaults to 20 seconds. BaseBll uses it both as the probe timeout and as the wait
            // between successful probes.
            get
            {
                if (_testInterval == null)
                {
                    int value = 20;
                    string interval = Config.Get("Business", "TestInterval");
                    if (!string.IsNullOrEmpty(interval) && int.TryParse(interval, out value))
                    {
                        _testInterval = value;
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
        /// 服务注册时间间隔（秒）
        /// </summary>
        public static int ServiceRegisterInterval
        {
            // Defaults to 60 seconds. It is the pause between successful registrations in
            // BaseBll.ServiceRegister.
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    int value = 60;
                    string interval = Config.Get("Business", "ServiceRegisterInterval");
                    if (!string.IsNullOrEmpty(interval) && int.TryParse(interval, out value))
                    {
                        _serviceRegisterInterval = value;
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
        /// 保存日志天数，0代表1小时
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    int value = 3;                    
                    // Only positive values are accepted on load, so a stored 0 or a negative
                    // number is replaced by 3. A 0 can reach DeleteLogs only through the setter in
                    // the running process.
                    if (int.TryParse(Config.Get("Root", "LogDay"), out value) && value > 0)
                    {
                        _logDay = value;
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
        /// 删除过时的日志
        /// </summary>
        public static void DeleteLogs()
        {
            // The cutoff is one hour ago when LogDay is 0 or less. Otherwise it is midnight LogDay
            // days before today: with 3, files created at or before midnight three days back are
            // deleted. The log folder is under the base directory, not under AppPath. Individual
            // delete failures and any other error are ignored.
            try
            {
                int dat = LogDay;
                DateTime dt;
                DirectoryInfo di;
                dt = DateTime.Now.AddHours(-1);
                if (dat > 0)
                {
                    dt = DateTime.Now.Date.AddDays(-dat);
                }
                di = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory ,"log"));
                if (di.Exists)
                {
                    foreach (FileInfo fi in di.GetFiles())
                    {
                        if (fi.CreationTime <= dt)
                        {
                            try
                            {
                                fi.Delete();
                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private static int? _ldapPort = null;
        /// <summary>
        /// LDAP端口
        /// </summary>
        public static int LdapPort
        {
            // Unlike the other ports, this is read from the store on every access, so external
            // changes show at once. The default of 389 is not written back.
            get
            {
                int value = 389;
                string port = Config.Get("Root", "LdapPort");
                if (!string.IsNullOrEmpty(port) && int.TryParse(port, out value))
                {
                    _ldapPort = value;
                }
                else
                {
                    _ldapPort = 389;
                }
                return _ldapPort.Value;
            }
            set
            {
                _ldapPort = value;
                Config.Set("Root", "LdapPort", _ldapPort.Value.ToString());
            }
        }
    }

    /// <summary>
    /// 加密解密
    /// </summary>
    public static class EncryptUtils
    {
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Encrypt(string input)
        {
            // Each call reads ConfigUtils.DesKey, so both ends of a request must share the same
            // configured key.
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Decrypt(string input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static byte[] Encrypt(byte[] buffer)
        {
            // The byte overloads use the same DesKey as the string overloads.
            return DESUtils.Encrypt(buffer, ConfigUtils.DesKey);
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static byte[] Decrypt(byte[] buffer)
        {
            return DESUtils.Decrypt(buffer, ConfigUtils.DesKey);
        }
        public static string Md5(string input)
        {
            // Hashing does not use DesKey.
            return Md5Utils.GetMd5Hash(input);
        }
    }
}
