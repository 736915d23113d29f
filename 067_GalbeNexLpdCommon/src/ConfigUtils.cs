/*
 * Keeps the service's settings as static properties that are cached on first use, backed by a
 * SQLite store in Config.db next to the executable and by a separate BusinessConfig.xml for
 * business URLs. Each getter reads its key from the "Root" or "Business" section once, falls back
 * to a built-in default when the value is missing or cannot be parsed, and in many cases writes
 * that default back through its own setter. Setters update the cache and the store together. The
 * store is opened lazily, imports any legacy Config.xml, and raises change notifications that
 * clear part of the cache before they are forwarded to subscribers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using GalbeNex.Licence;

namespace GalbeNex.Lpd.Common
{
    /// <summary>
    /// Application配置
    /// </summary>
    public static class ConfigUtils
    {
        /// <summary>
        /// App程序路径
        /// </summary>
        static String _appPath;

        /// <summary>
        /// XML配置
        /// </summary>
        static SQLiteConfig _config;

        /// <summary>
        /// 业务配置
        /// </summary>
        static XmlConfig _businessConfig;

        /// <summary>
        /// 硬件序列号
        /// </summary>
        static String _serialNumber;

        /// <summary>
        /// 业务ID
        /// </summary>
        static Int32? _id;

        /// <summary>
        /// 秘钥
        /// </summary>
        static String _key;

        /// <summary>
        /// 端口
        /// </summary>
        static Int32? _port;

        /// <summary>
        /// 业务内网IP
        /// </summary>
        static String _serverIp;

        /// <summary>
        /// des键值
        /// </summary>
        static String _desKey;

        /// <summary>
        /// 日志服务
        /// </summary>
        static String _logServerAddress;

        /// <summary>
        /// 打印服务
        /// </summary>
        static List<String> _printerServerAddress;

        /// <summary>
        /// 是否要求服务端记录日志
        /// </summary>
        static Boolean? _isRequstLog;

        /// <summary>
        /// 客户端打印机驱动
        /// </summary>
        static String _clientPrinterDrive;

        /// <summary>
        /// 客户端打印机
        /// </summary>
        static String _clientPrinterName;

        /// <summary>
        /// 业务访问
        /// </summary>
        static List<String> _businessAddress;

        /// <summary>
        /// 测试服务的间隔时长
        /// </summary>
        static Int32? _testInterval;

        /// <summary>
        /// 服务注册的间隔时长
        /// </summary>
        static Int32? _serviceRegisterInterval;

        /// <summary>
        /// 日志删除天数
        /// </summary>
        static Int32? _logDay;

        /// <summary>
        /// 当前服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            // A fixed value: the type is not read from configuration.
            get { return ServiceType.LPDService; }
        }

        /// <summary>
        /// 获取服务名称
        /// </summary>
        public static String ServiceName
        {
            get { return "GalbeNex.LPDService"; }
        }

        /// <summary>
        /// App程序路径
        /// </summary>
        public static String AppPath
        {
            get
            {
                // Computed once and then reused for every path built in this class.
                if (_appPath == null)
                {
                    String path = AppDomain.CurrentDomain.BaseDirectory;

                    // Makes sure the path ends with a separator, so callers can append a file name
                    // directly. BaseDirectory may or may not already end with one.
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        path += Path.DirectorySeparatorChar;

                    _appPath = path;
                }
                return _appPath;
            }
        }

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static String ConfigFile
        {
            get
            {
                // Relies on AppPath, so the database always sits in the application directory,
                // whatever the current working directory is.
                return Path.Combine(AppPath, "Config.db");
            }
        }

        /// <summary>
        /// xml配置
        /// </summary>
        static SQLiteConfig Config
        {
            get
            {
                // Every property getter and setter reaches the store through here, so the first
                // configuration access of any kind opens the database and runs the import below.
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, true);
                    // Subscribed once, when the instance is created. Later changes to the store
                    // reach _config_ChangedEvent and then ConfigChangedEvent.
                    _config.ChangedEvent += _config_ChangedEvent;

                    //之前使用的是XML这里自动导入
                    String csrPath = Path.Combine(AppPath, "Config.xml");
                    // With no legacy XML file present, the store is returned as it is.
                    if (!File.Exists(csrPath))
                        return _config;

                    // The XML is deleted only after Import returns. If Import throws, the
                    // exception is swallowed and the file stays, so the import is tried again on
                    // the next process start. Within this process _config is already set, so it is
                    // not retried.
                    try
                    {
                        ImportConfig.Import(csrPath, _config);
                        File.Delete(csrPath);
                    }
                    catch { }
                }
                return _config;
            }
        }

        /// <summary>
        /// 配置内容发生改变
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Only the Id, Key and LogServerAddress caches are cleared, so those three are read again
        /// from the store on their next access. Every other property keeps the value it cached
        /// earlier.
        /// </summary>
        static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _logServerAddress = null;

            // An exception thrown by a subscriber is swallowed, so it cannot propagate back into
            // the store's change notification.
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent();
                }
                catch { }
            }
        }

        /// <summary>
        /// 业务xml配置
        /// </summary>
        static XmlConfig BusinessConfig
        {
            get
            {
                // Loaded once, from a different file from the SQLite store, and not covered by the
                // change event above.
                if (_businessConfig == null)
                    _businessConfig = new XmlConfig(Path.Combine(AppPath, "BusinessConfig.xml"), false);
                return _businessConfig;
            }
        }

        /// <summary>
        /// 获取业务访问地址
        /// </summary>
        /// <param name="name">要获取的url名称</param>
        /// <returns></returns>
        public static String GetBusinessUrl(String name)
        {
            // Looks up the name in the "Url" section and returns null when it is missing.
            return BusinessConfig.Get("Url", name, null);
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public static String SerialNumber
        {
            get
            {
                // Only a non-empty result is cached. If GetSerialNumber returns null or empty, it
                // is queried again on each access.
                if (String.IsNullOrEmpty(_serialNumber))
                {
                    // The callback is set before the call, so the hardware text that LicenceUtils
                    // passes to it is written to the debug log during the lookup.
                    LicenceUtils.SerialNumberCall = s =>
                    {
                        CSR.Logs.LogUtils.Debug("【机器硬件信息】" + s, true);
                    };

                    _serialNumber = LicenceUtils.GetSerialNumber();
                }
                return _serialNumber;
            }
        }

        /// <summary>
        /// 计算机的名字
        /// </summary>
        public static String MachineName
        {
            get { return Environment.MachineName; }
        }

        public static String GetAllIp()
        {
            // Joins every address from DeviceInfoUtils with ';' and drops the trailing separator.
            // For example, addresses A and B give "A;B", and no addresses give an empty string.
            StringBuilder garvaren = new StringBuilder();

            foreach (String ip in DeviceInfoUtils.GetIPAddress())
            {
                garvaren.Append(ip);
                garvaren.Append(";");
            }
            if (garvaren.Length > 0)
                garvaren.Remove(garvaren.Length - 1, 1);

            return garvaren.ToString() ?? string.Empty;
        }

        /// <summary>
        /// 业务ID
        /// </summary>
        public static Int32 Id
        {
            get
            {
                if (_id == null)
                {
                    Int32 result = 0;
                    // The value is stored as text, so it must be parsed.
                    string value = Config.Get("Root", "Id", null);
                    // When the value is missing or does not parse, result is 0. The else branch
                    // assigns it through the setter, so 0 is written into the store as well as the
                    // cache.
                    if (!string.IsNullOrEmpty(value) && Int32.TryParse(value, out result))
                        _id = result;
                    else
                        Id = result;
                }
                return _id.Value;
            }
            set
            {
                _id = value;
                // Every assignment writes straight to the store, which may raise the change event
                // that resets _id again.
                Config.Set("Root", "Id", _id.Value.ToString());
            }
        }

        /// <summary>
        /// 秘钥
        /// </summary>
        public static String Key
        {
            get
            {
                if (_key == null)
                {
                    string key = Config.Get("Root", "Key", null);

                    // A missing or empty key is stored as an empty string through the setter.
                    // After that _key is non-null, so the lookup is not repeated.
                    if (String.IsNullOrEmpty(key))
                        Key = "";
                    else
                        _key = key;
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
        /// 端口
        /// </summary>
        public static Int32 Port
        {
            get
            {
                if (_port == null)
                {
                    // Int32.TryParse resets value to 0 when it fails, so the else branch sets 515
                    // explicitly instead of relying on this initial value.
                    Int32 value = 515;
                    String str = Config.Get("Root", "Port", null);
                    if (!String.IsNullOrEmpty(str) && Int32.TryParse(str, out value))
                        _port = value;
                    else
                        Port = 515;
                }
                return _port.Value;
            }
            set
            {
                _port = value;
                // _port is nullable, but it was just assigned, so ToString yields the number.
                Config.Set("Root", "Port", _port.ToString());
            }
        }

        /// <summary>
        /// 业务内网IP
        /// </summary>
        public static String ServerIp
        {
            get
            {
                if (_serverIp == null)
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? string.Empty;

                return _serverIp;
            }
            set
            {
                // Null is normalised to empty, so the getter never returns null after a set.
                _serverIp = value ?? string.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        /// <summary>
        /// des键值
        /// </summary>
        public static String DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    string str = Config.Get("Root", "DesKey", null);

                    // The built-in fallback is cached but not saved, so the store keeps no DesKey
                    // entry until the setter is called. EncryptUtils reads this value for every
                    // encrypt and decrypt call.
                    if (String.IsNullOrEmpty(str))
                        str = "changeme";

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
        /// 日志服务
        /// </summary>
        public static String LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    // The default address is persisted through the setter, so the store holds an
                    // explicit entry afterwards.
                    if (String.IsNullOrEmpty(_logServerAddress))
                        LogServerAddress = "127.0.0.1:5001";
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
        /// 打印服务
        /// </summary>
        public static List<String> PrinterServerAddress
        {
            get
            {
                if (_printerServerAddress == null)
                {
                    _printerServerAddress = new List<String>();
                    string str = Config.Get("Root", "PrinterServerAddress", null);
                    if (!String.IsNullOrEmpty(str))
                    {
                        // Splits the stored text on ';', skipping empty pieces and repeats. For
                        // example, "a;;b;a" gives [a, b].
                        foreach (string item in str.Split(';'))
                        {
                            if (!String.IsNullOrEmpty(item) && !_printerServerAddress.Contains(item))
                                _printerServerAddress.Add(item);
                        }
                    }

                    // The default address is added to the cache only and is not written to the
                    // store.
                    if (_printerServerAddress.Count == 0)
                        _printerServerAddress.Add("127.0.0.1:5003");
                }

                // The cached list instance itself is returned. Changes a caller makes to it alter
                // what later reads see, but they are saved only when a list is assigned through
                // the setter.
                return _printerServerAddress;
            }
            set
            {
                // After a null assignment the cache holds an empty list rather than null, so the
                // getter returns it empty without adding the default until the process restarts.
                _printerServerAddress = value ?? new List<String>();

                var str = new StringBuilder();
                // Joins the items with ';', the same format the getter splits. For example, [a, b]
                // is stored as "a;b".
                _printerServerAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                    str.Remove(str.Length - 1, 1);

                Config.Set("Root", "PrinterServerAddress", str.ToString());
            }
        }

        /// <summary>
        /// 是否要求服务端记录日志
        /// </summary>
        public static Boolean IsRequstLog
        {
            get
            {
                if (_isRequstLog == null)
                {
                    Boolean value = false;
                    String str = Config.Get("Root", "IsRequstLog", null);
                    // Both branches cache the same variable. A missing or unparseable value gives
                    // false, because TryParse leaves value false on failure, and nothing is
                    // written to the store.
                    if (!String.IsNullOrEmpty(str) && Boolean.TryParse(str, out value))
                        _isRequstLog = value;
                    else
                        _isRequstLog = value;
                }
                return _isRequstLog.Value;
            }
            set
            {
                _isRequstLog = value;
                Config.Set("Root", "IsRequstLog", _isRequstLog.Value.ToString());
            }
        }

        /// <summary>
        /// 客户端打印机驱动
        /// </summary>
        public static String ClientPrinterDrive
        {
            get
            {
                if (_clientPrinterDrive == null)
                {
                    _clientPrinterDrive = Config.Get("Root", "ClientPrinterDrive", null);
                    // A missing value falls back to a built-in driver name without saving it. A
                    // stored value is written back unchanged through the setter.
                    if (String.IsNullOrEmpty(_clientPrinterDrive))
                        _clientPrinterDrive = "DRADEVIO 367SeriesPCL";
                    else
                        ClientPrinterDrive = _clientPrinterDrive;
                }

                return _clientPrinterDrive;
            }
            set
            {
                _clientPrinterDrive = value;
                Config.Set("Root", "ClientPrinterDrive", _clientPrinterDrive);
            }
        }

        /// <summary>
        /// 客户端打印机
        /// </summary>
        public static String ClientPrinterName
        {
            get
            {
                if (_clientPrinterName == null)
                {
                    _clientPrinterName = Config.Get("Root", "ClientPrinterName", null);
                    // Uses the same fallback and write-back pattern as ClientPrinterDrive, with
                    // the same built-in name as its default.
                    if (String.IsNullOrEmpty(_clientPrinterName))
                        _clientPrinterName = "DRADEVIO 367SeriesPCL";
                    else
                        ClientPrinterName = _clientPrinterName;
                }

                return _clientPrinterName;
            }
            set
            {
                _clientPrinterName = value;
                Config.Set("Root", "ClientPrinterName", _clientPrinterName);
            }
        }

        /// <summary>
        /// 业务访问
        /// </summary>
        public static List<String> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<String>();
                    // Read from the "Business" section, unlike the printer list, which lives under
                    // "Root".
                    string str = Config.Get("Business", "Address", null);
                    if (!String.IsNullOrEmpty(str))
                    {
                        foreach (string item in str.Split(';'))
                        {
                            if (!String.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                                _businessAddress.Add(item);
                        }
                    }

                    // As with PrinterServerAddress, this default lives only in the cache until the
                    // setter stores a list.
                    if (_businessAddress.Count == 0)
                        _businessAddress.Add("127.0.0.1:5000");
                }

                return _businessAddress;
            }
            set
            {
                _businessAddress = value ?? new List<String>();

                var str = new StringBuilder();
                _businessAddress.ForEach(item =>
                {
                    str.Append(item);
                    str.Append(";");
                });
                if (str.Length > 0)
                    str.Remove(str.Length - 1, 1);

                Config.Set("Business", "Address", str.ToString());
            }
        }

        /// <summary>
        /// 测试服务的间隔时长
        /// </summary>
        public static Int32 TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    Int32 v = 20;
                    String result = Config.Get("Business", "TestInterval", null);
                    // A missing or non-numeric value makes the setter persist 20. Its unit is not
                    // defined here.
                    if (!String.IsNullOrEmpty(result) && Int32.TryParse(result, out v))
                        _testInterval = v;
                    else
                        TestInterval = 20;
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
        /// 服务注册的间隔时长
        /// </summary>
        public static Int32 ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    Int32 v = 60;
                    String result = Config.Get("Business", "ServiceRegisterInterval", null);
                    // Falls back to 60 the same way, persisting it through the setter.
                    if (!String.IsNullOrEmpty(result) && Int32.TryParse(result, out v))
                        _serviceRegisterInterval = v;
                    else
                        ServiceRegisterInterval = 60;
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
        /// 日志删除天数
        /// </summary>
        public static Int32 LogDay
        {
            get
            {
                if (_logDay == null)
                {
                    Int32 v = 3;
                    String result = Config.Get("Root", "LogDay", null);
                    // TryParse returns false for a null input, so a missing key needs no separate
                    // check. Values of 0 or less, such as "0" or "-2", are also replaced by 3, and
                    // that 3 is persisted.
                    if (Int32.TryParse(result, out v) && v > 0)
                        _logDay = v;
                    else
                        LogDay = 3;
                }
                return _logDay.Value;
            }
            set
            {
                // The setter accepts any integer, including 0 or negative values that the getter
                // would reject when reading from the store.
                _logDay = value;
                Config.Set("Root", "LogDay", _logDay.Value.ToString());
            }
        }

        /// <summary>
        /// 删除日志文件
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                // A value read from the store is always positive. The one-hour cutoff below
                // applies only when 0 or less has been assigned through the setter in this
                // process.
                Int32 logDay = ConfigUtils.LogDay;
                DateTime time = DateTime.Now.AddHours(-1);
                if (logDay > 0)
                    time = DateTime.Now.Date.AddDays(-logDay);

                // Uses BaseDirectory directly rather than AppPath; Path.Combine gives the same
                // folder either way.
                var dir = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (dir.Exists)
                {
                    foreach (var file in dir.GetFiles())
                    {
                        //文件的创建时间不晚于设定的时间，则删除
                        if (file.CreationTime <= time)
                        {
                            // A file that cannot be deleted is skipped, and the rest of the folder
                            // is still processed.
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
    }
}
