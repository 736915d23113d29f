/*
 * Keeps per-user connection state and a process-wide table of active sessions keyed by user Id.
 * UserInfo does not own a socket itself; closing and sending go through the delegates assigned to
 * it, and Send encrypts the data with EncryptUtils before passing it on. SessionUtils also holds a
 * per-thread "current user" so that code running inside a request can reach its caller.
 */
using CSR.Common;
using System;

namespace GalbeNex.FullTextSearch.Common
{
    public class UserInfo : IDisposable
    {
        /// <summary>
        /// Both delegates are optional; when they are null, CloseClient and Send do nothing.
        /// </summary>
        public Action CloseClientCallback;

        public Func<Byte[], bool> SendCallback;

        /// <summary>
        /// 用户Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 会话Id
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// 客户端连接地址
        /// </summary>
        public string ClientAddress { get; set; }

        /// <summary>
        /// 关闭方法
        /// </summary>
        public void CloseClient()
        {
            if (CloseClientCallback != null)
            {
                this.CloseClientCallback();
            }
        }

        /// <summary>
        /// 发送数据方法
        /// </summary>
        /// <param name="buffer"></param>
        public void Send(Byte[] buffer)
        {
            if (SendCallback != null)
            {
                // The DES key comes from ConfigUtils.DesKey, so both sides must use the same
                // configured key. The return value of SendCallback is ignored.
                buffer = EncryptUtils.Encrypt(buffer);
                SendCallback(buffer);
            }
        }

        /// <summary>
        /// 内存释放
        /// </summary>
        public void Dispose()
        {
            // Clears the identity and drops both delegates, after which Send and CloseClient have
            // no effect. ClientAddress is left as it is.
            this.Id = 0;
            this.Account = null;
            this.SessionId = null;

            this.CloseClientCallback = null;
            this.SendCallback = null;
        }
    }

    public static class SessionUtils
    {
        #region Session会话

        /// <summary>
        /// 会话列表
        /// </summary>
        private static SafeDictionary<int, UserInfo> SessionDic = new SafeDictionary<int, UserInfo>();

        /// <summary>
        /// 添加一个会话
        /// </summary>
        /// <param name="user"></param>
        public static void Add(UserInfo user)
        {
            // Keyed by user Id, so a second login with the same Id replaces the earlier entry.
            SessionDic[user.Id] = user;
        }

        /// <summary>
        /// 返回指定会话
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static UserInfo Get(int id)
        {
            return SessionDic[id];
        }

        /// <summary>
        /// 移除一个会话
        /// </summary>
        /// <param name="id"></param>
        public static void Remove(int id)
        {
            SessionDic.Remove(id);
        }

        /// <summary>
        /// 判断指定Id账户是否已经存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Exist(int id)
        {
            return SessionDic.ContainsKey(id);
        }

        #endregion

        /// <summary>
        /// 提供一个当前用户信息，为线程上下文相关用户内存信息，每个请求/线程中即可获取到本次调用的用户信息
        /// </summary>
        [ThreadStatic]
        private static UserInfo _userInfo;

        /// <summary>
        /// 当前用户线程上下文信息设置
        /// </summary>
        public static UserInfo UserInfo
        {
            get
            {
                // The field is [ThreadStatic], so a value set on one thread is invisible on other
                // threads. A reused thread keeps its last value until it is set again.
                return _userInfo;
            }
            set
            {
                _userInfo = value;
            }
        }
    }
}
