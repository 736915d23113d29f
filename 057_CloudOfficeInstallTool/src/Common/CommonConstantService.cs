namespace CloudOfficeInstallTool.Common
{
    /// <summary>
    /// Shared literals. The URL templates are for string.Format: the host goes at index {1} in the
    /// query URLs but at {0} in the install URL, so arguments must be placed to match.
    /// </summary>
    public static class CommonConstantService
    {
        /// <summary>
        /// 非授权关键字
        /// </summary>
        public const string NotAuthKeyword = "CloudOffice";

        /// <summary>
        /// The cloud office middleware proxy web page title, new name is mproxyS ervice
        /// </summary>
        public const string CloudOfficeMiddlewareProxyWebPageTitle = "MProxyService";

        /// <summary>
        /// The cloud office middleware proxy web page content, new name is mProxyService
        /// </summary>
        public const string CloudOfficeMiddlewareProxyWebPageConent = "mProxyService";

        /// <summary>
        /// HTTP请求头的身份验证方式，
        /// </summary>
        public const string HttpHeaderAuthHead = "Basic ";

        public const string AuthFile = "CSPlugin";

        /// <summary>
        /// OpenApi获取设备空间的URL
        /// </summary>
        public const string OpenApiGetDeviceInformation = "http://{1}:50083/openapi/system/getdeviceinformation";

        /// <summary>
        /// string.Format needs at least two arguments here, because the highest placeholder is {1}
        /// and {0} is unused.
        /// </summary>
        public const string OpenApiGetDeviceObjectId = "http://{1}:50083/openapi/system/getObjectID";

        /// <summary>
        /// OpenApi获取设备空间的URL，需要替换产品密钥
        /// </summary>
        public const string OpenApi70GetDeviceInformation = "http://{1}:50083/openapi/{2}/gethrdisk";

        /// <summary>
        /// openApi安装的Url
        /// </summary>
        public const string OpenApiInstallPath = "http://{0}:50083/openapi/commonaddin/install";

        /// <summary>
        /// The leading space lets this be appended straight after the previous command-line token.
        /// </summary>
        public const string ConfigFile = " -config";

        public const string JarSpace = " ";

        public const int I20epServerProcessCount = 3;

        public const string I20EpServerCustomName = "I20EpServer";
    }
}
