/*
 * Returns fixed identifiers for one installed service and reads and writes its settings in a
 * Config.db SQLite store. The store sits in a folder named after the service type, beside this
 * program's folder. The folder is computed once. The store opens lazily on first use and imports a
 * legacy Config.xml. ServerIp and BusinessAddress are cached in static fields that only their
 * setters replace.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Config;
using System;
using System.Collections.Generic;
using System.IO;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// ServerInfo配置工具类
    /// </summary>
    public static class ServerInfoConfigUtils
    {
        private static string _appPath;

        private static SQLiteConfig _config;

        /// <summary>
        /// 获取当前配置类型
        /// </summary>
        public static ServiceType CurrentType
        {
            get { return ServiceType.ServerInfo; }
        }

        /// <summary>
        /// 获取服务名
        /// </summary>
        public static string ServiceName
        {
            get
            {
                return "GalbeNex.ServerInfo";
            }
        }

        /// <summary>
        /// 获取应用程序目录(带结尾分隔符)，为程序目录上级下的 ServerInfo 目录
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_appPath == null)
                {
                    var path = AppDomain.CurrentDomain.BaseDirectory;
                    var di = new DirectoryInfo(path);
                    // The folder name comes from the enum member's name, ServerInfo, so renaming
                    // that member changes the expected folder; a base directory of
                    // C:\App\WinTools\ gives C:\App\ServerInfo\.
                    path = Path.Combine(di.Parent.FullName, CurrentType.ToString());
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
                return Path.Combine(AppPath, @"GalbeNex.ServerInfo.WinService.exe");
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
                    // The store is opened before the legacy import so the import has a target. The
                    // XML is deleted only after Import returns, and swallowed exceptions leave it
                    // in place for the next process to retry.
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
                    // A missing value is cached as an empty string, so the store is read only
                    // once; setting null also stores an empty string.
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
                    // gives [a, b].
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

                    // The loopback default is added in memory only and is never written to the
                    // store.
                    if (_businessAddress.Count == 0)
                    {
                        _businessAddress.Add("127.0.0.1:5000");
                    }
                }

                // The cached list itself is returned, so edits are saved only when the list is
                // assigned through the setter.
                return _businessAddress;
            }
            set
            {
                // Null is stored as an empty string and cached as an empty list, which then reads
                // back empty, without the default, for the rest of the process.
                _businessAddress = value ?? new List<string>();
                Config.Set("Business", "Address", string.Join(";", _businessAddress));
            }
        }
    }
}
