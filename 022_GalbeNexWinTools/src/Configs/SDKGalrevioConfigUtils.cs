/*
 * Gives the settings tool static access to the Galrevio SDK service's configuration, stored by
 * section and name in a SQLite store that sits beside the service executable. Every setting goes
 * through the lazy Config accessor, so the first read or write opens the store and imports any
 * legacy Config.xml before values are touched. A getter that finds a value missing or unparsable
 * either caches a built-in default, often writing it back through its own setter, or caches null.
 * When the store reports a change, a few cached values are dropped and ConfigChangedEvent
 * listeners are notified. A separate XML file supplies named business URLs, and DeleteLogs prunes
 * old files from the running process's log folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using CSR.Common;

namespace GalbeNex.WinTools.Configs
{
    /// <summary>
    /// Static settings for the Galrevio SDK service. Each value is loaded lazily from Config.db in
    /// the service directory, cached in a static field, and written straight back to the store by
    /// its setter.
    /// </summary>
    public static class SDKGalrevioConfigUtils
    {
        #region 枚举
        /// <summary>
        /// These identities are fixed values and never read or write the store.
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.GalrevioSDK; }
        }
        //服务名称
        public static string ServiceName
        {
            get { return "GalbeNex.SDK.Galrevio"; }
        }
        //品牌
        public static PrinterBrand SdkBrand
        {
            get { return PrinterBrand.GalrevioSDK; }
        }
        #endregion

        #region 路径
        /// <summary>
        /// The path is computed on the first call and reused, so every path built below rests on
        /// the same directory.
        /// </summary>
        private static string _appPath = null;
        //服务所在目录
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;

                    DirectoryInfo parent = new DirectoryInfo(path);
                    // The service directory is a sibling of this tool's base directory. For
                    // example, "C:\App\WinTools\" gives "C:\App\SDK.Galrevio\".
                    _appPath = Path.Combine(parent.Parent.FullName, "SDK.Galrevio");

                    // Path.Combine returns the folder without a trailing separator, so one is
                    // appended and the returned value always ends with it.
                    if (!_appPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        _appPath += Path.DirectorySeparatorChar;
                    }
                }
                return _appPath;
            }
        }

        //获取软件名称
        public static string AppName
        {
            get
            {
                // This only builds the path; nothing here checks that the executable exists.
                return Path.Combine(AppPath, "GalbeNex.SDK.Galrevio.Service.exe");
            }
        }

        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }
        #endregion

        /// <summary>
        /// This is the single store shared by every setting in the class, created on first access
        /// and kept for the rest of the process.
        /// </summary>
        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    // The handler is attached before the legacy import runs, so it is already in
                    // place while the import writes into the store.
                    _config.ChangedEvent += _config_ChangedEvent;

                    string configFilexml = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(configFilexml))
                    {
                        // An exception from the import or the delete is swallowed; the XML file
                        // then remains and is imported again when a later process first opens the
                        // store.
                        try
                        {
                            ImportConfig.Import(configFilexml, _config);
                            // The XML file is deleted only after a successful import, which makes
                            // the import a one-time step.
                            File.Delete(configFilexml);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// 配置改变时引发
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears only the cached Id, Key and log server address, so only those three are read
        /// again from the store on their next access; every other cached value keeps what it held.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig arg)
        {
            _id = null;
            _key = null;
            _logServerAddress = null;

            // Exceptions thrown by subscribers are swallowed so they cannot propagate back into
            // the store's change notification.
            if (ConfigChangedEvent != null)
            {
                try { ConfigChangedEvent(); }
                catch { }
            }
        }


        #region 业务服务器地址


        private static XmlConfig _businessConfig;
        /// <summary>
        /// 业务服务地址配置
        /// </summary>
        private static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    // This XML file is separate from Config.db, and this class only reads from it.
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }
        /// <summary>
        /// 获取业务Url地址
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetBusinessUrl(string name)
        {
            return BusinessConfig.Get("Url", name, null);
        }
        #endregion


        #region "macname ip"
        public static string MachineName
        {
            get
            {
                return System.Environment.MachineName;
            }
        }
        /// <summary>
        /// Joins the addresses with ';' and no trailing separator; for two addresses a and b the
        /// result is "a;b", and with none it is an empty string.
        /// </summary>
        public static string GetAllIp()
        {
            StringBuilder str = new StringBuilder();
            foreach (string item in DeviceInfoUtils.GetIPAddress())
            {
                str.Append(item);
                str.Append(";");
            }
            if (str.Length > 0)
            {
                // Drops the separator added after the last item.
                str.Remove(str.Length - 1, 1);
            }
            return str == null ? string.Empty : str.ToString();
        }

        #endregion
        #region 服务ID

        private static int? _id = null;
        /// <summary>
        /// 服务器唯一标示符
        /// 打印机唯一标识符
        /// </summary>
        public static int Id
        {
            get
            {
                // The store is read only while nothing is cached, which is on first access or
                // after the change handler resets _id.
                if (_id == null)
                {
                    int currentId = 0;
                    string id = Config.Get("Root", "Id", null);
                    // On a missing, empty or non-numeric value, currentId stays 0 (TryParse writes
                    // 0 when it fails), and the setter then persists 0, so the store holds an
                    // explicit Id from then on.
                    if (!string.IsNullOrEmpty(id) && int.TryParse(id, out currentId))
                    {
                        _id = currentId;
                    }
                    else
                    {
                        Id = currentId;
                    }
                }
                // Both branches leave _id set, so the Value access here cannot find it empty.
                return _id.Value;
            }
            set
            {
                _id = value;
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        #endregion

        #region 秘钥Key


        private static string _key;
        /// <summary>
        /// 打印机的Key
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    // A missing or empty key is written back as "" through the setter, and that
                    // non-null "" stays cached until the change handler clears it.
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
        #endregion

        #region 端口号
        private static int? _port = null;
        /// <summary>
        /// SDK端口号
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    // A failed TryParse overwrites port with 0, which is why the fallback branch
                    // passes the literal 5050 to the setter; for example, a stored "abc" becomes
                    // 5050 in both the cache and the store.
                    int port = 5050;
                    string id = Config.Get("Root", "Port", null);
                    if (!string.IsNullOrEmpty(id) && int.TryParse(id, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        Port = 5050;
                    }
                }
                return _port.Value;
            }
            set
            {
                // No range check happens here; the settings form checks the range before
                // assigning.
                _port = value;
                Config.Set("Root", "Port", _port.Value.ToString());
            }
        }

        #endregion

        #region 监控软件ip
        private static string _serverIp = null;
        /// <summary>
        /// 监控软件绑定的IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value becomes an empty string that is cached but not written back;
                    // the setter likewise turns null into an empty string.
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
        #endregion

        #region 秘钥
        private static string _desKey;
        /// <summary>
        /// DES解密秘钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    // The fallback key is cached but never stored, so each new process applies it
                    // again until a value is set.
                    string str = Config.Get("Root", "DesKey", null);
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "changeme";//默认秘钥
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
        #endregion

        #region 日志服务地址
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
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        // The setter stores the default and also replaces the null just cached, so
                        // the getter returns the default.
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

        #region  打印机服务端地址
        private static List<string> _printerServerAddress;
        /// <summary>
        /// 打印服务端地址
        /// </summary>
        public static List<string> PrinterServerAddress
        {
            get
            {
                if (_printerServerAddress == null)
                {
                    // Parsing splits on ';', skips empty segments and repeats, and keeps
                    // first-seen order; for example "a;b;a;;" gives [a, b].
                    _printerServerAddress = new List<string>();
                    string strUrls = Config.Get("Root", "PrinterServerAddress", null);
                    if (!string.IsNullOrEmpty(strUrls))
                    {
                        string[] urls = strUrls.Split(';');
                        foreach (var item in urls)
                        {
                            if (!string.IsNullOrEmpty(item) && !_printerServerAddress.Contains(item))
                            {
                                _printerServerAddress.Add(item);
                            }
                        }
                    }
                    if (_printerServerAddress.Count == 0)
                    {
                        // When nothing usable is stored, the single default entry on port 5003 is
                        // cached but not written back.
                        _printerServerAddress.Add("127.0.0.1:5003");
                    }
                }
                // The cached list itself is returned; editing it in place changes what later reads
                // see, but only the setter writes to the store.
                return _printerServerAddress;
            }
            set
            {
                // Null becomes an empty list, stored as "". Because the change handler never
                // clears this cache, the getter's port 5003 default applies to that "" only in a
                // later process.
                _printerServerAddress = value ?? new List<string>();
                StringBuilder str = new StringBuilder();
                _printerServerAddress.ForEach(item =>
                    {
                        str.Append(item);
                        str.Append(";");
                    });
                if (str.Length > 0)
                {
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Root", "PrinterServerAddress", str.ToString());
            }
        }
        #endregion

        #region 文件备份服务端地址
        private static List<string> _fileBackupAddress;
        /// <summary>
        /// 文件备份端地址
        /// </summary>
        public static List<string> FileBackupAddress
        {
            get
            {
                if (_fileBackupAddress == null)
                {
                    _fileBackupAddress = new List<string>();

                    string strUrls = Config.Get("Root", "FileBackupAddress", null);
                    if (!string.IsNullOrEmpty(strUrls))
                    {
                        string[] urls = strUrls.Split(';');
                        foreach (var item in urls)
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
                // Unlike the other address lists, this one has no default and can stay empty after
                // loading.
                _fileBackupAddress = value ?? new List<string>();
                StringBuilder str = new StringBuilder();
                _fileBackupAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                {
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Root", "FileBackupAddress", str.ToString());
            }
        }
        #endregion

        #region 请求日志发送
        private static bool? _isRequstLog = null;
        /// <summary>
        /// 打印机日志发送
        /// </summary>
        public static bool IsRequstLog
        {
            get
            {
                // Both branches cache the same variable: a stored "true" or "False" parses without
                // regard to case, while a missing or unparsable value leaves false, which is
                // cached but not written back.
                if (_isRequstLog == null)
                {
                    bool isAbsolute = false;
                    string isRequstLog = Config.Get("Root", "IsRequstLog", null);
                    if (!string.IsNullOrEmpty(isRequstLog) && bool.TryParse(isRequstLog, out isAbsolute))
                    {
                        _isRequstLog = isAbsolute;
                    }
                    else
                    {
                        _isRequstLog = isAbsolute;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                // The value is stored as bool.ToString(), which gives "True" or "False".
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }
        #endregion

        private static string _sdkBackFilePath;
        /// <summary>
        /// 奔图
        /// </summary>
        public static string SdkBackFilePath
        {
            get
            {
                if (_sdkBackFilePath == null)
                {
                    // This and the FTP and QualetiaYw values below are null when absent, and their
                    // setters store whatever they are given.
                    _sdkBackFilePath =Config.Get("Root", "SdkBackFilePath", null);
                }
                return _sdkBackFilePath;
            }
            set
            {
                _sdkBackFilePath = value;
                Config.Set("Root", "SdkBackFilePath", _sdkBackFilePath);
            }
        }

        private static string _QualetiaYwAddress;
        /// <summary>
        /// 业务端地址
        /// </summary>
        public static string QualetiaYwAddress
        {
            get
            {
                if (_QualetiaYwAddress == null)
                {
                    _QualetiaYwAddress = Config.Get("Root", "QualetiaYwAddress", null);
                }
                return _QualetiaYwAddress;
            }
            set
            {
                _QualetiaYwAddress = value;
                Config.Set("Root", "QualetiaYwAddress", _QualetiaYwAddress);
            }
        }


        private static string _ftpUrl;
        /// <summary>
        /// ftp地址
        /// </summary>
        public static string FtpUrl
        {
            get
            {
                if (_ftpUrl == null)
                {
                    _ftpUrl = Config.Get("Root", "FtpUrl", null);
                }
                return _ftpUrl;
            }
            set
            {
                _ftpUrl = value;
                Config.Set("Root", "FtpUrl", _ftpUrl);
            }
        }

        private static string _ftpPort;
        /// <summary>
        /// ftp端口
        /// </summary>
        public static string FtpPort
        {
            get
            {
                if (_ftpPort == null)
                {
                    _ftpPort = Config.Get("Root", "FtpPort", null);
                }
                return _ftpPort;
            }
            set
            {
                _ftpPort = value;
                Config.Set("Root", "FtpPort", _ftpPort);
            }
        }

        private static string _ftpUserName;
        /// <summary>
        /// ftp用户名
        /// </summary>
        public static string FtpUserName
        {
            get
            {
                if (_ftpUserName == null)
                {
                    _ftpUserName = Config.Get("Root", "FtpUserName", null);
                }
                return _ftpUserName;
            }
            set
            {
                _ftpUserName = value;
                Config.Set("Root", "FtpUserName", _ftpUserName);
            }
        }

        private static string _ftpPwd;
        /// <summary>
        /// ftp密码
        /// </summary>
        public static string FtpPwd
        {
            get
            {
                if (_ftpPwd == null)
                {
                    _ftpPwd = Config.Get("Root", "FtpPwd", null);
                }
                return _ftpPwd;
            }
            set
            {
                _ftpPwd = value;
                Config.Set("Root", "FtpPwd", _ftpPwd);
            }
        }

        #region 业务服务端地址
        private static List<string> _businessAddress;
        /// <summary>
        /// 业务服务地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    // Read from the Business section rather than Root, with the same split,
                    // skip-empty and de-duplicate rules as the printer server list.
                    string strUrls = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(strUrls))
                    {
                        string[] urls = strUrls.Split(';');
                        foreach (var item in urls)
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    if (_businessAddress.Count == 0)
                    {
                        // The fallback entry on port 5000 is cached only and is not persisted.
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                return _businessAddress;
            }
            set
            {
                _businessAddress = value ?? new List<string>();
                StringBuilder str = new StringBuilder();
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

        #endregion

        #region 测试间隔时间
        private static int? _testInterval = null;
        /// <summary>
        /// 业务引擎链接测试间隔时间
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    // A missing or non-numeric value is replaced by 20, which is also written to
                    // the store.
                    int testInterval = 20;
                    string id = Config.Get("Business", "TestInterval", null);
                    if (!string.IsNullOrEmpty(id) && int.TryParse(id, out testInterval))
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


        #endregion

        #region 服务注册时间
        private static int? _serviceRegisterInterval = null;
        /// <summary>
        /// 服务注册时间间隔(秒)
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    // A missing or non-numeric value is replaced by 60 seconds, which is also
                    // persisted.
                    int serviceRegisterInterval = 60;
                    string id = Config.Get("Business", "ServiceRegisterInterval", null);
                    if (!string.IsNullOrEmpty(id) && int.TryParse(id, out serviceRegisterInterval))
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
        #endregion

        #region 日志保留天数
        private static int? _logDay = null;
        public static int LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    int logDay = 3;
                    // A null store value fails TryParse, so no empty check is needed; stored "0",
                    // "-2" or missing values all lead to 3 being written back.
                    if (int.TryParse(Config.Get("Root", "LogDay", null), out logDay) && logDay > 0)
                    {
                        _logDay = logDay;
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
                // The setter accepts zero or negative values; the positive check applies only when
                // the value is read back from the store.
                Config.Set("Root", "LogDay", _logDay.Value.ToString());
            }
        }

        /// <summary>
        /// 删除指定时间以前的日志
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                int logDay = LogDay;
                // If LogDay is zero or negative, the cutoff is one hour ago. Otherwise it is
                // midnight logDay days back; for example, with LogDay 3, any run on day D deletes
                // files created at or before midnight of D minus 3.
                DateTime old = DateTime.Now.AddHours(-1);
                if (logDay > 0)
                {
                    old = DateTime.Now.Date.AddDays(-logDay);
                }

                // The folder is under the running process's base directory, not under AppPath.
                DirectoryInfo di = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (di.Exists)
                {
                    foreach (var file in di.GetFiles())
                    {
                        if (file.CreationTime <= old)
                        {
                            // A file that cannot be deleted is skipped, and the loop goes on with
                            // the rest; any other failure ends the method without an error.
                            try
                            {
                                file.Delete();
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion



    }


}
