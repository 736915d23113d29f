
/*
 * Declares two internal enums: log sources (HTTP or FTP) and numbered keys for FTP service
 * settings.
 */
namespace TORTALIN.DradevioMFP
{
    internal enum LogSource
    {
        HTTP = 0,
        FTP = 1
    }

    /// <summary>
    /// Keys are numbered from zero, one per setting.
    /// </summary>
    internal enum SettingsKey
    {
        MaxPassvPort = 0,                //被动模式最大端口号
        MinPassvPort = 1,                //被动模式最小端口号
        FtpPort = 2,                     //FTP服务侦听端口
        AutoStartFtp = 3,                //服务启动自动启动FTP
        EnableFtpLogging = 4,            //是否启用FTP日志
        EnableFtpfolderIcon = 5          //在FTP 下设置随机文件的图标
    }

}
