/*
 * Returns the client IP address of the current web request, or an empty string when no request
 * context exists.
 */
namespace GalbeNex.DriveServer.Common
{
    /// <summary>当前请求的会话信息</summary>
    public static class SessionUtils
    {
        /// <summary>操作终端的IP地址</summary>
        /// <remarks>需要自动判断终端是否处于负载均衡服务器后面</remarks>
        public static string UserHostAddress
        {
            get
            {
                string value = null;
                var context = System.Web.HttpContext.Current;
                if (context != null)
                {
                    // A non-empty x-client-ip header wins and is returned exactly as sent. Only
                    // the fallback peer address has the IPv6 loopback ::1 mapped to 127.0.0.1.
                    value = context.Request.Headers["x-client-ip"];
                    if (string.IsNullOrEmpty(value))
                    {
                        value = context.Request.UserHostAddress;
                        if (value == "::1")
                        {
                            value = "127.0.0.1";
                        }
                    }
                }
                return value ?? string.Empty;
            }
        }
    }
}
