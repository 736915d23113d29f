// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the process-wide defaults the SDK libraries start from (log, client requests to the device, server for device requests, OpenAPI login and version).
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public static class SDKServicePointManager
    {
        public static readonly LogSetting Log = new LogSetting();
        public static readonly ClientSetting Client = new ClientSetting();
        public static readonly ServerSetting Server = new ServerSetting();
        public static readonly AuthenticationSetting OpenAPIAuthentication = new AuthenticationSetting();
        public static readonly VersionSetting OpenAPIVersion = new VersionSetting();

        public class LogSetting
        {
            public SDKLogLevel LogLevel { get; set; }
            /// <summary>In MB.</summary>
            public int MaxFileSize { get; set; }
            public string OutputDirectory { get; set; }
        }

        public class ClientSetting
        {
            public int Port { get; set; }
            public bool Ssl { get; set; }
            /// <summary>In milliseconds.</summary>
            public int RequestTimeout { get; set; }
            public bool UseDeviceDescription { get; set; }
        }

        public class ServerSetting
        {
            public int ReceiveTimeout { get; set; }
            public int KeepAliveTimeout { get; set; }
        }

        public class AuthenticationSetting
        {
            public string LoginName { get; set; }
            public string Password { get; set; }
        }

        public class VersionSetting
        {
            public int Major { get; set; }
            public int Minor { get; set; }
        }
    }
}
