/*
 * Exposes the settings of the GalrevioII SDK service as static properties backed by a SQLite
 * configuration store in a service folder beside the running program. AppPath fixes that folder,
 * and the private Config accessor opens the store once per process, importing and then deleting a
 * legacy XML file on first open. Each property reads a key from the Root or Business section,
 * caches it in a static field, and several getters write a default back through their own setter
 * when the stored value is missing or unparsable. Setters update the cache and the store together.
 * A change notification from the store clears some caches and is forwarded to ConfigChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using CSR.Common;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 系统全局配置工具类
    /// </summary>
    public static class SDKGalrevioIIConfigUtils
    {
        /// <summary>
        /// 服务程序路径
        /// </summary>
        public static string AppName { get { return Path.Combine(AppPath, "GalbeNex.SDK.GalrevioII.Services.exe"); } }

        /// <summary>
        /// 当前业务类型,一台机器只能安装一种类型的服务
        /// </summary>
        public static ServiceType CurrentType { get { return ServiceType.SDK; } }

        /// <summary>
        /// 当前安装服务名
        /// </summary>
        public static string ServiceName { get { return "GalbeNex.SDK.GalrevioII"; } }

        /// <summary>
        /// 设置SDK类型
        /// </summary>
        public static PrinterBrand SdkBrand { get { return PrinterBrand.GALREVIO; } }

        /// <summary>
        /// Cache for AppPath; it is computed on the first read and kept for the rest of the
        /// process.
        /// </summary>
        private static string _appPath = null;

        /// <summary>
        /// 应用程序路径
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string strPath = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo dir = new DirectoryInfo(strPath);
                    // The service folder is a sibling of the running program's folder. For
                    // example, base directory C:\App\Bin\ gives C:\App\SDK.GalrevioII\. The base
                    // directory must have a parent folder.
                    strPath = Path.Combine(dir.Parent.FullName, "SDK.GalrevioII");
                    // Path.Combine adds no trailing separator, so one is appended here and the
                    // cached path always ends with it, e.g. ...\SDK.GalrevioII\.
                    if (!strPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        strPath += Path.DirectorySeparatorChar;
                    }

                    _appPath = strPath;
                }

                return _appPath;
            }
        }

        /// <summary>
        /// The single store instance, created by the Config accessor on first use; it is null until
        /// then.
        /// </summary>
        private static SQLiteConfig _config = null;

        public static string ConfigFile
        {
            get
            {
                // The database file sits directly in AppPath, e.g.
                // C:\App\SDK.GalrevioII\Config.db.
                return Path.Combine(AppPath, "Config.db");
            }
        }

        private static SQLiteConfig Config
        {
            get
            {
                // Creation, subscription and import happen only once, because every later read
                // returns the cached instance; this also keeps the change handler from being
                // attached twice.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);
                    //兼容导入
                    string path = Path.Combine(AppPath, "Config.xml");
                    // A legacy Config.xml is copied into the store and then deleted. Any failure
                    // is swallowed: if the import or the delete throws, the XML file stays in
                    // place and is processed again the next time a process opens the store.
                    if (File.Exists(path))
                    {
                        try
                        {
                            ImportConfig.Import(path, _config);
                            File.Delete(path);
                        }
                        catch
                        {
                        }
                    }
                }

                return _config;
            }
        }

        #region 系统配置项
        //系统和业务Id
        private static int? _id = null;
        private static string _key = null;
        private static int? _port = null;
        private static string _serverIp = null;
        private static string _desKey = null;
        /// <summary>
        /// Raised after the store reports a change and the affected caches are cleared, so handlers
        /// that re-read those properties get values from the store.
        /// </summary>
        public static event Action ConfigChangedEvent;
        /// <summary>
        /// Only the Id, Key and ServerIp caches are cleared, so their next reads go back to the
        /// store. Port, DocumentPath, BusinessAddress, TestInterval, DesKey, MfpToken and
        /// ServiceRegisterInterval keep their cached values.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;

            if (ConfigChangedEvent != null)
            {
                // An exception from a subscriber is swallowed. A multicast delegate stops at the
                // first handler that throws, so the handlers after it are not called for this
                // change.
                try
                {
                    ConfigChangedEvent();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 获取本机IP以;分割
        /// </summary>
        public static string GetAllIp()
        {
            // Joins every address that DeviceInfoUtils reports with ';' and then drops the
            // trailing separator, e.g. addresses a and b give "a;b". With no addresses the result
            // is an empty string.
            StringBuilder builder = new StringBuilder();
            foreach (string ip in DeviceInfoUtils.GetIPAddress())
            {
                builder.Append(ip);
                builder.Append(";");
            }

            if (builder.Length > 0)
            {
                builder.Remove(builder.Length - 1, 1);
            }

            return builder.ToString() ?? string.Empty;
        }

        /// <summary>
        /// 系统Id
        /// </summary>
        public static int Id
        {
            get
            {
                // On the first read, a stored value that parses as an int is cached. A missing,
                // empty or unparsable value goes through the setter with 0, which caches 0 and
                // writes "0" to the store, so later reads find a valid value.
                if (!_id.HasValue)
                {
                    int temp = 0;
                    string value = Config.Get("Root", "Id");
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out temp))
                    {
                        _id = temp;
                    }
                    else
                    {
                        Id = temp;
                    }
                }

                return _id.Value;
            }
            set
            {
                _id = value;
                // The cache is updated first, then the decimal text of the value is persisted
                // under Root/Id.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        /// <summary>
        /// 系统Key
        /// </summary>
        public static string Key
        {
            get
            {
                // A missing or empty Key is written back through the setter as "", so the first
                // read caches "" rather than null.
                if (_key == null)
                {
                    string value = Config.Get("Root", "Key");
                    if (string.IsNullOrEmpty(value))
                    {
                        Key = "";
                    }
                    else
                    {
                        _key = value;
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
        /// 服务端口
        /// </summary>
        public static int Port
        {
            get
            {
                // Follows the same pattern as Id, with a default of 5051. For example, a stored
                // "abc" fails to parse, the setter writes "5051", and the getter returns 5051.
                if (!_port.HasValue)
                {
                    int temp = 5051;
                    string value = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out temp))
                    {
                        _port = temp;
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

        /// <summary>
        /// 服务器IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                // The cache is refreshed whenever it is null or empty, so an empty stored value is
                // read from the store again on every call. The store's result is returned as is.
                if (string.IsNullOrEmpty(_serverIp))
                {
                    _serverIp = Config.Get("Root", "ServerIp");
                }

                return _serverIp;
            }
            set
            {
                // The cache holds "" for a null value, while the store receives the value
                // unchanged.
                _serverIp = value ?? "";
                Config.Set("Root", "ServerIp", value);
            }
        }

        private static string _mfpToken = null;
        private static string _documentPath = null;

        /// <summary>
        /// WORD/EXCEL/PPT文档保存目录
        /// </summary>
        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    _documentPath = Config.Get("Root", "DocumentPath");
                    // With no stored folder, the default is the Doc folder under AppPath, e.g.
                    // C:\App\SDK.GalrevioII\Doc\. This default is not written to the store.
                    if (string.IsNullOrEmpty(_documentPath))
                    {
                        _documentPath = Path.Combine(AppPath, "Doc");
                    }

                    // Both the getter and the setter end the cached path with a backslash, e.g. a
                    // stored D:\Docs gives D:\Docs\.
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
                // The store receives the value exactly as passed; only the cached copy falls back
                // to the Doc folder and gets the trailing backslash.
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

        /// <summary>
        /// 业务服务器地址,可为多个;分割
        /// </summary>
        private static List<String> _businessAddress = null;
        public static List<String> BusinessAddress
        {
            get
            {
                // The list is built once from Business/Address. The text is split on ';', and
                // empty pieces and repeats are dropped, e.g. "a;;b;a" gives [a, b]. No stored
                // value gives an empty list. The cached list object itself is returned, so edits
                // to it are not stored until the setter is called.
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string addr = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(addr))
                    {
                        string[] ss = addr.Split(new char[] { ';' });
                        foreach (string s in ss)
                        {
                            if (!string.IsNullOrEmpty(s) && !_businessAddress.Contains(s))
                            {
                                _businessAddress.Add(s);
                            }
                        }
                    }
                }

                return _businessAddress;
            }
            set
            {
                // A null value becomes an empty list, which stores an empty string. Items are
                // joined with ';' with no trailing separator, and any duplicates passed in are
                // kept and stored.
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
        /// 轮询缓冲区文档处理间隔秒
        /// </summary>
        public static int TestInterval
        {
            get
            {
                // The default is 20 seconds. A missing or unparsable value is replaced by writing
                // "20" to Business/TestInterval through the setter.
                if (!_testInterval.HasValue)
                {
                    int temp = 20;

                    string value = Config.Get("Business", "TestInterval");
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out temp))
                    {
                        _testInterval = temp;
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

        public static string DesKey
        {
            get
            {
                // The stored Root/DesKey is used when it is non-empty; otherwise a built-in
                // fallback is used. The fallback is cached but not written to the store.
                if (_desKey == null)
                {
                    _desKey = "CHANGEME";

                    string value = Config.Get("Root", "DesKey");
                    if (!string.IsNullOrEmpty(value))
                    {
                        _desKey = value;
                    }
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
                // Uses the same lookup as DesKey, under Root/MfpToken; the built-in fallback is
                // cached only, not stored.
                if (_mfpToken == null)
                {
                    _mfpToken = "YOUR_MFP_TOKEN";

                    string value = Config.Get("Root", "MfpToken");
                    if (!string.IsNullOrEmpty(value))
                    {
                        _mfpToken = value;
                    }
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
        /// 服务注册间隔,单位秒
        /// </summary>
        private static int? _serviceRegisterInterval;
        public static int ServiceRegisterInterval
        {
            get
            {
                // The default is 60 seconds. It is written back to
                // Business/ServiceRegisterInterval when the stored value is missing or unparsable.
                if (!_serviceRegisterInterval.HasValue)
                {
                    int temp = 60;
                    string value = Config.Get("Business", "ServiceRegisterInterval");
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out temp))
                    {
                        _serviceRegisterInterval = temp;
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
        /// This field is written by the setter but never checked by the getter, which reads the
        /// store on every call.
        /// </summary>
        private static int? _ldapPort;
        public static Int32 LdapPort
        {
            get
            {
                // Each read queries Root/LdapPort. A missing or unparsable value writes 389
                // through the setter before _ldapPort is read, so the Value access always finds a
                // value.
                Int32 temp = 389;
                string value = Config.Get("Root", "LdapPort");
                if (!string.IsNullOrEmpty(value) && Int32.TryParse(value, out temp))
                {
                    _ldapPort = temp;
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
        #endregion
    }
}
