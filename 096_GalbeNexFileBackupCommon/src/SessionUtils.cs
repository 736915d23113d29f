using System;
using System.Collections.Generic;
using System.Net.Sockets;
using CSR.Common;

namespace GalbeNex.FileBackup.Common
{
    /// <summary>
    /// 会话工具
    /// </summary>
    public static class SessionUtils
    {

        /// <summary>
        /// Each thread has its own copy. A value set on one thread is null on every other thread.
        /// </summary>
        [ThreadStatic]
        static UserInfo _userInfo;

        /// <summary>
        /// 会话ID集
        /// </summary>
        static SafeDictionary<Int32, UserInfo> SessionDic = new SafeDictionary<int, UserInfo>();

        /// <summary>
        /// 添加会话
        /// </summary>
        /// <param name="user"></param>
        public static void Add(UserInfo user)
        {
            // Keyed by user.Id. A second user with the same Id replaces the first.
            SessionDic[user.Id] = user;
        }

        /// <summary>
        /// 获取会话
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static UserInfo Get(Int32 id)
        {
            return SessionDic[id];
        }

        /// <summary>
        ///  移除会话
        /// </summary>
        /// <param name="id"></param>
        public static void Remove(Int32 id)
        {
            // Call this before Dispose, which resets Id to 0.
            SessionDic.Remove(id);
        }

        /// <summary>
        /// 判断会话ID是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Boolean Exist(Int32 id)
        {
            return SessionDic.ContainsKey(id);
        }

        /// <summary>
        /// 当前会话
        /// </summary>
        public static UserInfo UserInfo
        {
            get
            {
                return _userInfo;
            }
            set
            {
                _userInfo = value;
            }
        }
    }
}
