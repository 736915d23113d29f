/*
 * Returns fixed identifiers for one installed service and reads and writes its settings in a
 * Config.db SQLite store, in a folder derived from this program's location. The store opens lazily
 * and migrates a legacy Config.xml. Its ChangedEvent clears every cached setting so the next read
 * goes back to the store. Port and LogServerAddress write a default into the store when the stored
 * value is missing or unusable, whereas ServerIp and BusinessAddress fall back only in memory.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.IO;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// SNMP配置工具类
    /// </summary>
    public static class SNMPConfigUtils
    {
        private static string _appPath;

        private static SQLiteConfig _config;

        /// <summary>
        /// 获取当前配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.SNMP; }
        }

        /// <summary>
        /// 获取服务名
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.SNMPService";
            }
        }

        /// <summary>
        /// 获取应用程序目录(带结尾分隔符)，为程序目录上级下的 PrintServer\SNMPService 目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    var path = AppDomain.CurrentDomain.BaseDirectory;
                    var di = new DirectoryInfo(path);
                    // The folder lies two levels below this program's parent folder: a base
                    // directory of C:\App\WinTools\ gives C:\App\PrintServer\SNMPService\, cached
                    // for the process.
                    path = Path.Combine(di.Parent.FullName, "PrintServer", "SNMPService");
                    if (!path.EndsWith(Path.DirectorySeparatorChar.ToString())) path += Path.DirectorySeparatorChar;
                    _appPath = path;
                }

                return _appPath;
            }
        }

        /// <summary>
        /// 应用程序名
        /// </summary>
        public static string AppName
        {
            get
            {
                return Path.Combine(AppPath, @"Galbenex.SNMPService.exe");
            }
        }

        /// <summary>
        /// 获取配置文件路径
        /// </summary>
        public static string ConfigFile
        {
            get
            {
                return Path.Combine(AppPath, @"Config.db");
            }
        }

        /// <summary>
        /// 获取配置实例
        /// </summary>
        private static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(ConfigFile, false);
                    // The handler is subscribed once, when the store is created, so every later
                    // ChangedEvent resets the cached settings below.
                    _config.ChangedEvent += _config_ChangedEvent;

                    var oldConfigFile = Path.Combine(AppPath, @"Config.xml");
                    if (File.Exists(oldConfigFile))
                    {
                        try
                        {
                            // Delete runs only after Import returns. An exception from either is
                            // ignored, and the XML stays for the next process to retry.
                            ImportConfig.Import(oldConfigFile, _config);
                            File.Delete(oldConfigFile);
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
        /// Setting the fields to null makes each property's getter reload from the store on its
        /// next read.
        /// </summary>
        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _port = null;
            _serverIp = null;
            _logServerAddress = null;
            _businessAddress = null;
        }

        private static int? _port;

        /// <summary>
        /// 服务端口
        /// </summary>
        public static int Port
        {
            get
            {
                if (!_port.HasValue)
                {
                    var newPort = 5008;
                    var strPort = Config.Get("Root", "Port", null);
                    // A missing or non-integer value goes through the setter, which caches 5008
                    // and writes it to the store, so the default persists; a stored value of abc
                    // reads as 5008 and is saved as 5008.
                    if (!string.IsNullOrEmpty(strPort) && int.TryParse(strPort, out newPort))
                    {
                        _port = newPort;
                    }
                    else
                    {
                        Port = 5008;
                    }
                }

                // _port has a value here because both branches set it.
                return _port.Value;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", value.ToString());
            }
        }

        private static string _serverIp;

        /// <summary>
        /// 运行地址（Config.db 的 Root/ServerIp）
        /// </summary>
        public static string ServerIp
        {
            get
            {
                if (_serverIp == null)
                {
                    // A missing value is cached as an empty string until a setter call or
                    // ChangedEvent clears it.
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

        private static string _logServerAddress;

        /// <summary>
        /// 日志服务地址（Config.db 的 Root/LogServerAddress）
        /// </summary>
        public static string LogServerAddress
        {
            get
            {
                if (_logServerAddress == null)
                {
                    _logServerAddress = Config.Get("Root", "LogServerAddress", null);
                    // For a missing or empty value, the setter caches the default and writes it
                    // back, so later reads find it in the store.
                    if (string.IsNullOrEmpty(_logServerAddress))
                    {
                        LogServerAddress = "127.0.0.1:5001";
                    }
                }

                return _logServerAddress;
            }
            set
            {
                // Unlike ServerIp, the value is not normalized; assigning null leaves the cache
                // empty, so the next read goes back to the store.
                _logServerAddress = value;
                Config.Set("Root", "LogServerAddress", _logServerAddress);
            }
        }

        private static List<string> _businessAddress;

        /// <summary>
        /// 业务服务地址（Config.db 的 Business/Address，以 ; 分隔）
        /// </summary>
        public static List<string> BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = new List<string>();
                    // Entries are split on ;, with empty and repeated ones dropped, so a;;b;a
                    // gives [a, b]. When nothing remains, the loopback default exists only in
                    // memory.
                    var address = Config.Get("Business", "Address", null);
                    if (!string.IsNullOrEmpty(address))
                    {
                        foreach (var item in address.Split(';'))
                        {
                            if (!string.IsNullOrEmpty(item) && !_businessAddress.Contains(item))
                            {
                                _businessAddress.Add(item);
                            }
                        }
                    }

                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }

                // The cached list itself is returned, so edits are saved only through the setter
                // and are lost when ChangedEvent clears the cache.
                return _businessAddress;
            }
            set
            {
                // Null is stored as an empty string and cached as an empty list, which reads back
                // empty until ChangedEvent clears the cache.
                _businessAddress = value ?? new List<string>();
                Config.Set("Business", "Address", string.Join(";", _businessAddress));
            }
        }
    }
}
