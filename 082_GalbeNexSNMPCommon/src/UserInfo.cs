/*
 * SessionUtils keeps a process-wide SafeDictionary of UserInfo objects keyed by Id, plus a
 * separate current user for each thread. A UserInfo holds one client's identity and at most one
 * open file. Closing and sending go through callbacks set by the owner, and Send encrypts every
 * buffer with EncryptUtils before handing it on. Dispose closes the file and clears the identity
 * and callbacks.
 */
using CSR.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace GalbeNex.SNMP.Common
{
    public static class SessionUtils
    {
        private static SafeDictionary<int, UserInfo> SessionDic = new SafeDictionary<int, UserInfo>();

        public static void Add(UserInfo user)
        {
            // Indexer assignment replaces any entry that already uses the same Id.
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
        /// With ThreadStatic, each thread sees its own value, so a user set on one thread reads as
        /// null on any other thread.
        /// </summary>
        [ThreadStatic]
        private static UserInfo _userInfo;

        /// <summary>
        /// 当前的用户信息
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

    public class UserInfo : IDisposable
    {
        public Action CloseClientCallback;

        public Func<byte[], bool> SendCallback;

        public int Id { set; get; }

        public string Account { set; get; }

        public string SessionId { get; set; }
        /// <summary>
        /// 客户端地址
        /// </summary>
        public string ClientAddress { get; set; }

        #region 文件

        public OpenType FileOpenType { set; get; }

        public string FilePath { set; get; }

        public long FileLength { get; set; }

        public FileStream FileStream { set; get; }

        /// <summary>
        /// Safe to call when no file is open; exceptions from disposing the stream are swallowed,
        /// and the path, length and open type are reset either way.
        /// </summary>
        public void CloseFile()
        {
            if (FileStream != null)
            {
                try
                {
                    FileStream.Dispose();
                }
                catch { }
            }
            FilePath = null;
            FileStream = null;
            FileLength = 0;
            FileOpenType = OpenType.None;
        }

        #endregion

        public void CloseClient()
        {
            if (CloseClientCallback != null)
            {
                CloseClientCallback();
            }
        }

        public void Send(byte[] buffer)
        {
            // Does nothing when no callback is set; otherwise the buffer is DES-encrypted with
            // ConfigUtils.DesKey, and the callback's bool result is discarded.
            if (SendCallback != null)
            {
                buffer = EncryptUtils.Encrypt(buffer);
                SendCallback(buffer);
            }
        }

        /// <summary>
        /// Leaves the SessionUtils entry in place and does not invoke CloseClientCallback; it only
        /// clears local state after closing any open file.
        /// </summary>
        public void Dispose()
        {
            CloseFile();
            Id = 0;
            Account = null;
            SessionId = null;
            CloseClientCallback = null;
            SendCallback = null;
        }
    }

    /// <summary>
    /// Records how FileStream was opened; CloseFile returns it to None.
    /// </summary>
    public enum OpenType
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,

        /// <summary>
        /// 写
        /// </summary>
        Write = 1,

        /// <summary>
        /// 读
        /// </summary>
        Read = 2
    }
}
