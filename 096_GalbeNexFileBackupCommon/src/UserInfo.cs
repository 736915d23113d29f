/*
 * Per-client connection state: identity fields, at most one open file with its mode and length,
 * and callbacks the transport layer supplies for sending and closing. Send encrypts every buffer
 * with the configured DES key before passing it on. Dispose closes the file and clears identity
 * and callbacks.
 */
using System;
using System.Net.Sockets;
using System.IO;

namespace GalbeNex.FileBackup.Common
{
    /// <summary>
    /// Records whether the client's current file is open for writing or for reading.
    /// </summary>
    public enum OpenType
    {
        /// <summary>
        /// 未打开
        /// </summary>
        None = 0,

        /// <summary>
        /// 写入模式
        /// </summary>
        Upload = 1,

        /// <summary>
        /// 读取模式
        /// </summary>
        Read = 2,
    }

    /// <summary>
    /// 客户端基础信息
    /// </summary>
    public class UserInfo : IDisposable
    {
        /// <summary>
        /// Invoked by CloseClient; when null, CloseClient does nothing.
        /// </summary>
        public Action CloseClientCallback;

        /// <summary>
        /// Receives the already encrypted bytes; Send ignores its Boolean result.
        /// </summary>
        public Func<Byte[], Boolean> SendCallback;

        /// <summary>
        /// 终端ID
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// 登录的帐号
        /// </summary>
        public String Account { get; set; }

        /// <summary>
        /// 用户登录会话ID
        /// </summary>
        public String SessionId { get; set; }

        /// <summary>
        /// 用户IP
        /// </summary>
        public String ClientAddress { get; set; }

        /// <summary>
        /// 文件打开模式
        /// </summary>
        public OpenType FileOpenType
        {
            get;
            set;
        }

        /// <summary>
        /// 文件路径
        /// </summary>
        public String FilePath
        {
            get;
            set;
        }

        /// <summary>
        /// 文件长度
        /// </summary>
        public long FileLength { get; set; }

        /// <summary>
        /// 文件操作句柄
        /// </summary>
        public FileStream FileStream
        {
            get;
            set;
        }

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
                catch { }
            }
            // Fields are reset even when no stream was open, leaving the object ready for the next
            // file.
            FilePath = null;
            FileStream = null;
            FileLength = 0;
            FileOpenType = OpenType.None;
        }

        /// <summary>
        /// 关闭用户连接
        /// </summary>
        public void CloseClient()
        {
            if (CloseClientCallback != null)
            {
                CloseClientCallback();
            }
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="buffer"></param>
        public void Send(Byte[] buffer)
        {
            if (SendCallback != null)
            {
                // Encryption happens only when a callback exists, so nothing is encrypted or sent
                // after Dispose.
                buffer = EncryptUtils.Encrypt(buffer);
                SendCallback(buffer);
            }
        }

        /// <summary>
        /// 注销
        /// </summary>
        public void Dispose()
        {
            CloseFile();

            Id = 0;
            Account = null;
            SessionId = null;

            // Once cleared, later Send and CloseClient calls are no-ops.
            CloseClientCallback = null;
            SendCallback = null;
        }
    }
}
