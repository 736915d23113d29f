using GalbeNex.Business.Enums;
using System;
using System.IO;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// ServerInfo配置工具类
    /// </summary>
    public static class ServerInfoConfigUtils
    {
        private static string _appPath;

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
    }
}
