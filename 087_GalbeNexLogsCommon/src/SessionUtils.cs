/*
 * Keeps a process-wide map from user Id to UserInfo, plus a per-thread current user that each
 * thread sets and reads on its own.
 */
using System;
using CSR.Common;

namespace GalbeNex.Logs.Common
{
    public static class SessionUtils
    {
        private static SafeDictionary<int, UserInfo> SessionDic = new SafeDictionary<int, UserInfo>();

        public static void Add(UserInfo user)
        {
            // Adding a user whose Id is already present replaces the earlier entry.
            SessionDic[user.Id] = user;
        }
        public static UserInfo Get(int id)
        {
            return SessionDic[id];
        }

        public static void Remove(int id)
        {
            SessionDic.Remove(id);
        }

        public static bool Exist(int id)
        {
            return SessionDic.ContainsKey(id);
        }


        /// <summary>
        /// Each thread has its own copy, starting as null, so a value set on one thread is not seen
        /// by others.
        /// </summary>
        [ThreadStatic]
        private static UserInfo _userInfo;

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
