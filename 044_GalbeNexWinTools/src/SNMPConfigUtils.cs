using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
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
                    _config.ChangedEvent += _config_ChangedEvent;

                    var oldConfigFile = Path.Combine(AppPath, @"Config.xml");
                    if (File.Exists(oldConfigFile))
                    {
                        try
                        {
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

        private static void _config_ChangedEvent(SQLiteConfig xmlConfig)
        {
            _port = null;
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
                    if (!string.IsNullOrEmpty(strPort) && int.TryParse(strPort, out newPort))
                    {
                        _port = newPort;
                    }
                    else
                    {
                        Port = newPort;
                    }
                }

                return _port.Value;
            }
            set
            {
                _port = value;
                Config.Set("Root", "Port", value.ToString());
            }
        }
    }
}
