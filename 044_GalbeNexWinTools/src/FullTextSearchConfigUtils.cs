/*
 * Supplies the full-text search service's settings as static properties over one lazily created
 * SQLiteConfig store in Config.db, located in a FullTextSearch folder beside the tool's own
 * directory. Opening the store attaches a change handler and imports a leftover Config.xml once,
 * deleting it afterwards. Each property reads its value on first access and caches it; in most
 * cases it writes a default back when nothing usable is stored. Setters update the cache and the
 * store together. A store change clears part of the cache and raises ConfigChangedEvent. TxtPath
 * and TxtIndex give folder roots that end with a backslash.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalbeNex.Business.Enums;
using GalbeNex.Config;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 全文服务器配置文件信息
    /// </summary>
    public static class FullTextSearchConfigUtils
    {
        #region 服务器常量

        /// <summary>
        /// Equals 7168 bytes.
        /// </summary>
        public const int FILE_DATA_SIZE = 7 * 1024;

        #endregion

        /// <summary>
        /// Computed once; later reads reuse it for the life of the process.
        /// </summary>
        private static string _appPath;
        /// <summary>
        /// 系统安装目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    string value = AppDomain.CurrentDomain.BaseDirectory;
                    DirectoryInfo info = new DirectoryInfo(value);
                    // Parent of the base directory plus FullTextSearch; for example,
                    // C:\Apps\Tools\ yields C:\Apps\FullTextSearch\ after the separator check
                    // below.
                    value = Path.Combine(info.Parent.FullName, "FullTextSearch");
                    if (!value.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        value = value + "\\";
                    }

                    _appPath = value;
                }

                return _appPath;
            }
        }

        /// <summary>
        /// 当前服务类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.FullTextSearch; }
        }

        /// <summary>
        /// 当前服务名
        /// </summary>
        public static string ServiceName
        {
            get { return "GalbeNex.FullTextSearch"; }
        }

        /// <summary>
        /// 当前服务路径
        /// </summary>
        public static string AppName
        {
            get
            {
                return Path.Combine(AppPath, "GalbeNex.FullTextSearch.WinService.exe");
            }
        }

        /// <summary>
        /// 系统文件路径
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.Combine(AppPath, "Config.db"); }
        }

        /// <summary>
        /// Single store shared by every persisted property here, created on the first read of
        /// Config.
        /// </summary>
        private static SQLiteConfig _config;
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // Attached before the import, so any change event raised while importing
                    // already reaches the handler.
                    _config.ChangedEvent += new SQLiteConfigChanged(_config_ChangedEvent);
					string xmlFile = Path.Combine(AppPath, "Config.xml");
                    // A Config.xml next to the database is imported once and then removed.
                    // Failures are swallowed, and a failed import leaves the XML for the next
                    // process that opens the store.
                    if (File.Exists(xmlFile))
                    {
                        try
                        {
							ImportConfig.Import(xmlFile, _config);
                            File.Delete(xmlFile);
                        }
                        catch { }
                    }
                }
                return _config;
            }
        }

        /// <summary>
        /// 配置修改事件程序
        /// </summary>
        public static event Action ConfigChangedEvent;

        /// <summary>
        /// Clears the Id, Key, ServerIp, BusinessAddress and LogServerAddress caches. Port, DesKey,
        /// TxtPath, TxtIndex and both intervals stay cached until their setters run or the process
        /// restarts.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _id = null;
            _key = null;
            _serverIp = null;
            _businessAddress = null;
            _logServerAddress = null;

            // Subscriber exceptions are caught so a store change never fails because of a
            // listener; a throwing subscriber still stops later ones in the delegate's list from
            // running.
            if (ConfigChangedEvent != null)
            {
                try
                {
                    ConfigChangedEvent.Invoke();
                }
                catch
                {
                }
            }
        }

        private static int? _id;
        /// <summary>
        /// 服务Id
        /// </summary>
        public static int Id
        {
            get
            {
                if (_id == null)
                {
                    var result = 0;
                    string id = Config.Get("Root", "Id", null);
                    // A missing value leaves result at 0, and an unparsable one makes TryParse set
                    // it to 0, so both paths persist 0 through the setter.
                    if (!String.IsNullOrEmpty(id) && int.TryParse(id, out result))
                    {
                        _id = result;
                    }
                    else
                    {
                        Id = result;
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

        private static string _key;
        /// <summary>
        /// 服务KEY
        /// </summary>
        public static string Key
        {
            get
            {
                if (_key == null)
                {
                    var key = Config.Get("Root", "Key", null);
                    // A missing or empty key is written back as an empty string, which gives a
                    // non-null cache and stops further lookups.
                    if (String.IsNullOrEmpty(key))
                    {
                        Key = String.Empty;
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
        /// 服务端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (_port == null)
                {
                    var result = 5005;
                    string ip = Config.Get("Root", "Port", null);
                    // result keeps 5005 only when nothing is stored; a bad value makes TryParse
                    // zero it, so the fallback writes the literal 5005.
                    if (!String.IsNullOrEmpty(ip) && int.TryParse(ip, out result))
                    {
                        _port = result;
                    }
                    else
                    {
                        Port = 5005;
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

        private static string _serverIp;
        /// <summary>
        /// 全文服务地址
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value becomes an empty string, which is cached but not written
                    // back.
                    _serverIp = Config.Get("Root", "ServerIp", null) ?? String.Empty;
                }
                return _serverIp;
            }
            set
            {
                _serverIp = value ?? String.Empty;
                Config.Set("Root", "ServerIp", _serverIp);
            }
        }

        private static string _desKey;
        /// <summary>
        /// DES密钥
        /// </summary>
        public static string DesKey
        {
            get
            {
                if (_desKey == null)
                {
                    var key = Config.Get("Root", "DesKey", null);
                    // Default used when no key is stored; it is cached only, not persisted.
                    if (String.IsNullOrEmpty(key))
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

        private static string _txtPath;
        /// <summary>
        /// TXT文件存储根目录
        /// </summary>
        public static string TxtPath
        {
            get
            {
                if (_txtPath == null)
                {
                    string filePath = Config.Get("Root", "TxtPath", null);
                    if (String.IsNullOrEmpty(filePath))
                    {
                        filePath = Path.Combine(AppPath, "Txt");
                    }
                    // Ensures a trailing backslash. With nothing stored, the folder is Txt under
                    // AppPath, for example C:\Apps\FullTextSearch\Txt\.
                    if (!filePath.EndsWith("\\"))
                    {
                        filePath = filePath + "\\";
                    }
                    _txtPath = filePath;
                }
                return _txtPath;
            }
            set
            {
                // value must not be null, since EndsWith is called on it. A missing backslash is
                // added before caching and storing, and the value is written even when it equals
                // the current one.
                _txtPath = value;
                if (!_txtPath.EndsWith("\\"))
                {
                    _txtPath += "\\";
                }
                Config.Set("Root", "TxtPath", _txtPath);
            }
        }

        private static string _txtIndex;
        /// <summary>
        /// TXT索引文件存储根目录
        /// </summary>
        public static string TxtIndex
        {
            get
            {
                if (_txtIndex == null)
                {
                    string filePath = Config.Get("Root", "TxtIndex", null);
                    if (String.IsNullOrEmpty(filePath))
                    {
                        // The default index root is TxtIndex under AppPath; a stored path gets the
                        // same trailing-backslash rule as TxtPath.
                        filePath = Path.Combine(AppPath, "TxtIndex");
                    }
                    if (!filePath.EndsWith("\\"))
                    {
                        filePath = filePath + "\\";
                    }
                    _txtIndex = filePath;
                }
                return _txtIndex;
            }
            set
            {
                // Same contract as the TxtPath setter: non-null input, a trailing backslash added,
                // and the value always written.
                _txtIndex = value;
                if (!_txtIndex.EndsWith("\\"))
                {
                    _txtIndex += "\\";
                }
                Config.Set("Root", "TxtIndex", _txtIndex);
            }
        }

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
                    if (String.IsNullOrEmpty(_logServerAddress))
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

        private static List<String> _businessAddress;
        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static List<String> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    string key = Config.Get("Business", "Address", null);
                    if (!String.IsNullOrEmpty(key))
                    {
                        // Splits on ';' and drops empties and duplicates in first-seen order; for
                        // example, "h1:5000;h1:5000;;h2:5000" gives two entries.
                        foreach (string val in key.Split(';'))
                        {
                            if (!String.IsNullOrEmpty(val) && !_businessAddress.Contains(val))
                            {
                                _businessAddress.Add(val);
                            }
                        }
                    }

                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }
                // The cached list is returned directly; editing it changes later reads but not the
                // store until the setter is used.
                return _businessAddress;
            }
            set
            {
                _businessAddress = value ?? new List<String>();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Builds a ';'-joined string and removes the last separator, so [x, y] becomes
                // "x;y". Null or empty input stores an empty string.
                _businessAddress.ForEach((item) => { sb.Append(item); sb.Append(";"); });
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
                Config.Set("Business", "Address", sb.ToString());
            }
        }

        private static int? _testInterval;
        /// <summary>
        /// 检测业务服务器时间间隔(Seconds)
        /// </summary>
        public static int TestInterval
        {
            get
            {
                if (_testInterval == null)
                {
                    var result = 20;
                    string key = Config.Get("Business", "TestInterval", null);
                    // Defaults to 20 seconds, persisted when the stored text is missing or not a
                    // number.
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _testInterval = result;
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

        private static int? _serviceRegisterInterval;
        /// <summary>
        /// 服务注册时间间隔(Seconds)
        /// </summary>
        public static int ServiceRegisterInterval
        {
            get
            {
                if (_serviceRegisterInterval == null)
                {
                    var result = 60;
                    string key = Config.Get("Business", "ServiceRegisterInterval", null);
                    // Defaults to 60 seconds under the same rule as TestInterval.
                    if (!String.IsNullOrEmpty(key) && int.TryParse(key, out result))
                    {
                        _serviceRegisterInterval = result;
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
