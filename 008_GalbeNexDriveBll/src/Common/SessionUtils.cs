/*
 * Keeps the current session user per thread through [ThreadStatic]. Each thread sees only its own
 * value, which is null until set on that thread.
 */
using System;

namespace GalbeNex.Drive.Common
{
    public static class SessionUtils
    {
        /// <summary>
        /// 当前线程处理的客户端会话（服务端用，未设置时为null）
        /// </summary>
        [ThreadStatic]
        private static UserInfo _userInfo;

        public static UserInfo UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
    }
}
