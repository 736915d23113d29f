/*
 * Exposes the settings of a sibling directory-service SDK installation as static properties over
 * that installation's Config.db SQLite store. Getters load a Root or Business key on first use,
 * apply a default, and often persist it through the setter. Setters cache the value and write it
 * through to the store. The store is created on first access to Config, which also imports a
 * legacy Config.xml once. A change event from the store clears the cached Id, Key and ServerIp and
 * then forwards ConfigChangedEvent; other values stay as first read. Caching differs for some
 * properties: ServerIp rereads the store while its cache is empty, and LdapPort reads the store on
 * every get.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Config;

namespace GalbeNex.WinTools
{
    public static class SDKLdapConfigUtils
    {
        private static string _appPath;
        private static string _logServerAddress;
        private static SQLiteConfig _config;
        private static int? _id;
        private static string _key;
        private static int? _port;
        private static string _serverIp;
        private static string _desKey;
        private static string _mfpToken;
        private static string _documentPath;
        private static List<string> _businessAddress;
        private static int? _testInterval;
        private static int? _serviceRegisterInterval;
        private static int? _ldapPort;

        public static string AppName
        {
            get { return System.IO.Path.Combine(AppPath, "GalbeNex.SDK.Ldap.Services.exe"); }
        }

        public static ServiceType CurrentType
        {
            get { return ServiceType.LdapSdk; }
        }

        public static string ServiceName
        {
            get { return "GalbeNex.SDK.Ldap"; }
        }

        public static PrinterBrand SdkBrand
        {
            get { return PrinterBrand.Fx; }
        }

        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    // An empty or missing value is replaced by the local default through the
                    // setter, which also stores it.
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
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

        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    // For a base directory of C:\Tools\WinTools\, this resolves to
                    // C:\Tools\SDK.Ldap\ and is cached.
                    var s = AppDomain.CurrentDomain.BaseDirectory;
                    var d = new System.IO.DirectoryInfo(s);
                    s = System.IO.Path.Combine(d.Parent.FullName, "SDK.Ldap");
                    if (!s.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    {
                        s += System.IO.Path.DirectorySeparatorChar;
                    }
                    _appPath = s;
                }
                return _appPath;
            }
        }

        public static string ConfigFile
        {
            get { return System.IO.Path.Combine(AppPath, "Config.db"); }
        }

        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Built once per process; subscribing here is what makes later store changes
                    // clear the Id, Key and ServerIp caches.
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;
                    //如果存在旧配置文件就导入
                    var oldcfg = System.IO.Path.Combine(AppPath, "Config.xml");
                    // A legacy Config.xml is imported and then deleted. Any failure is swallowed
                    // and leaves the file in place, so a later process retries the import.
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
        /// Unlike the sibling SDK settings class, this clears ServerIp rather than the log server
        /// address, so LogServerAddress keeps its first-read value.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            if (ConfigChangedEvent != null)
            {
                // Subscriber exceptions are discarded, and any handlers after the one that threw
                // are skipped.
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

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
                    // A missing or non-integer Id becomes 0 and is written back through the
                    // setter.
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
                    // On a parse failure the literal 5051 is cached and persisted; the 0 that
                    // TryParse leaves in i is not used.
                    var i = 5051;
                    var s = Config.Get("Root", "Port");
                    if (s != null && int.TryParse(s, out i))
                    {
                        _port = i;
                    }
                    else
                    {
                        Port = 5051;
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
                // The cache is refilled while it is null or empty, so an empty stored value causes
                // a store read on every call.
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp");
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? "";
                // The store receives the raw value, possibly null, while the cache holds "" in
                // that case.
                Config.Set("Root", "ServerIp", value);
            }
        }

        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    // A missing or empty key falls back to a fixed built-in value that is cached
                    // but not persisted.
                    var s = Config.Get("Root", "DesKey");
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

        public static string MfpToken
        {
            get
            {
                if (_mfpToken == null)
                {
                    // Follows the same rule as DesKey: the built-in fallback applies only in
                    // memory.
                    var s = Config.Get("Root", "MfpToken");
                    if (string.IsNullOrEmpty(s))
                    {
                        s = "MFP_TOKEN_PLACEHOLDER";
                    }
                    _mfpToken = s;
                }
                return _mfpToken;
            }
            set
            {
                _mfpToken = value;
                Config.Set("Root", "MfpToken", _mfpToken);
            }
        }

        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    // A missing value defaults to a Doc folder under AppPath, and a backslash is
                    // appended if absent. For example, C:\Tools\SDK.Ldap\Doc becomes
                    // C:\Tools\SDK.Ldap\Doc\.
                    _documentPath = Config.Get("Root", "DocumentPath");
                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = System.IO.Path.Combine(AppPath, "Doc");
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
                // The unnormalized value is what gets stored, so the store can hold null or a path
                // without the trailing backslash, while the cache applies the same default and
                // normalization as the getter.
                Config.Set("Root", "DocumentPath", value);
                if (string.IsNullOrEmpty(_documentPath))
                {
                    _documentPath = System.IO.Path.Combine(AppPath, "Doc");
                }
                if (!_documentPath.EndsWith("\\"))
                {
                    _documentPath += "\\";
                }
            }
        }
        
        public static List<string> BusinessAddress
        {
            get
            {
                // Splits the Business Address value on ';', dropping empty pieces and duplicates.
                // Unlike the sibling class, there is no fallback address, so an unset key gives an
                // empty list.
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
                }
                return _businessAddress;
            }
            set
            {
                // A null list is saved as an empty string and cached as an empty list; the cached
                // list object is returned by later gets.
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
                    // A missing or non-integer value becomes 20, which is cached and persisted.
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
                    // A missing or non-integer value becomes 60, which is cached and persisted.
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

        public static int LdapPort
        {
            // No cache check is made, so each read queries the store. The backing field only
            // carries the value from the parse or the setter to the return.
            get
            {
                // 389 is the standard LDAP port. If the key is missing or not an integer, it is
                // written to the store through the setter before returning.
                var i = 389;
                var s = Config.Get("Root", "LdapPort");
                if (s != null && int.TryParse(s, out i))
                {
                    _ldapPort = i;
                }
                else
                {
                    LdapPort = 389;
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
}
