/*
 * Holds the file-backup service's settings as lazily cached static properties, backed by a SQLite
 * store in Config.db beside the executable and by a read-only BusinessConfig.xml for business
 * URLs. Each property reads its value once through the private Config accessor and caches it in a
 * static field. Setters write through to the store, and many getters persist their fallback
 * default on first read, so the store fills itself in. The first Config access also imports and
 * removes a legacy Config.xml. Store changes clear some caches and raise ConfigChangedEvent, and
 * path helpers build temp, index, save and transfer locations under the configured directories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using GalbeNex.Config;
using GalbeNex.Business.Enums;
using CSR.Common;

namespace GalbeNex.FileBackup.Common
{
    /// <summary>
    /// All members are static and share one store instance; most cached fields are filled on first
    /// read and kept until a setter replaces them or the change handler resets them.
    /// </summary>
    public static class ConfigUtils
    {


        #region 文件传输参数
        /// <summary>
        /// 文件分块大小
        /// </summary>
        public const int FILE_DATA_SIZE = 1024 * 7;
        /// <summary>
        /// 文件临时块后缀
        /// </summary>
        public const string FILE_TEMP_SUFFIX = ".temp";
        /// <summary>
        /// 文件索引后缀
        /// </summary>
        public const string FILE_INDEX_SUFFIX = ".index";
        /// <summary>
        /// 文件保存后缀
        /// </summary>
        public const string FILE_SAVE_SUFFIX = ".save";
        #endregion

        #region 目录路径
        /// <summary>
        /// Filled by AppPath and always ends with a directory separator once set.
        /// </summary>
        private static string _appPath = null;
        #endregion

        #region 配置文件管理
        /// <summary>
        /// Created on first use of the Config accessor, which also attaches _config_ChangedEvent to
        /// it.
        /// </summary>
        private static SQLiteConfig _config = null;
        /// <summary>
        /// Filled by DesKey and not cleared by the change handler, so a store change does not alter
        /// the key EncryptUtils uses until DesKey is assigned.
        /// </summary>
        private static string _desKey;

        /// <summary>
        /// 配置改变事件
        /// </summary>
        public static event Action ConfigChangedEvent;
        /// <summary>
        /// 配置文件改变事件响应
        /// </summary>
        /// <param name="xmlConfig"></param>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            // Only the Id, Key and log-server caches are dropped here, so their next read goes
            // back to the store; every other cached setting keeps its in-memory value.
            _id = null;
            _key = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                // Listener exceptions are swallowed so they do not propagate back into the store's
                // change notification.
                try 
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }
        #endregion

        #region  服务器业务配置文件操作

        /// <summary>
        /// 业务配置文件
        /// </summary>
        static XmlConfig _businessConfig = null;

        /// <summary>
        /// 获取业务服务器地址
        /// </summary>
        /// <returns></returns>
        public static string GetBusinessUrl(string name)
        {
            // Passes the fixed "Url" group and the caller's name to the business XML file, which
            // is only read through BusinessConfig and never written here.
            return BusinessConfig.Get("Url", name);
        }

        #endregion
    
        #region 用户设备信息

        static string _serialNumber = null;
        /// <summary>
        /// 设备工个性化特征码
        /// </summary>
        public static string SerialNumber
        {
            get
            {
                // An empty result is not treated as cached, so GetSerialNumber is called again on
                // the next read.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    //成默认打印设备信息
                    GalbeNex.Licence.LicenceUtils.SerialNumberCall = (s) =>
                    {
                        CSR.Logs.LogUtils.Debug("【机器硬件信息】" + s, true);
                    };
                    _serialNumber = GalbeNex.Licence.LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        /// <summary>
        /// 当前终端机器名
        /// </summary>
        public static string MachineName
        {
            get
            {
                // Read from the environment on each access; not cached or stored.
                return Environment.MachineName;
            }
        }

        /// <summary>
        /// 获取所有 IPV4 地址
        /// </summary>
        /// <returns></returns>
        public static string GetAllIp()
        {
            var sb = new StringBuilder();
            foreach (var ip in DeviceInfoUtils.GetIPAddress())
            {
                sb.Append(ip);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                // Drops the separator appended after the last address.
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString() ?? string.Empty;
        }
        #endregion

        #region 服务器工作组
        /// <summary>
        /// Null means not yet read; the change handler also resets it to null.
        /// </summary>
        static int? _id = null;

        /// <summary>
        /// 服务器工作组ID
        /// </summary>
        public static int Id
        {
            get
            {
                if (!_id.HasValue)
                {
                    int value = 0;
                    string data = Config.Get("Root", "Id");
                    // int.TryParse writes 0 into value when it fails, so a missing or non-numeric
                    // Id ends up as 0.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _id = value;
                    }
                    else
                    {
                        // Going through the setter stores 0 in both the cache and Config.db, so
                        // later reads find a value.
                        Id = value;
                    }
                }
                return _id.Value;
            }
            set
            {
                _id = value;
                // The setter writes through at once, so every assignment, including the getter's
                // fallback, updates the store.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        static string _key = null;

        /// <summary>
        /// 服务器工作组Key
        /// </summary>
        public static string Key
        {
            get
            {
                // An empty string counts as cached, so after the fallback below the store is not
                // queried again.
                if (_key == null)
                {
                    string data = Config.Get("Root", "Key");
                    if (string.IsNullOrEmpty(data))
                    {
                        // A missing key is persisted as an empty string through the setter.
                        Key = "";
                    }
                    else
                    {
                        _key = data;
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

        /// <summary>
        /// 工作组内部传输端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    // TryParse overwrites this 5004 with 0 on failure, which is why the fallback
                    // branch assigns 5004 explicitly.
                    int value = 5004;
                    string data = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _port = value;
                    }
                    else
                    {
                        // Persists the default, so an absent or non-numeric Port entry becomes
                        // 5004 in the store.
                        Port = 5004;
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
        /// 工作组服务器Ip
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing entry becomes an empty string in the cache only; nothing is
                    // written back.
                    _serverIp = Config.Get("Root", "ServerIp") ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                // Null is stored as an empty string, which keeps the getter's result non-null.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        /// <summary>
        /// 数据加密密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string key = Config.Get("Root", "DesKey");
                    // With no stored key, a built-in fallback string is cached without being
                    // written to the store.
                    if (string.IsNullOrEmpty(key))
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
        #endregion

        #region 共享文件相关
        static string _filePath = null;
        /// <summary>
        /// 共享文件绝对路径
        /// </summary>
        public static string FilePath
        {
            get
            {
                if (_filePath == null)
                {
                    string filePath = Config.Get("Root", "Files");
                    if (string.IsNullOrEmpty(filePath))
                    {
                        // With no configured directory, shared files live in a Files folder under
                        // AppPath.
                        filePath = Path.Combine(AppPath, "Files");
                    }
                    // The trailing separator lets callers append names directly; on Windows
                    // D:\Data becomes D:\Data\.
                    if (!filePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        filePath += Path.DirectorySeparatorChar;
                    }
                    _filePath = filePath;
                }
                return _filePath;
            }
            set
            {
                _filePath = value;
                // value must be non-null because EndsWith is called on it; the normalised path,
                // separator included, is what gets stored.
                if (!_filePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    _filePath += Path.DirectorySeparatorChar;
                }
                Config.Set("Root", "Files", _filePath);
            }
        }

        #region 文件临时目录
        /// <summary>
        /// 获取临时文件在临时目录中的路径
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetTempFilePath(string filePath)
        {
            //只保留文件名
            filePath = Path.GetFileName(filePath);
            // Only the file name survives, so "a/b/x.dat" maps to FilePath + temp/x.dat.temp, and
            // two sources with the same name in different folders share one temp path; the temp
            // folder is not created here.
            return Path.Combine(FilePath, "temp", filePath + FILE_TEMP_SUFFIX);
        }

        /// <summary>
        /// 获取索引文件在临时目录中的路径
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetIndexFilePath(string filePath)
        {
            //只保留文件名
            filePath = Path.GetFileName(filePath);
            // Uses the same name stripping as GetTempFilePath, so a source's temp and index files
            // sit side by side as x.dat.temp and x.dat.index.
            return Path.Combine(FilePath, "temp", filePath + FILE_INDEX_SUFFIX);
        }

        /// <summary>
        /// 获取文件保存时临时文件路径
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetSaveFilePath(string filePath)
        {
            // Unlike the temp helpers, the directory part of filePath is kept: "sub/x.dat" becomes
            // FilePath + sub/x.dat.save, and a rooted filePath makes Path.Combine ignore FilePath.
            return Path.Combine(FilePath, filePath + FILE_SAVE_SUFFIX);
        }

        #endregion
        static String _logServerAddress = null;
        /// <summary>
        /// 日志服务器地址
        /// </summary>
        public static String LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress");
                    // A missing address is replaced by a local default and persisted through the
                    // setter.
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
        #region PDF共享文件路径
        static string _pdfFilePath = null;
        /// <summary>
        /// PDF共享文件绝对路径
        /// </summary>
        public static string PdfFilePath
        {
            get
            {
                if (_pdfFilePath == null)
                {
                    // A null result leaves the cache null, so the store is read again on each
                    // access until a value exists.
                    _pdfFilePath = Config.Get("Root", "PdfFilePath");
                }
                return _pdfFilePath;
            }
            set
            {
                _pdfFilePath = value;
                Config.Set("Root", "PdfFilePath", _pdfFilePath);
            }
        }
        #endregion

        #region TXT共享文件路径
        static string _txtFilePath = String.Empty;
        /// <summary>
        /// TXT共享文件绝对路径
        /// </summary>
        public static string TxtFilePath
        {
            get
            {
                // Checks for empty rather than null, so an empty or missing entry is re-read from
                // the store on every access.
                if (String.IsNullOrEmpty(_txtFilePath))
                {
                    _txtFilePath = Config.Get("Root", "TxtFilePath");
                }
                return _txtFilePath;
            }
            set
            {
                _txtFilePath = value;
                Config.Set("Root", "TxtFilePath", _txtFilePath);
            }
        }
        #endregion

        #endregion

        #region 请求日志
        static bool? _isRequstLog;
        /// <summary>
        /// 是否记录请求日志
        /// </summary>
        public static bool IsRequstLog
        {
            get
            {
                if (!_isRequstLog.HasValue)
                {
                    bool value = false;
                    string data = Config.Get("Root", "IsRequstLog");
                    // Both branches cache value, which holds the parsed flag or false, since
                    // TryParse leaves false on failure; this default is not written to the store.
                    if (!string.IsNullOrEmpty(data) && bool.TryParse(data, out value))
                    {
                        _isRequstLog = value;
                    }
                    else
                    {
                        _isRequstLog = value;
                    }
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }
        #endregion

        #region Api端口

        static int? _webApiPort = null;

        /// <summary>
        /// Api端口
        /// </summary>
        public static int WebApiPort
        {
            get
            {
                if (!_webApiPort.HasValue)
                {
                    int value = 5556;
                    string data = Config.Get("Root", "WebApiPort");
                    // A missing or non-integer entry is replaced by 5556 and persisted.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _webApiPort = value;
                    }
                    else
                    {
                        WebApiPort = 5556;
                    }
                }
                return _webApiPort.Value;
            }
            set
            {
                _webApiPort = value;
                Config.Set("Root", "WebApiPort", _webApiPort.Value.ToString());
            }
        }

        #endregion

        #region 传输文件路径

        /// <summary>
        /// 传输文件路径
        /// </summary>
        static string _transferFilesPath = null;


        /// <summary>
        /// 传输文件路径
        /// </summary>
        public static string TransferFilesPath
        {
            get
            {
                if (_transferFilesPath == null)
                {
                    // This local shadows the static _filePath field; only _transferFilesPath is
                    // assigned here.
                    string _filePath = Config.Get("Root", "TransferFilesPath");
                    if (string.IsNullOrEmpty(_filePath))
                    {
                        // Defaults to a TransFile folder under AppPath, with a separator appended
                        // as in FilePath.
                        _filePath = Path.Combine(AppPath, "TransFile");
                    }
                    if (!_filePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        _filePath += Path.DirectorySeparatorChar;
                    }
                    _transferFilesPath = _filePath;
                }
                return _transferFilesPath;
            }
            set
            {
                _transferFilesPath = value;
                // value must be non-null because EndsWith is called on it.
                if (!_transferFilesPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    _transferFilesPath += Path.DirectorySeparatorChar;
                }
                Config.Set("Root", "TransferFilesPath", _transferFilesPath);
            }
        }
        #endregion

        #region 业务地址
        /// <summary>
        /// 业务地址
        /// </summary>
        static List<string> _businessAddress = null;
        /// <summary>
        /// 业务地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string garvaren = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(garvaren))
                    {
                        // Split on ';', skipping empty pieces and duplicates while keeping
                        // first-seen order; "a;;b;a" gives [a, b].
                        var array = garvaren.Split(';');
                        foreach (string item in array)
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }
                    // An empty or missing setting yields a single local default, held only in the
                    // cache and not persisted.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The live cached list is returned: adding to it changes what later reads see, but
                // the store is updated only when the setter is called.
                return _businessAddress;
            }
            set
            {
                // Null becomes an empty list stored as an empty string, so the getter falls back
                // to the default address the next time it reads the store.
                _businessAddress = value ?? new List<string>();
                StringBuilder sb = new StringBuilder();

                _businessAddress.ForEach((item) =>
                {
                    sb.Append(item);
                    sb.Append(";");
                });

                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                // Stored in the same ';'-joined form the getter splits, e.g. [a, b] becomes "a;b".
                Config.Set("Business", "Address", sb.ToString());
            }
        }
        #endregion

        #region 测试禁用服务IP间隔时间
        static int? _testInterval;
        /// <summary>
        /// 测试间隔时间（s）
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (!_testInterval.HasValue)
                {
                    int value = 20;
                    string data = Config.Get("Business", "TestInterval");
                    // A missing or non-integer entry is replaced by 20 and persisted.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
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
        #endregion

        #region 服务自动注册间隔时间
        static int? _serviceRegisterInterval;
        /// <summary>
        /// 服务自动注册间隔时间（s）
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (!_serviceRegisterInterval.HasValue)
                {
                    int value = 60;
                    string data = Config.Get("Business", "ServiceRegisterInterval");
                    // A missing or non-integer entry is replaced by 60 and persisted.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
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
        #endregion

        #region 服务器类型
        /// <summary>
        /// 当前服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                // A fixed value, not read from configuration.
                return ServiceType.FileBackup;
            }
        }

        /// <summary>
        /// 服务名称
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.FileBackup";
            }
        }
        #endregion

        #region 文件保存时长

        #region 临时留存时长
        static Int32? _shortPeriod;
        /// <summary>
        /// 临时留存期限(单位小时)
        /// </summary>
        public static Int32 ShortPeriod
        {
            get
            {
                if (!_shortPeriod.HasValue)
                {
                    int value = 24;
                    string data = Config.Get("KeepTime", "ShortPeriod");
                    // A missing or non-integer entry is replaced by 24 and persisted.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _shortPeriod = value;
                    }
                    else
                    {
                        ShortPeriod = 24;
                    }
                }
                return _shortPeriod.Value;
            }
            set
            {
                _shortPeriod = value;
                Config.Set("KeepTime", "ShortPeriod", _shortPeriod.Value.ToString());
            }
        }
        #endregion

        #region 中等备份时长
        static Int32? _mediumPeriod;
        /// <summary>
        /// 中等备份周期(单位天)
        /// </summary>
        public static Int32 MediumPeriod
        {
            get
            {
                if (!_mediumPeriod.HasValue)
                {
                    int value = 7;
                    string data = Config.Get("KeepTime", "MediumPeriod");
                    // A missing or non-integer entry is replaced by 7 and persisted.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _mediumPeriod = value;
                    }
                    else
                    {
                        MediumPeriod = 7;
                    }
                }
                return _mediumPeriod.Value;
            }
            set
            {
                _mediumPeriod = value;
                Config.Set("KeepTime", "MediumPeriod", _mediumPeriod.Value.ToString());
            }
        }
        #endregion

        #region 长期备份时长
        static Int32? _longPeriod;
        /// <summary>
        /// 长期备份周期(单位月)
        /// </summary>
        public static Int32 LongPeriod
        {
            get
            {
                if (!_longPeriod.HasValue)
                {
                    int value = 1;
                    string data = Config.Get("KeepTime", "LongPeriod");
                    // A missing or non-integer entry is replaced by 1 and persisted.
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _longPeriod = value;
                    }
                    else
                    {
                        LongPeriod = 1;
                    }
                }
                return _longPeriod.Value;
            }
            set
            {
                _longPeriod = value;
                Config.Set("KeepTime", "LongPeriod", _longPeriod.Value.ToString());
            }
        }
        #endregion

        #region 文档保存时长
        static Int32? _saveMonths;
        /// <summary>
        /// 文档保存周期(单位月)
        /// </summary>
        public static Int32 SaveMonths
        {
            get
            {
                if (!_saveMonths.HasValue)
                {
                    int value = 6;
                    string data = Config.Get("KeepTime", "SaveMonths");
                    if (!string.IsNullOrEmpty(data) && int.TryParse(data, out value))
                    {
                        _saveMonths = value;
                    }
                    else
                    {
                        // This property is read-only, so the default 6 is cached but, unlike the
                        // other periods, never written to the store.
                        _saveMonths = 6;
                    }
                }
                return _saveMonths.Value;
            }
        }
        #endregion


        #endregion

        #region  配置方法相关
        /// <summary>
        /// 应用系统路径
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    // Base directory of the current AppDomain, normalised to end with a separator.
                    string temp = AppDomain.CurrentDomain.BaseDirectory;
                    if (!temp.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        temp += Path.DirectorySeparatorChar;
                    }
                    _appPath = temp;
                }
                return _appPath;
            }
        }

        
        /// <summary>
        /// 服务器数据库配置文件路径
        /// </summary>
        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        /// <summary>
        /// 服务器配置文件
        /// </summary>
        static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    // Opened lazily on first settings access; the change handler is attached only
                    // here, once per process.
                    _config = new SQLiteConfig(ConfigFile, true);
                    _config.ChangedEvent += _config_ChangedEvent;

                    // A legacy Config.xml beside the executable is imported into the new store and
                    // then deleted. If import or delete throws, the error is swallowed and the
                    // file stays, so the import runs again the next time a process first opens the
                    // store.
                    string oldFile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(oldFile))
                    {
                        try
                        {
                            ImportConfig.Import(oldFile, _config);
                            File.Delete(oldFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// 配置文件对象
        /// </summary>
        static XmlConfig BusinessConfig
        {
            get
            {
                if (_businessConfig == null)
                {
                    // Opened on the first GetBusinessUrl call.
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                }
                return _businessConfig;
            }
        }

        #endregion
        
        #region 客户端日志的存放期限(天为单位)
        /// <summary>
        /// 日志存放期限(天为单位)
        /// </summary>
        static int? _logDay;
        /// <summary>
        /// 日志存放期限(天为单位)
        /// </summary>
        public static int LogDay
        {
            get
            {
                if (!_logDay.HasValue)
                {
                    var day = 3;
                    // Values that fail to parse or are zero or negative are replaced by 3 and
                    // persisted, so "0" or "x" becomes 3.
                    if (int.TryParse(Config.Get("Root", "LogDay"), out day) && day > 0)
                    {
                        _logDay = day;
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
        #endregion


        #region 删除日志清理方法
        /// <summary>
        /// 定时删除日志
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                // The getter yields a positive value unless the setter stored zero or less; in
                // that case the cutoff stays one hour before now.
                var day = LogDay;
                //要删除未修改文件时间
                var dt = DateTime.Now.AddHours(-1);
                if (day > 0)
                {
                    // The cutoff is midnight today minus the retention days: with 3 days, any time
                    // on the 10th gives 00:00 on the 7th.
                    dt = DateTime.Now.Date.AddDays(-day);
                }

                // The log folder comes from BaseDirectory, the same base as AppPath.
                var di = new System.IO.DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (di.Exists)
                {
                    var fileInfos = di.GetFiles();
                    foreach (var fileInfo in fileInfos)
                    {
                        // Creation time is compared, not last write, so a file created before the
                        // cutoff is deleted even if it was written later.
                        if (fileInfo.CreationTime <= dt)
                        {
                            try
                            {
                                // Per-file errors such as a locked file are ignored so the rest of
                                // the folder is still processed.
                                fileInfo.Delete();
                            }
                            catch { }
                        }
                    }
                }


            }
            catch { }
        }
        #endregion

        /// <summary>
        /// 获取回收文件存放路径
        /// </summary>
        /// <param name="filePath">传输文件路径</param>
        /// <param name="folder">存放文件夹</param>
        /// <returns></returns>
        public static string GetTransFilePath(string filePath, string folder)
        {
            //获取原始文件扩展名
            string outFileName = Path.GetExtension(filePath);
            //获取一个Guid
            string newName = System.Guid.NewGuid().ToString();
            //基础路径 + 文件夹路径
            string newFilePath = Path.Combine(TransferFilesPath, folder);
            // Creates the folder under TransferFilesPath on demand, so callers can write to the
            // returned path directly.
            if (!Directory.Exists(newFilePath))
            {
                Directory.CreateDirectory(newFilePath);
            }

            // A fresh GUID replaces the name and the extension is kept: "in/report.pdf" with
            // folder "2" gives TransferFilesPath + 2/<guid>.pdf, so repeated transfers of one name
            // get distinct paths.
            newFilePath = Path.Combine(newFilePath, newName + outFileName);
            return newFilePath;
        }
    }
}
