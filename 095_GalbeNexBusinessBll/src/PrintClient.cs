/*
 * Wraps a single TCP socket for request and reply messaging with a print service. The caller
 * connects first, trying one host or a list of candidate hosts, and then uses the Get methods.
 * Each Get call serializes and encrypts a MsgData, sends it, and waits on the same socket for one
 * encrypted reply, which it decrypts and deserializes. Dispose releases the socket.
 */
using System;
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.Business.Common;
using GalbeNex.Print.DTO;

namespace GalbeNex.Business.Bll
{
    class PrintClient : IDisposable
    {
        /// <summary>
        /// One socket per client, created in the constructor and shared by every call until Close
        /// or Dispose.
        /// </summary>
        TcpSocket clientSocket;
        public PrintClient()
        {
            clientSocket = new TcpSocket(8192, 8192);
            // Both timeouts are set to -1 before any connect or send.
            clientSocket.ReceiveTimeout = -1;
            clientSocket.SendTimeout = -1;
        }

        /// <summary>
        /// Tries the non-empty hosts in array order and stops at the first that connects. It
        /// returns false for a null or empty array or when every host fails.
        /// </summary>
        public bool Connect(string[] host, int port, int millisecondsTimeout = 500)
        {
            bool result = false;
            if (host != null && host.Length > 0)
            {
                foreach (var item in host)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        result = Connect(item, port, millisecondsTimeout);
                        if (result)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        public bool Connect(string host, int port, int millisecondsTimeout = 500)
        {
            bool result = false;
            // An already connected socket counts as success, even if it is connected to a
            // different host than the one given.
            if (!clientSocket.IsConnected)
            {
                result = clientSocket.Connect(host, port, millisecondsTimeout);
            }
            else
            {
                result = true;
            }
            return result;
        }

        public void Close()
        {
            clientSocket.Close();
        }

        /// <summary>
        /// Needs a connected socket. It blocks in Receive until the reply arrives, and it assumes
        /// one reply per request, in order.
        /// </summary>
        MsgData Send(MsgData msg)
        {
            var bytes = EncryptUtils.Encrypt(msg.Serialize());
            clientSocket.Send(bytes);
            bytes = clientSocket.Receive();
            bytes = EncryptUtils.Decrypt(bytes);
            msg = MsgData.Deserialize(bytes);
            return msg;
        }

        /// <summary>
        /// Returns default(T) when the reply cannot be deserialized into a message. Otherwise the
        /// reply's payload is read as T.
        /// </summary>
        public T Get<T, TParam>(MsgCmd cmd, TParam param)
        {
            T result = default(T);

            var msg = new MsgData() { Cmd = cmd };
            msg.SetData(param);
            msg = Send(msg);
            if (msg != null)
            {
                result = msg.GetData<T>();
            }

            return result;
        }

        /// <summary>
        /// Succeeds only when a reply arrives with Status OK. Any payload in the reply is ignored.
        /// </summary>
        public bool Get<TParam>(MsgCmd cmd, TParam param)
        {
            bool result = false;

            var msg = new MsgData() { Cmd = cmd };
            msg.SetData(param);
            msg = Send(msg);
            if(msg!=null && msg.Status == MsgStatus.OK)
            {
                result = true;
            }

            return result;
        }

        public void Dispose()
        {
            clientSocket.Dispose();
        }

        public bool ProcessDoc(int docId)
        {
            // T cannot be inferred here, so this call resolves to the bool overload, and success
            // means the service answered OK for this document id.
            return Get(MsgCmd.ProcessDoc, docId);
        }
    }
}
