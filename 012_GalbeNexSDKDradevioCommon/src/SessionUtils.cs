/*
 * Keeps a key/value store for each session in a static map keyed by session id, and picks the
 * store for each call from a session id held per thread. A caller sets CurrentSessionId, and
 * optionally ClientAddress, on the current thread before calling Get, Set, Remove, Clear or
 * Abandon. If the id is null or empty, these calls do nothing and Get returns null. The static
 * constructor starts a background sweep that removes and disposes stores whose user info is
 * missing or was last accessed 60 or more minutes ago.
 */
using GalbeNex.SDK.Dradevio.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using CSR.Common;
using CSR.Logs;

namespace GalbeNex.SDK.Dradevio.Common
{
    public static class SessionUtils
    {
        /// <summary>
        /// 用户登录信息 key
        /// </summary>
        public const string USER_SESSION_INFO_KEY = "SYS_USER_SESSION_INFO";


        //key1为SessionId，key2为值
        private static SafeDictionary<string, SafeDictionary<string, object>> SessionDic = null;

        /// <summary>
        /// ThreadStatic gives each thread its own value, starting as null. A reused thread keeps
        /// the id last assigned on it until that id is overwritten or Abandon resets it.
        /// </summary>
        [ThreadStatic]
        private static string currentSessionId = null;
        [ThreadStatic]
        private static string clientAddress = null;

        static SessionUtils()
        {
            SessionDic = new SafeDictionary<string, SafeDictionary<string, object>>();
            // Runs once, on first use of the class. AbandonSession never returns, so this loop
            // occupies a pool thread for the life of the process.
            ThreadPool.QueueUserWorkItem(AbandonSession);
        }

        private static void AbandonSession(object obj)
        {
            while (true)
            {
                // The catch swallows every exception so that one failing pass does not end the
                // sweep loop.
                try
                {
                    // Sweeps every 600 seconds. A session whose LastAccessTime turns 60 minutes
                    // old just after a sweep stays until the next pass, so it can last up to about
                    // 70 minutes.
                    Thread.Sleep(600 * 1000);
                    foreach (KeyValuePair<string, SafeDictionary<string, object>> item in SessionDic.GetAll())
                    {
                        UserSessionInfo info = item.Value[USER_SESSION_INFO_KEY] as UserSessionInfo;
                        // A store without a UserSessionInfo under USER_SESSION_INFO_KEY is removed
                        // at the next sweep, even if it was just created by Set with other keys.
                        if (info == null || (DateTime.Now - info.LastAccessTime).TotalMinutes >= 60)//60分钟自动退出
                        {
                            SessionDic.Remove(item.Key);
                            item.Value.Dispose();
                        }
                    }
                }
                catch
                {
                    //避免线程意外终止
                }
            }
        }

        public static string CurrentSessionId
        {
            get
            {
                return currentSessionId;
            }
            set
            {
                currentSessionId = value;
            }
        }

        /// <summary>
        /// Stored under USER_SESSION_INFO_KEY in the current session. The sweep uses this entry to
        /// decide expiry, and an entry of another type reads back as null.
        /// </summary>
        public static UserSessionInfo UserInfo
        {
            get
            {
                return Get(USER_SESSION_INFO_KEY) as UserSessionInfo;
            }
            set
            {
                Set(USER_SESSION_INFO_KEY, value);
            }
        }

        public static string ClientAddress
        {
            get
            {
                return clientAddress;
            }
            set
            {
                clientAddress = value;
            }
        }

        public static object Get(string key)
        {
            object info = null;
            string sessionId = CurrentSessionId;
            if (!string.IsNullOrEmpty(sessionId))
            {
                SafeDictionary<string, object> dic = SessionDic[sessionId];
                if (dic != null)
                {
                    info = dic[key];
                }
                LogUtils.Debug("【Session Get】SessionId: " + sessionId + ", key: " + key);
            }
            return info;
        }

        public static void Set(string key, object value)
        {
            string sessionId = CurrentSessionId;
            if (!string.IsNullOrEmpty(sessionId))
            {
                SafeDictionary<string, object> dic = SessionDic[sessionId];
                // Only Set creates a store, on the first write for a session id. Get, Remove and
                // Clear leave an unknown id without one.
                if (dic == null)
                {
                    dic = new SafeDictionary<string, object>();
                    SessionDic.Add(sessionId, dic);
                }
                if (dic != null)
                {
                    dic[key] = value;
                }
                LogUtils.Debug("【Session set】SessionId: " + sessionId + ", key: " + key);
            }
        }

        public static bool Remove(string key)
        {
            bool b = false;
            string sessionId = CurrentSessionId;
            if (!string.IsNullOrEmpty(sessionId))
            {
                SafeDictionary<string, object> dic = SessionDic[sessionId];
                if (dic != null)
                {
                    b = dic.Remove(key);
                }
                LogUtils.Debug("【Session Remove】SessionId: " + sessionId + ", key: " + key);
            }
            return b;
        }

        public static void Clear()
        {
            string sessionId = CurrentSessionId;
            if (!string.IsNullOrEmpty(sessionId))
            {
                SafeDictionary<string, object> dic = SessionDic[sessionId];
                if (dic != null)
                {
                    // Clear empties the store but leaves it in the map, so the session id stays
                    // known. Abandon removes it.
                    dic.Clear();
                }
                LogUtils.Debug("【Session Clear】SessionId: " + sessionId);
            }
        }

        public static void Abandon()
        {
            string sessionId = CurrentSessionId;
            if (!string.IsNullOrEmpty(sessionId))
            {
                SafeDictionary<string, object> dic = SessionDic[sessionId];
                if (dic != null)
                {
                    // The store leaves the map before it is disposed, so later lookups for this id
                    // find no store.
                    SessionDic.Remove(sessionId);
                    dic.Dispose();
                    LogUtils.Debug("【Session Abandon】SessionId: " + sessionId);
                }
            }
            // Resets the thread's id even when no store existed, so later calls on this thread act
            // as if no session is set.
            CurrentSessionId = string.Empty;
        }

    }
}
