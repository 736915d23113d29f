/*
 * Reads per-request values from the current HTTP context: the form field "key", the form field
 * "id" as an integer, and the client IP address. Each property falls back to an empty string or
 * zero when no request context exists.
 */
namespace GalbeNex.Business.Common
{
    /// <summary>操作员会话信息的延伸工具类</summary>
    public static class SessionUtils
    {
        /// <summary>当前会话的密钥值</summary>
        public static string Key
        {
            get
            {
                string value = null;
                var context = System.Web.HttpContext.Current;
                if (context != null)
                {
                    value = context.Request.Form["key"];
                }
                // Returns an empty string, never null, when there is no context or the form field
                // is absent.
                return value ?? string.Empty;
            }
        }

        /// <summary>当前会话的会话编号</summary>
        /// <remarks>会话编号替代操作员编号作为唯一标识</remarks>
        public static int Id
        {
            get
            {
                var id = 0;
                var context = System.Web.HttpContext.Current;
                if (context != null)
                {
                    // TryParse leaves id at 0 when the field is missing or is not an integer.
                    int.TryParse(context.Request.Form["id"], out id);
                }
                return id;
            }
        }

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
                    // A non-empty x-client-ip header takes precedence over the connection's own
                    // address.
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
