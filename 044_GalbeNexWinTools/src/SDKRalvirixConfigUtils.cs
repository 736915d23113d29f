/*
 * Exposes the settings of the Ralvirix SDK service as static properties over a SQLite store kept
 * in the App_Code subfolder of a service folder beside the running program. The private Config
 * accessor opens that store once per process, hooks its change event, and imports and then deletes
 * a legacy App_Code\Config.xml. Each property caches its value in a static field after the first
 * read. Several getters persist a default through their setter when the stored value is missing,
 * while others only cache a fallback or a list default. Store change notifications clear the Id,
 * Key, ServerIp, BusinessAddress and LogServerAddress caches and then raise ConfigChangedEvent.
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
    public static class SDKRalvirixConfigUtils
    {
        /// <summary>
        /// 当前业务类型,一台机器只能安装一种类型的服务
        /// </summary>
        public static ServiceType CurrentType { get { return ServiceType.SDK; } }

        /// <summary>
        /// 当前安装服务名
        /// </summary>
        public static string ServiceName { get { return "GalbeNex.SDK.Ralvirix"; } }

        /// <summary>
        /// 设置SDK类型
        /// </summary>
        public static PrinterBrand SdkBrand { get { return PrinterBrand.RALVIRIX; } }

        /// <summary>
        /// Cache for AppPath; it is filled on the first read and reused afterwards.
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
                    // example, base directory C:\App\Bin\ gives C:\App\SDK.Ralvirix\. The base
                    // directory must have a parent folder.
                    strPath = Path.Combine(dir.Parent.FullName, "SDK.Ralvirix");
                    // Ensures the cached path ends with the directory separator, e.g.
                    // ...\SDK.Ralvirix\.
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
        /// The one store instance for the process; it is null until the Config accessor first runs.
        /// </summary>
        private static SQLiteConfig _config = null;

        public static string ConfigFile
        {
            get
            {
                // The database lives in the App_Code subfolder of AppPath, e.g.
                // C:\App\SDK.Ralvirix\App_Code\Config.db.
                return Path.Combine(AppPath, "App_Code\\Config.db");
            }
        }

        private static SQLiteConfig Config
        {
            get
            {
                // The store is created and subscribed only once, so the change handler is attached
                // a single time and every later read returns the same instance.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);

                    //兼容导入
                    string path = Path.Combine(AppPath, "App_Code\\Config.xml");
                    // The legacy XML file is imported into the store and then deleted. Any failure
                    // is swallowed, and a file that could not be handled stays in place to be
                    // processed again when a later process opens the store.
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
        private static string _backupserverIp = null;
        private static string _fictitiousServerIp = null;
        private static string _desKey = null;
        /// <summary>
        /// Raised after a store change has cleared the affected caches, so handlers that re-read
        /// those properties get values from the store.
        /// </summary>
        public static event Action ConfigChangedEvent;
        /// <summary>
        /// Clears only the five caches named here, so their next reads go back to the store. Port,
        /// DocumentPath, FileBackupAddress, TestInterval, DesKey and the other cached values keep
        /// what they hold.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _businessAddress = null;
            _logServerAddress = null;

            if (ConfigChangedEvent != null)
            {
                // A subscriber exception is swallowed. The multicast call stops at the handler
                // that throws, so the handlers after it miss this notification.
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
            // Joins every address from DeviceInfoUtils with ';' and removes the final separator,
            // e.g. a and b give "a;b". With no addresses the result is empty.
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

        #region //根节点等配置
        /// <summary>
        /// 系统Id
        /// </summary>
        public static int Id
        {
            get
            {
                // A value that parses as an int is cached. A missing or unparsable one goes
                // through the setter with 0, so "0" is written to Root/Id and 0 is returned.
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
                // An empty or absent Key is stored back as "", so the first read caches "" instead
                // of null.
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
                // The default is 55003. For example, a stored "x" fails to parse, the setter
                // writes "55003", and that value is returned. A valid number is cached as stored.
                if (!_port.HasValue)
                {
                    int temp = 55003;
                    string value = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(value) && int.TryParse(value, out temp))
                    {
                        _port = temp;
                    }
                    else
                    {
                        Port = 55003;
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
                // The cache becomes "" when the store returns null, so the store is read only once
                // until a change notification clears the field.
                if (_serverIp == null)
                {
                    _serverIp = Config.Get("Root", "ServerIp") ?? string.Empty;
                }

                return _serverIp;
            }
            set
            {
                // Null is normalized to "" before both caching and storing, so the cache and the
                // store hold the same text.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        /// <summary>
        /// 备用服务器IP
        /// </summary>
        public static string BackupServerIp
        {
            get
            {
                // The value is re-read whenever the cache is null or empty, so an empty value is
                // fetched again on every call. The store key is BackServerIp, not the property
                // name.
                if (string.IsNullOrEmpty(_backupserverIp))
                {
                    _backupserverIp = Config.Get("Root", "BackServerIp");
                }

                return _backupserverIp;
            }
            set
            {
                // Null is cached as "", while the store receives the value as passed.
                _backupserverIp = value ?? "";
                Config.Set("Root", "BackServerIp", value);
            }
        }

        /// <summary>
        /// 虚拟服务器IP
        /// </summary>
        public static string FictitiousServerIp
        {
            get
            {
                // As with BackupServerIp, an empty cache triggers a fresh store read on every
                // call.
                if (string.IsNullOrEmpty(_fictitiousServerIp))
                {
                    _fictitiousServerIp = Config.Get("Root", "FictitiousServerIp");
                }

                return _fictitiousServerIp;
            }
            set
            {
                _fictitiousServerIp = value ?? "";
                Config.Set("Root", "FictitiousServerIp", value);
            }
        }

        public static string DesKey
        {
            get
            {
                // A missing or empty Root/DesKey falls back to a built-in value, which is cached
                // but not written to the store.
                if (_desKey == null)
                {
                    string value = Config.Get("Root", "DesKey");
                    if (string.IsNullOrEmpty(value))
                    {
                        value = "CHANGEME";
                    }

                    _desKey = value;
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
                    // Uses the same lookup as DesKey, under Root/MfpToken; the fallback is cached
                    // only.
                    string value = Config.Get("Root", "MfpToken");
                    if (string.IsNullOrEmpty(value))
                    {
                        value = "YOUR_MFP_TOKEN";
                    }

                    _mfpToken = value;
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
        /// WORD/EXCEL/PPT文档保存目录
        /// </summary>
        public static string DocumentPath
        {
            get
            {
                if (_documentPath == null)
                {
                    // With no stored folder, the Doc folder under AppPath is used without being
                    // stored. Either way the cached path gets a trailing backslash, e.g. D:\Docs
                    // becomes D:\Docs\.
                    _documentPath = Config.Get("Root", "DocumentPath");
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
                // The store gets the value as passed; only the cached copy is defaulted and given
                // the trailing backslash.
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

        private static string _logServerAddress = null;
        public static string LogServerAddress
        {
            get
            {
                // A missing or empty value is replaced by writing the fixed default through the
                // setter, so the default is both cached and stored.
                if (_logServerAddress == null)
                {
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


        /// <summary>
        /// 打印文件备份服务器地址
        /// </summary>
        private static List<String> _fileBackupAddress = null;
        public static List<String> FileBackupAddress
        {
            get
            {
                // The list is built once from Root/FileBackupAddress: the text is split on ';',
                // dropping empty pieces and repeats, e.g. "a;;b;a" gives [a, b]. Unlike
                // BusinessAddress there is no default, so an unset key gives an empty list. Change
                // notifications do not clear this field.
                if (_fileBackupAddress == null)
                {
                    _fileBackupAddress = new List<string>();
                    string addr = Config.Get("Root", "FileBackupAddress");
                    if (!string.IsNullOrEmpty(addr))
                    {
                        string[] ss = addr.Split(new char[] { ';' });
                        foreach (string s in ss)
                        {
                            if (!string.IsNullOrEmpty(s) && !_fileBackupAddress.Contains(s))
                            {
                                _fileBackupAddress.Add(s);
                            }
                        }
                    }
                }

                return _fileBackupAddress;
            }
            set
            {
                // Null becomes an empty list and an empty stored string. Items are joined with ';'
                // without a trailing separator.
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

                Config.Set("Root", "FileBackupAddress", builder.ToString());
            }
        }

        private static string _syncSessionKey;
        public static string SyncSessionKey
        {
            get
            {
                // Uses the stored Root/SyncSessionKey when it is non-empty, otherwise the built-in
                // key string. The fallback is cached but not stored.
                if (_syncSessionKey == null)
                {
                    _syncSessionKey = "sdk.api.mfp.user.sysnc.data";
                    string value = Config.Get("Root", "SyncSessionKey");
                    if (!string.IsNullOrEmpty(value))
                    {
                        _syncSessionKey = value;
                    }
                }
                return _syncSessionKey;
            }
            set
            {
                _syncSessionKey = value;
                Config.Set("Root", "SyncSessionKey", _syncSessionKey);
            }
        }
        #endregion

        /// <summary>
        /// 业务服务器地址,可为多个;分割
        /// </summary>
        private static List<String> _businessAddress = null;
        public static List<String> BusinessAddress
        {
            get
            {
                // Business/Address is parsed the same way as FileBackupAddress. When nothing
                // usable is stored, a single local default is added to the cached list only; the
                // getter does not write it to the store.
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

                    //如果没有,默认本地.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }

                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list, stored as an empty string. A later rebuild of the
                // list, after a change notification clears it, adds the local default again.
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
                // The default is 20 seconds. It is written to Business/TestInterval when the
                // stored text is missing or does not parse.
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

        /// <summary>
        /// 服务注册间隔,单位秒
        /// </summary>
        private static int? _serviceRegisterInterval;
        public static int ServiceRegisterInterval
        {
            get
            {
                // The default is 60 seconds, persisted through the setter when the value is
                // missing or unparsable. A valid number is cached as stored.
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
                Config.Set("Business", "ServiceRegisterInterval",
                    _serviceRegisterInterval.Value.ToString());
            }
        }
        #endregion
    }
}
