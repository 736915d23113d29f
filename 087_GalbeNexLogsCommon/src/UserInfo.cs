/*
 * Represents one client session whose owner supplies callbacks for closing the connection and
 * sending bytes; Send encrypts outgoing data with the shared DES key before handing it over, and
 * Dispose clears the identity and both callbacks.
 */
using System;

namespace GalbeNex.Logs.Common
{
    public class UserInfo:IDisposable
    {
        /// <summary>
        /// 关闭客户端连接的方法
        /// </summary>
        public Action CloseClientCallback;

        public Func<byte[], bool> SendCallback;

        public int Id { get; set; }
        public string Account { get; set; }
        public string SessionId { get; set; }

        /// <summary>
        /// 客户端请求地址
        /// </summary>
        public string ClientAddress { get; set; }

        public void CloseClient()
        {
            if (CloseClientCallback != null)
            {
                this.CloseClientCallback();
            }
        }

        public void Send(byte[] buffer)
        {
            if (SendCallback != null)
            {
                // Without a send callback nothing is encrypted or sent, and the callback's bool
                // result is ignored.
                buffer = EncryptUtils.Encrypt(buffer);
                this.SendCallback(buffer);
            }
        }

        public void Dispose()
        {
            this.Id = 0;
            this.Account = null;
            this.SessionId = null;
            // With the callbacks cleared, later CloseClient and Send calls do nothing.
            this.CloseClientCallback = null;
            this.SendCallback = null;
        }
    }
}
