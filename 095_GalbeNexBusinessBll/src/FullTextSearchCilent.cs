/*
 * Client for a full-text search service reached over one TCP socket. Connect comes first and,
 * given several hosts, tries them in turn until one succeeds. Each request is a MsgData that is
 * serialized, encrypted with EncryptUtils and sent, followed by one encrypted reply read back on
 * the same socket. Get<T, TParam> returns the reply's data and Get<TParam> only whether the reply
 * status is OK; GetPageList and CreateIndex are typed wrappers over them. Dispose releases the
 * socket.
 */
using CSR.Sockets;
using GalbeNex.Business.Common;
using GalbeNex.FullTextSearch.DTO;
using System;

namespace GalbeNex.Business.Bll.Sdk.FullTextSearch
{
    public class FullTextSearchCilent : IDisposable
    {
        TcpSocket clientSocket;
        public FullTextSearchCilent()
        {
            clientSocket = new TcpSocket(8192, 8192);
            // Both timeouts are set to -1 for this socket.
            clientSocket.ReceiveTimeout = -1;
            clientSocket.SendTimeout = -1;
        }

        /// <summary>
        /// Tries hosts in order, skipping null or empty entries, and stops at the first success; a
        /// null or empty array gives false. The default per-host timeout here is 500 ms, half the
        /// single-host default.
        /// </summary>
        public bool Connect(string[] host, int port, int millisecondsTimeout = 500)
        {
            bool rlt = false;
            if (host != null && host.Length > 0)
            {
                foreach (var item in host)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        rlt = Connect(item, port, millisecondsTimeout);
                        if (rlt)
                        {
                            break;
                        }
                    }
                }
            }
            return rlt;
        }
        public bool Connect(string host, int port, int millisecondsTimeout = 1000)
        {
            bool rlt = false;
            // When the socket is already connected, the host argument is ignored and true is
            // returned.
            if (!clientSocket.IsConnected)
            {
                rlt = clientSocket.Connect(host, port, millisecondsTimeout);
            }
            else
            {
                rlt = true;
            }

            return rlt;
        }

        public void Close()
        {
            clientSocket.Close();
        }


        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        MsgData Send(MsgData msg)
        {
            // The whole serialized message is encrypted before sending, and the reply is decrypted
            // before deserializing; callers treat a null reply as failure.
            var tem = EncryptUtils.Encrypt(msg.Serialize());
            clientSocket.Send(tem);
            tem = clientSocket.Receive();
            tem = EncryptUtils.Decrypt(tem);
            msg = MsgData.Deserialize(tem);
            return msg;
        }

        public T Get<T, TParam>(MsgCmd cmd, TParam param)
        {
            T rlt = default(T);
            var msg = new MsgData
            {
                Cmd = cmd
            };
            msg.SetData(param);
            msg = Send(msg);
            if (msg != null)
            {
                rlt = msg.GetData<T>();
            }
            return rlt;
        }
        public bool Get<TParam>(MsgCmd cmd, TParam param)
        {
            bool rlt = false;
            var msg = new MsgData
            {
                Cmd = cmd
            };
            msg.SetData(param);
            msg = Send(msg);
            // True only for a reply whose status is OK.
            if (msg != null && msg.Status == MsgStatus.OK)
            {
                rlt = true;
            }
            return rlt;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            clientSocket.Dispose();
        }

        public PageDataModel<int> GetPageList(TextSearchParamModel vm)
        {
            // A null parameter returns null without contacting the server.
            PageDataModel<int> rlt = null;
            if (vm != null)
            {
                rlt = Get<PageDataModel<int>, TextSearchParamModel>(MsgCmd.TextSearch, vm);
            }
            return rlt;
        }
        public bool CreateIndex(CreateIndexModel vm)
        {
            return Get<CreateIndexModel>(MsgCmd.CreateIndex, vm);
        }
    }

}
