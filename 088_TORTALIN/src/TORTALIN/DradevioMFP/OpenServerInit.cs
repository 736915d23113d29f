/*
 * Sets the process-wide SDKServicePointManager options when an instance is constructed. It sets
 * logging, then client port, SSL, request timeout and OpenAPI credentials and version from a new
 * MFPConfig, then the server-side timeouts. The settings are static, so constructing an instance
 * is how they are applied.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System;

namespace TORTALIN.DradevioMFP
{
    public class OpenServerInit
    {
        public OpenServerInit()
        {
            SDKServicePointManager.Log.LogLevel = SDKLogLevel.LOG_DEBUG;//日志级别
            SDKServicePointManager.Log.MaxFileSize = 10;//日志文件大小
            SDKServicePointManager.Log.OutputDirectory = string.Format("{0}Log", AppDomain.CurrentDomain.BaseDirectory);//日志目录

            MFPConfig conf = new MFPConfig();
            SDKServicePointManager.Client.Port = conf.Port;//请求的端口
            SDKServicePointManager.Client.Ssl = conf.SSL;//是否启用ssl
            SDKServicePointManager.Client.RequestTimeout = conf.RequestTimeout;//设置请求超时时间
            // The description-based version option stays off; the version comes from the Major and
            // Minor values set below.
            SDKServicePointManager.Client.UseDeviceDescription = false; //是否使用设备描述版本信息，这个不需要详细了解，缺省设为false
            SDKServicePointManager.OpenAPIAuthentication.LoginName = conf.OpenAPIUsername;//请求openAPi验证用户名
            SDKServicePointManager.OpenAPIAuthentication.Password = conf.OpenAPIPassword;//请求openAPI验证用户密码
            SDKServicePointManager.OpenAPIVersion.Major = conf.OpenAPIVersionMajor;
            SDKServicePointManager.OpenAPIVersion.Minor = conf.OpenAPIVersionMinor;

            // 6 * 10000 equals 60000 in whatever time unit the SDK uses; keep-alive uses the same
            // value.
            SDKServicePointManager.Server.ReceiveTimeout = 6 * 10000;//服务器消息等待超时时间
            SDKServicePointManager.Server.KeepAliveTimeout = 6 * 10000;//长连接超时时间
        }


    }
}
