/*
 * Static settings store for one device-SDK service whose folder sits beside the running tool's own
 * folder, with typed values kept in a SQLite config file under that service's Service folder. The
 * private Config property opens the database on first use, imports and deletes a leftover
 * Config.xml once, and subscribes to its change notification. Each setting caches its value in a
 * private field; several getters write a default back through their own setter when the stored
 * text is missing or not a number. A change notification clears only the cached Id, Key and
 * ServerIp, then raises ConfigChangedEvent and ignores any exception its handlers throw.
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
    public static class SDKFujiXeroxConfigUtils
    {
        /// <summary>
        /// Folder names appended to RootAppPath to build AppPath and WebServicePath; both get a
        /// trailing backslash added by string.Format.
        /// </summary>
        private static string servicePath = "Service";
        private static string webServicePath = "WebService";
        public static string AppName
        {
            get
            {
                return Path.Combine(AppPath, "GalbeNex.SDK.FX.Services.exe");
            }
        }

        public static string WebServicePath
        {
            get
            {
                // Path.Combine with one argument returns it unchanged, so the result is
                // RootAppPath plus "WebService\"; with RootAppPath C:\X\SDK.FujiXerox\ this gives
                // C:\X\SDK.FujiXerox\WebService\.
                return Path.Combine(string.Format(@"{0}{1}\", RootAppPath, webServicePath));
            }
        }

        /// <summary>
        /// Cache for RootAppPath, filled on the first get and never reset while the process runs.
        /// </summary>
        private static string _appPath = null;
        public static ServiceType CurrentType { get { return ServiceType.SDK_FX; } }

        public static string ServiceName { get { return "GalbeNex.SDK.FujiXerox"; } }

        public static PrinterBrand SdkBrand { get { return PrinterBrand.FX_Xerox; } }

        private static string RootAppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string _basePath = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo dir = new DirectoryInfo(_basePath);

                    // The parent of the base directory is taken, so with a base of C:\X\Tools\ the
                    // SDK root becomes C:\X\SDK.FujiXerox.
                    string path = Path.Combine(dir.Parent.FullName, "SDK.FujiXerox");
                    // The trailing backslash is needed because AppPath and WebServicePath append
                    // folder names by plain string formatting rather than Path.Combine.
                    if (!path.EndsWith("\\"))
                    {
                        path += "\\";
                    }
                    _appPath = path;
                }

                return _appPath;
            }
        }

        public static string AppPath
        {
            get
            {
                // With RootAppPath C:\X\SDK.FujiXerox\ this yields C:\X\SDK.FujiXerox\Service\,
                // which ConfigFile, AppName and the default DocumentPath build on.
                return string.Format(@"{0}{1}\", RootAppPath, servicePath);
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
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Created once per process; every later get returns this same instance, so the
                    // event subscription below is made only once.
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;

                    string xmlFile = Path.Combine(AppPath, "Config.xml");
                    // The XML file is imported into the database and then deleted, so its values
                    // are taken over once; if the import or the delete throws, the error is
                    // ignored and the file stays for the next process start.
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
        /// Only these three caches are reset; Port, DesKey, MfpToken, DocumentPath, BusinessAddress
        /// and the intervals keep their cached values until their setters run or the process
        /// restarts.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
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

        public static string GetAllIp()
        {
            StringBuilder sb = new StringBuilder();
            List<string> garvaren = DeviceInfoUtils.GetIPAddress();
            foreach (string ip in garvaren)
            {
                sb.Append(ip);
                sb.Append(";");
            }

            // Removes the separator added after the last address.
            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            return sb.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Null means not yet loaded; the change handler sets it back to null to force a reread.
        /// </summary>
        private static int? _id = null;
        /// <summary>
        /// 设备Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    int tmpId = 0;
                    // When the stored text is missing or not a number, tmpId is 0 (TryParse sets
                    // it to 0 on failure), and the setter both caches 0 and writes "0" back.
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
                // A missing or empty stored key is replaced by an empty string through the setter,
                // which also persists it; since the cache is then non-null, later gets do not
                // query the config again.
                if (_key == null)
                {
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
                    // The fallback assigns the literal 5107 rather than tmpPort, because a failed
                    // TryParse has already overwritten tmpPort with 0.
                    int tmpPort = 5107;
                    string port = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(port) && int.TryParse(port, out tmpPort))
                    {
                        _port = tmpPort;
                    }
                    else
                    {
                        Port = 5107;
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

        private static string _serverIp = null;
        /// <summary>
        /// 控制中心ip地址
        /// </summary>
        public static string ServerIp
        {
            get
            {
                // Tested with IsNullOrEmpty, so while nothing is stored the getter queries the
                // config again on every call and may return null.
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

        private static string _desKey = null;
        public static string DesKey
        {
            get
            {
                // The fixed default is cached but, unlike Id or Port, not written back, so the
                // stored value stays empty.
                if (_desKey == null)
                {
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
                    // Same as DesKey: the fixed default is cached only and never persisted by the
                    // getter.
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
                // An empty stored path falls back to AppPath plus Doc, and a backslash is
                // appended, for example C:\X\SDK.FujiXerox\Service\Doc\.
                if (_documentPath == null)
                {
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

        private static List<string> _businessAddress = null;
        /// <summary>
        /// 业务逻辑ip列表
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                // The stored text is split on semicolons, dropping empty pieces and repeats, so
                // "a;;b;a" becomes [a, b]; the cached list itself is returned, so changes made by
                // a caller alter the cache but reach the config only through the setter.
                if (_businessAddress == null)
                {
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
                }
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list stored as an empty string; the list is joined without
                // removing duplicates, so repeats stay in the cache and the stored text until a
                // fresh load drops them.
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

        private static int? _ldapPort = null;
        /// <summary>
        /// LDAP端口
        /// </summary>
        public static int LdapPort
        {
            get
            {
                // No cache check here: every get reads the config again and overwrites _ldapPort,
                // writing 389 back whenever the stored text is missing or not a number.
                int tmpLdapPort = 389;
                string text = Config.Get("Root", "LdapPort", null);
                if (!string.IsNullOrEmpty(text) && int.TryParse(text, out tmpLdapPort))
                {
                    _ldapPort = tmpLdapPort;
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
