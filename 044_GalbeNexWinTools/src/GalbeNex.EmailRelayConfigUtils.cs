/*
 * Exposes the email relay service's settings as static properties over a SQLite store in the
 * EmailRelay folder next to this tool's folder. AppPath resolves that folder once, and ConfigFile
 * and AppName are built from it. The private Config property opens the store on first use,
 * subscribes to its ChangedEvent and moves a legacy Config.xml into it. Most settings cache their
 * first read in nullable fields and save a default when the entry is missing. FolderName is the
 * exception: it never saves anything on read. A change event clears five of the caches and then
 * raises ConfigChangedEvent.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 邮件中心配置
    /// </summary>
    public static class EmailRelayConfigUtils
    {
        /// <summary>
        /// 获取当前服务的类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get
            {
                return ServiceType.EmailRelay;
            }
        }

        public static string ServiceName
        {
            get
            {
                return "GalbeNex.EmailRelayService";
            }
        }

        private static string _appPath;

        /// <summary>
        /// 获取应该程序文件夹（后面带有“\”）
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo dicInfo = new DirectoryInfo(path);
                    // Steps up from the tool's base directory to a sibling folder named after the
                    // service type. For example, C:\App\WinTools\ becomes C:\App\EmailRelay\, and
                    // the separator is appended below.
                    path = Path.Combine(dicInfo.Parent.FullName, CurrentType.ToString());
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
        /// 获取应用程序文件名
        /// </summary>
        public static string AppName
        {
            get
            {
                // The file name's casing differs from the service name. For example,
                // "C:\App\EmailRelay\Galbenex.EmailRelayService.exe".
                return Path.Combine(AppPath, "Galbenex.EmailRelayService.exe");
            }
        }

        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, "Config.db");
            }
        }

        #region 公共配置方法

        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // Attached only when the store is first created, and _config is never replaced
                    // afterwards, so the handler is attached exactly once per process.
                    _config.ChangedEvent += _config_ChangedEvent;

                    // The legacy XML is imported and then deleted. Any failure is swallowed and
                    // leaves the XML for another attempt in a later process.
                    string oldfile = Path.Combine(AppPath, "Config.xml");
                    if (File.Exists(oldfile))
                    {
                        try
                        {
                            ImportConfig.Import(oldfile, _config);
                            File.Delete(oldfile);
                        }
                        catch
                        { }
                    }
                }

                return _config;
            }
        }

        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears the caches of Id, Key, BusinessAddress, ServerIp and LogServerAddress only. Port,
        /// EmailPort, CycleTime, FolderName, FileExpirationDate and the interval settings keep the
        /// values they first read. A listener's exception is swallowed, and it also skips any
        /// listeners after it for that change.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _businessAddress = null;
            _serverIp = null;
            _logServerAddress = null;
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }
        #endregion 公共配置方法

        #region Root

        private static int? _id;

        /// <summary>
        /// 编号
        /// </summary>
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    int id = 0;
                    string str = Config.Get("Root", "Id");
                    // A missing or non-numeric Id is saved as 0, which is also the value returned.
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out id))
                    {
                        _id = id;
                    }
                    else
                    {
                        Id = id;
                    }
                }
                return (int)_id;
            }
            set
            {
                _id = value;
                Config.Set("Root", "Id", ((int)_id).ToString());
            }
        }

        private static string _key;

        /// <summary>
        /// 秘钥
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    string key = Config.Get("Root", "Key");
                    // A missing key is saved as "". The cache then holds "" rather than null, so
                    // the store is not read again until a change clears it.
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

        private static int? _port;

        /// <summary>
        /// 服务端口号
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    int port = 5025;
                    string str = Config.Get("Root", "Port");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out port))
                    {
                        _port = port;
                    }
                    else
                    {
                        // The default port 5025 is saved through the setter, which also fills
                        // _port before the cast below.
                        Port = 5025;
                    }
                }
                return (int)_port;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", ((int)_port).ToString());
            }
        }

        private static string _serverIp;

        /// <summary>
        /// 设置快速考勤服务IP
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing entry is cached as "", and the setter turns null into "" as well,
                    // so this property never returns null.
                    _serverIp = Config.Get("Root", "ServerIp") ?? string.Empty;
                }
                return _serverIp;
            }
            set
            {
                if (value == null)
                    value = string.Empty;
                _serverIp = value;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _desKey;

        /// <summary>
        /// 应用于DES加密解密所使用的秘钥，长度只能是8个字节
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string desKey = Config.Get("Root", "DesKey");
                    // Falls back to the built-in default without saving it. Change events do not
                    // clear this cache.
                    if (string.IsNullOrEmpty(desKey))
                    {
                        desKey = "CHANGEME";
                    }
                    _desKey = desKey;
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
        /// 获取或者设置日志服务器地址
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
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

        private static int? _emailPort;

        /// <summary>
        /// 邮件端口号
        /// </summary>
        public static int EmailPort
        {
            get
            {
                if (_emailPort == null)
                {
                    int port = 25;
                    string str = Config.Get("Root", "EmailPort");
                    // The default is 25, the standard SMTP port. It is saved when the entry is
                    // absent or not a number.
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out port))
                    {
                        _emailPort = port;
                    }
                    else
                    {
                        EmailPort = 25;
                    }
                }
                return (int)_emailPort;
            }
            set
            {
                _emailPort = value;
                Config.Set("Root", "EmailPort", ((int)_emailPort).ToString());
            }
        }

        private static int? _cycleTime;

        /// <summary>
        /// 循环时间(单位分钟)
        /// </summary>
        public static int CycleTime
        {
            get
            {
                if (_cycleTime == null)
                {
                    int time = 5;
                    string str = Config.Get("Root", "CycleTime");
                    // The default cycle of 5 is saved and cached through the setter.
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out time))
                    {
                        _cycleTime = time;
                    }
                    else
                    {
                        CycleTime = 5;
                    }
                }
                return (int)_cycleTime;
            }
            set
            {
                _cycleTime = value;
                Config.Set("Root", "CycleTime", ((int)_cycleTime).ToString());
            }
        }

        private static string _folderName;

        /// <summary>
        /// 存储文件路径
        /// </summary>
        public static string FolderName
        {
            get
            {
                if (_folderName == null)
                {
                    // Unlike the other properties, an empty value is not defaulted up front, and
                    // nothing is saved on read. Reading a folder that exists or can be created has
                    // the side effect of creating it.
                    string temp = Config.Get("Root", "FolderName");
                    try
                    {
                        if (!Directory.Exists(temp))
                        {
                            Directory.CreateDirectory(temp);
                        }
                    }
                    catch
                    {
                        // A missing entry gives null: Directory.Exists(null) returns false and
                        // CreateDirectory(null) throws, so this catch picks AppPath\temp, for
                        // example C:\App\EmailRelay\temp. An empty string or a path that cannot be
                        // created ends up here the same way. This fallback folder is not created
                        // here.
                        temp = Path.Combine(AppPath, "temp");
                    }
                    _folderName = temp;
                }
                return _folderName;
            }
            set
            {
                // Caches and saves the path exactly as given, without creating or checking the
                // folder.
                _folderName = value;
                Config.Set("Root", "FolderName", _folderName);
            }
        }

        private static int? _fileExpirationDate;

        /// <summary>
        /// 文件保存时间（小时）
        /// </summary>
        public static int FileExpirationDate
        {
            get
            {
                if (_fileExpirationDate == null)
                {
                    int fileExpirationDate = 24;
                    string str = Config.Get("Root", "FileExpirationDate");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out fileExpirationDate))
                    {
                        _fileExpirationDate = fileExpirationDate;
                    }
                    else
                    {
                        // The default of 24 is saved and cached through the setter.
                        FileExpirationDate = 24;
                    }
                }
                return (int)_fileExpirationDate;
            }
            set
            {
                _fileExpirationDate = value;
                Config.Set("Root", "FileExpirationDate", ((int)_fileExpirationDate).ToString());
            }
        }
        #endregion Root

        #region Business

        private static List<string> _businessAddress;
        /// <summary>
        /// 获取或者设置业务服务器地址
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string businessAddress = Config.Get("Business", "Address");
                    if (!string.IsNullOrEmpty(businessAddress))
                    {
                        // Splits on ';' and keeps the first copy of each non-empty piece, in
                        // order, so "a:5000;a:5000;;b:5000" gives [a:5000, b:5000].
                        string[] strs = businessAddress.Split(';');
                        foreach (string str in strs)
                        {
                            if (!string.IsNullOrEmpty(str))
                            {
                                if (!_businessAddress.Contains(str))
                                {
                                    _businessAddress.Add(str);
                                }
                            }
                        }
                    }
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // Returns the cached instance, so editing it changes later reads without saving.
                // Assign the property to persist a change.
                return _businessAddress;
            }
            set
            {
                // Keeps the caller's list itself as the cache, or a new empty list when given
                // null.
                _businessAddress = value == null ? new List<string>() : value;

                StringBuilder str = new StringBuilder();
                _businessAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                // Removes the trailing ';' so [a:5000, b:5000] is saved as "a:5000;b:5000". An
                // empty list saves "", which produces the default address once the cache has been
                // cleared.
                if (str.Length > 0)
                {
                    str.Remove(str.Length - 1, 1);
                }
                Config.Set("Business", "Address", str.ToString());
            }
        }

        private static int? _testInterval;
        /// <summary>
        /// 连接测试间隔（秒）
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    int interval = 20;
                    string str = Config.Get("Business", "TestInterval");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out interval))
                    {
                        _testInterval = interval;
                    }
                    else
                    {
                        // The default of 20 seconds is saved and cached through the setter.
                        TestInterval = 20;
                    }
                }
                return (int)_testInterval;
            }
            set
            {
                _testInterval = value;
                Config.Set("Business", "TestInterval", ((int)_testInterval).ToString());
            }
        }

        private static int? _serviceRegisterInterval;
        /// <summary>
        /// 向业务注册服务的时间间隔
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    int interval = 60;
                    string str = Config.Get("Business", "ServiceRegisterInterval");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out interval))
                    {
                        _serviceRegisterInterval = interval;
                    }
                    else
                    {
                        // The default of 60 is saved and cached through the setter.
                        ServiceRegisterInterval = 60;
                    }
                }
                return (int)_serviceRegisterInterval;
            }
            set
            {
                _serviceRegisterInterval = value;
                Config.Set("Business", "ServiceRegisterInterval", ((int)_serviceRegisterInterval).ToString());
            }
        }

        private static int? _updatePrinterInterval;
        /// <summary>
        /// 更新打印机状态时间间隔（秒）
        /// </summary>
        public static int UpdatePrinterInterval
        {
            get
            {
                if (_updatePrinterInterval == null)
                {
                    int interval = 60;
                    string str = Config.Get("Business", "UpdatePrinterInterval");
                    if (!string.IsNullOrEmpty(str) && int.TryParse(str, out interval))
                    {
                        _updatePrinterInterval = interval;
                    }
                    else
                    {
                        // The default of 60 seconds is saved and cached through the setter. The
                        // change handler does not clear this cache.
                        UpdatePrinterInterval = 60;
                    }
                }
                return (int)_updatePrinterInterval;
            }
            set
            {
                _updatePrinterInterval = value;
                Config.Set("Business", "UpdatePrinterInterval", ((int)_updatePrinterInterval).ToString());
            }
        }

        #endregion Business
    }
}
