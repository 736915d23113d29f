/*
 * Per-connection state shared by NetMessageServer's receive callbacks: the accepted socket, its
 * address text, a session dictionary, a reusable receive buffer and the bytes gathered toward one
 * complete package.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace GalbeNex.Drive.Controllers
{
    /// <summary>
    /// 一个客户端连接
    /// </summary>
    public class ClientModel
    {
        public Socket Client { get; set; }

        public string Ip { get; set; }

        public string EndPoint { get; set; }

        /// <summary>
        /// 连接内的会话数据（如 "UserID"）
        /// </summary>
        public Dictionary<string, object> dic { get; set; }

        /// <summary>
        /// Reused by every receive, so only the first EndReceive count of bytes are valid each time
        /// and they are copied into Data before the next receive is posted.
        /// </summary>
        public byte[] Buffer { get; set; }

        /// <summary>
        /// 已收到、尚未成为完整消息的字节
        /// </summary>
        public List<byte> Data { get; set; }
    }
}
