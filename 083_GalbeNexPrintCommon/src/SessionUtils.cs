/*
 * Tracks connected users: a shared table maps user Id to UserInfo, and a thread-static field holds
 * the user for the current thread. Each UserInfo carries the client's identity, callbacks into the
 * connection for closing and sending, and one open file with its mode and length. Send encrypts
 * through EncryptUtils before handing bytes to the callback, and Dispose closes the file and
 * clears identity and callbacks.
 */
using System;
using System.IO;
using CSR.Common;

namespace GalbeNex.Print.Common
{
    public static class SessionUtils
    {
        /// <summary>
        /// 下面这一段主要用于服务端
        /// </summary>
        [ThreadStatic]
        private static UserInfo _userInfo;
        /// <summary>
        /// Keyed by UserInfo.Id and shared by all threads.
        /// </summary>
        private static readonly SafeDictionary<int, UserInfo> SessionDic = new SafeDictionary<int, UserInfo>();

        public static void Add(UserInfo user)
        {
            // Replaces any entry already stored under the same Id.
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
        /// Backed by a ThreadStatic field, so each thread sees only the value it set itself and
        /// starts with null.
        /// </summary>
        public static UserInfo UserInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
    }

    public class UserInfo : IDisposable
    {
        public Action CloseClientCallback;

        public Func<byte[], bool> SendCallback;

        #region 用户属性

        public int Id { get; set; }

        public string Account { get; set; }

        public string SessionId { get; set; }
        #endregion

        #region 文件属性

        public string ClientAddress { get; set; }

        public OpenType FileOpenType { get; set; }

        public string FilePath { get; set; }

        public long FileLength { get; set; }

        public FileStream FileStream { get; set; }

        #endregion

        #region 文件操作

        /// <summary>
        /// 关闭文件
        /// </summary>
        public void CloseFile()
        {
            if (FileStream != null)
            {
                try
                {
                    FileStream.Dispose();
                }
                catch
                {
                }
            }
            // File state is reset even when there was no stream, leaving OpenType.None; errors
            // from disposing the stream are swallowed.
            FilePath = null;
            FileStream = null;
            FileLength = 0;
            FileOpenType = OpenType.None;
        }

        /// <summary>
        /// 关闭客户端
        /// </summary>
        public void CloseClient()
        {
            if (CloseClientCallback != null)
            {
                CloseClientCallback();
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="buffer">数据</param>
        public void Send(byte[] buffer)
        {
            if (SendCallback != null)
            {
                // Outgoing data is DES-encrypted with ConfigUtils.DesKey. When no callback is set,
                // nothing is sent and no error is raised.
                buffer = EncryptUtils.Encrypt(buffer);
                SendCallback(buffer);
            }
        }
        #endregion

        public void Dispose()
        {
            CloseFile();

            // Leaves the SessionUtils table untouched; only this object's own state is cleared.
            Id = 0;
            Account = null;
            SessionId = null;
            CloseClientCallback = null;
            SendCallback = null;
        }
    }

    public enum OpenType
    {
        None = 0,
        Write = 1,
        Read = 2,
    }
    
}
