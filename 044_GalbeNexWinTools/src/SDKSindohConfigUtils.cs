using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.IO;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 新都SDK配置工具类
    /// </summary>
    public static class SDKSindohConfigUtils
    {
        private static string _appPath;

        private static SQLiteConfig _config;

        /// <summary>
        /// 获取当前配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.SDK; }
        }

        /// <summary>
        /// SDK品牌
        /// </summary>
        public static PrinterBrand SdkBrand
        {
            get { return PrinterBrand.Sindoh; }
        }

        /// <summary>
        /// 获取服务名
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.SDK.Sindoh";
            }
        }

        /// <summary>
        /// 获取应用程序目录(带结尾分隔符)，为程序目录上级下的 SDK.Sindoh 目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    var path = AppDomain.CurrentDomain.BaseDirectory;
                    var di = new DirectoryInfo(path);
                    path = Path.Combine(di.Parent.FullName, "SDK.Sindoh");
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
                return Path.Combine(AppPath, @"GalbeNex.SDK.Sindoh.Service.exe");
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

        /// <summary>
        /// 服务端口（Config.db 的 Root/Port）
        /// </summary>
        public static int Port
        {
            get
            {
                int port;
                int.TryParse(Config.Get("Root", "Port", null), out port);
                return port;
            }
        }
    }
}
