/*
 * Reads and writes per-request login data from the current HttpContext: the session user, the
 * language cookie, the session id and the client address. The getters return null, "zh" or empty
 * text when there is no context or session. Abandon does nothing in that case. The UserInfo setter
 * has no such check and needs both to exist.
 */
using System.Web;

namespace GalbeNex.Web.Common
{
    /// <summary>
    /// 站点会话（ASP.NET Session）中的登录信息
    /// </summary>
    public static class SessionUtils
    {
        private const string UserInfoKey = "UserInfo";

        /// <summary>
        /// 当前登录用户，未登录为null
        /// </summary>
        public static UserInfo UserInfo
        {
            get
            {
                var context = HttpContext.Current;
                if (context == null || context.Session == null)
                {
                    return null;
                }
                // The "as" cast yields null if the slot holds an object of another type.
                return context.Session[UserInfoKey] as UserInfo;
            }
            set
            {
                // This throws if there is no current context or session.
                HttpContext.Current.Session[UserInfoKey] = value;
            }
        }

        /// <summary>
        /// 当前语言（登录时写入的Cookie "Culture"），默认zh
        /// </summary>
        public static string Language
        {
            get
            {
                var context = HttpContext.Current;
                if (context != null)
                {
                    var cookie = context.Request.Cookies["Culture"];
                    if (cookie != null && !string.IsNullOrEmpty(cookie.Value))
                    {
                        return cookie.Value;
                    }
                }
                return "zh";
            }
        }

        /// <summary>
        /// 当前会话编号
        /// </summary>
        public static string SessionId
        {
            get
            {
                var context = HttpContext.Current;
                if (context == null || context.Session == null)
                {
                    return string.Empty;
                }
                return context.Session.SessionID;
            }
        }

        /// <summary>
        /// 操作终端的IP地址
        /// </summary>
        public static string UserHostAddress
        {
            get
            {
                string value = null;
                var context = HttpContext.Current;
                if (context != null)
                {
                    // A non-empty x-client-ip request header takes precedence over the
                    // connection's own address.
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

        /// <summary>
        /// 注销会话
        /// </summary>
        public static void Abandon()
        {
            var context = HttpContext.Current;
            if (context != null && context.Session != null)
            {
                // Abandon takes effect only after the current request ends. Removing the user
                // first makes UserInfo null for the rest of this request.
                context.Session.Remove(UserInfoKey);
                context.Session.Abandon();
            }
        }
    }
}
