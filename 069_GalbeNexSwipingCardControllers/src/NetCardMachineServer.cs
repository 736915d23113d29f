/*
 * Runs two card-reader listeners: a TCP server that keeps one connection per reader IP and handles
 * each received chunk, and a UDP receiver on a fixed port that decodes binary frames by their
 * first byte. Both paths turn reader traffic into CardMachineViewModel registrations and
 * CardNoViewModel swipes passed to CardMachineBll.Instance, and most paths write a reply back to
 * the reader. On TCP, Start binds and hands off to a pool thread that loops on Accept, and each
 * client then cycles between BeginReceive and OnReceive until a read returns nothing or throws.
 * clientDic, guarded by lockClientDic, holds the current connection for each IP, while the UDP
 * side keeps all its state in static fields and runs its loop on a dedicated thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CSR.Logs;
using CSR.Common;
using GalbeNex.SwipingCard.Common;
using GalbeNex.SwipingCard.Bll;
using GalbeNex.SwipingCard.ViewModel;

namespace GalbeNex.SwipingCard.Controllers
{
    public class NetCardMachineServer
    {
        #region Socket
        /// <summary>
        /// Listening socket; null means not started, so Start only sets up when it is null, and
        /// DisposeServer sets it back to null so a later Start can rebuild it.
        /// </summary>
        private Socket server;

        /// <summary>
        /// Loop flag for the accept thread; Stop clears it so the loop ends once the blocked Accept
        /// returns or throws.
        /// </summary>
        private bool isAccept;
        /// <summary>
        /// Encoding name handed to NetCardMessageParser for '&lt;' messages; names the parser does
        /// not recognise fall back to ASCII there.
        /// </summary>
        public string UseEncoding = "unicode";


        private object lockClientDic = new object();
        /// <summary>
        /// Keyed by IP without the port, so a reader that reconnects replaces its earlier entry
        /// instead of adding a second one.
        /// </summary>
        private Dictionary<string, ClientModel> clientDic = new Dictionary<string, ClientModel>();
        /// <summary>
        /// Maps a reader address to its serial number; written on STATUS messages, where both come
        /// from the same reader_ip field.
        /// </summary>
        private SafeDictionary<string, string> SerialNoDic = new SafeDictionary<string, string>();

        public NetCardMachineServer() { }

        /// <summary>
        /// 启动服务
        /// </summary>
        public void Start()
        {
            // A second call while a listening socket exists does nothing.
            if (server == null)
            {
                try
                {
                    GalbeNex.SwipingCard.Bll.BaseBll.ServiceRegister();
                    server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    server.Bind(new IPEndPoint(IPAddress.Any, ConfigUtils.Port));
                    server.Listen(32767);
                    // Returns at once; accepting happens on a pool thread.
                    OnAccept();
                }
                catch (Exception ex)
                {
                    LogUtils.Error("【Start】", ex, true);

                    // Clears server so a later Start can try again after a failed bind or
                    // registration.
                    DisposeServer();
                }
            }
        }

        /// <summary>
        /// Close errors are swallowed and server is set to null whether or not closing succeeded;
        /// called from Start's catch and when the accept loop ends.
        /// </summary>
        private void DisposeServer()
        {
            if (server != null)
            {
                try
                {
                    server.Close();
                    server.Dispose();
                }
                catch { }
                server = null;
            }

        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        public void Stop()
        {
            // The flag is cleared before closing, so when the blocked Accept throws on the closed
            // socket the loop sees false and exits.
            isAccept = false;
            // A local copy is used because the accept thread may set server to null through
            // DisposeServer at the same time.
            Socket s = server;
            if (s != null)
            {
                try { s.Close(); }
                catch { }
            }
        }

        private void OnAccept()
        {
            isAccept = true;
            ThreadPool.QueueUserWorkItem(
                (o) =>
                {
                    // Accept blocks, which is why this loop runs on a pool thread rather than the
                    // caller's.
                    while (isAccept)
                    {
                        try
                        {
                            // Any exception here, including the one raised when Stop closes the
                            // socket, is swallowed and the loop re-checks isAccept.
                            Socket client = server.Accept();
                            string endPoint = client.RemoteEndPoint.ToString();
                            string ip = endPoint.Substring(0, endPoint.IndexOf(':'));
                            ClientModel c = null;

                            lock (lockClientDic)
                            {
                                // The old socket from the same IP is closed first; its pending
                                // receive then fails, and DisposeClient leaves this new entry
                                // alone because the reference no longer matches.
                                if (clientDic.ContainsKey(ip))
                                {
                                    c = clientDic[ip];
                                    CloseClient(c);
                                }

                                // Each connection gets its own 8192-byte buffer that every receive
                                // on it reuses.
                                c = new ClientModel { Client = client, Ip = ip, EndPoint = endPoint, Handle = client.Handle, Buffer = new byte[8192] };
                                clientDic[ip] = c;
                            }

                            // Started outside the lock; OnReceive re-arms it after each chunk it
                            // handles.
                            client.BeginReceive(c.Buffer, 0, c.Buffer.Length, SocketFlags.None, new AsyncCallback(OnReceive), c);
                            LogUtils.Debug(string.Format("【刷卡器接入】Handle: {0}, EndPoint: {1}", c.Handle, c.EndPoint), true);
                        }
                        catch { }
                    }
                    // Reached only after isAccept turns false.
                    DisposeServer();
                }
            );
        }

        /// <summary>
        /// Unregisters and closes one connection, removing the entry only if it still points at
        /// this same model so a newer connection from that IP survives.
        /// </summary>
        private void DisposeClient(ClientModel m)
        {
            if (m != null)
            {
                lock (lockClientDic)
                {
                    if (clientDic.ContainsKey(m.Ip) && object.ReferenceEquals(clientDic[m.Ip], m))
                        clientDic.Remove(m.Ip);
                }
                CloseClient(m);
                LogUtils.Debug(string.Format("【刷卡器关闭】Handle: {0}, EndPoint: {1}", m.Handle, m.EndPoint), true);
            }

        }

        /// <summary>
        /// Closes the socket without touching clientDic; callers that need the entry removed go
        /// through DisposeClient.
        /// </summary>
        private void CloseClient(ClientModel m)
        {
            if (m.Client != null)
            {
                try
                {
                    m.Client.Close();
                    m.Client.Dispose();
                }
                catch { }
            }
        }

        /// <summary>
        /// Callback for each completed read: copies the bytes, handles them as a tagged message, a
        /// finished text line or a partial line, then starts the next read on the same model.
        /// </summary>
        private void OnReceive(IAsyncResult ar)
        {
            ClientModel m = ar.AsyncState as ClientModel;

            try
            {
                // A zero length skips all handling below and starts no further receive on this
                // socket.
                m.Length = m.Client.EndReceive(ar);


                if (m.Length > 0)
                {
                    // Only the bytes read this time are copied, since Buffer still holds older
                    // data past Length.
                    byte[] transBytes = new byte[m.Length];
                    System.Array.Copy(m.Buffer, 0, transBytes, 0, transBytes.Length);
                    // The first byte of the chunk picks the format; only a chunk starting with '<'
                    // goes to the tagged parser.
                    if (transBytes[0] == (byte)'<')
                    {
                        var parser = new NetCardMessageParser(UseEncoding);
                        // getMessage returns null when no <m_s_i> block is found; the next line
                        // then throws and the catch closes the client.
                        NetCardMessage msg = parser.getMessage(transBytes);
                        string bizFlag = msg.getFieldValue("biz_flag");
                        // A biz_flag other than STATUS or CARD leaves result empty, and an empty
                        // feedback field is still sent back.
                        string result = string.Empty;
                        if (bizFlag == "STATUS")
                        {
                            CardMachineViewModel cardMachine = new CardMachineViewModel()
                            {
                                SerialNo = msg.getFieldValue("reader_ip"),
                                Address = msg.getFieldValue("reader_ip"),
                                Key = string.Empty,
                                Mac = string.Empty
                            };
                            SerialNoDic[cardMachine.Address] = cardMachine.SerialNo;
                            result = CardMachineBll.Instance.Register(cardMachine);
                        }
                        else if (bizFlag == "CARD")
                        {
                            // A missing card_no becomes an empty string rather than null, and
                            // surrounding spaces are removed.
                            CardNoViewModel cardNo = new CardNoViewModel() { CardNo = (msg.getFieldValue("card_no") ?? string.Empty).Trim(), SerialNo = msg.getFieldValue("reader_id"), Address = msg.getFieldValue("reader_id"), Key = string.Empty, Mac = string.Empty };
                            LogUtils.Debug(JsonUtils.Serialize(cardNo), true);
                            result = CardMachineBll.Instance.SwipingCard(cardNo);
                        }
                        NetCardMessage retmsg = new NetCardMessage();
                        retmsg.addField("feedback", result);
                        byte[] package = parser.getPackage(retmsg);
                        int sendLength = 0;
                        // Send can write fewer bytes than asked, so this loops until the whole
                        // package is out.
                        while (sendLength < package.Length)
                        {
                            sendLength += m.Client.Send(package, sendLength, package.Length - sendLength, SocketFlags.None);
                        }
                    }
                    else if (transBytes[transBytes.Length - 1] == 13 || transBytes[transBytes.Length - 1] == 10)
                    {
                        // Text buffered from earlier chunks goes in front, then the buffer is
                        // cleared: chunks "00AB" then "12CD\r\n" give "00ab12cd" after Trim and
                        // ToLower.
                        string result = m.Data + System.Text.Encoding.ASCII.GetString(transBytes);
                        m.Data = "";
                        result = result.Trim().ToLower();
                        result = result.TrimEnd('\r', '\n');

                        LogUtils.Debug("【OnReceive】Cardno=" + result, true);
                        // Plain-text readers are identified by connection IP and are registered
                        // again before every swipe.
                        CardMachineViewModel cardMachine = new CardMachineViewModel()
                        {
                            SerialNo = m.Ip,
                            Address = m.Ip,
                            Key = string.Empty,
                            Mac = string.Empty
                        };
                        string strResult = CardMachineBll.Instance.Register(cardMachine);
                        LogUtils.Debug("【OnReceive】Card Register=" + strResult, true);

                        CardNoViewModel cardNo = new CardNoViewModel()
                        {
                            CardNo = result,
                            SerialNo = m.Ip,
                            Address = m.Ip,
                            Key = string.Empty,
                            Mac = string.Empty
                        };
                        // This path sends nothing back to the reader; the swipe result is only
                        // logged.
                        result = CardMachineBll.Instance.SwipingCard(cardNo);
                        LogUtils.Debug("【OnReceive】Card SwipingCard=" + result, true);
                    }
                    else
                    {
                        // A chunk ending in neither CR nor LF is held in Data until a later chunk
                        // completes the line.
                        m.Data = m.Data + System.Text.Encoding.ASCII.GetString(transBytes);
                    }
                    // Every branch that did not throw reaches here, keeping exactly one pending
                    // receive per connection.
                    m.Client.BeginReceive(m.Buffer, 0, m.Buffer.Length, SocketFlags.None, new AsyncCallback(OnReceive), m);
                }
            }
            catch (Exception)
            {
                // Any failure, from the socket, the parser or the business layer, closes and
                // unregisters this connection.
                DisposeClient(m);
            }
        }

        /// <summary>
        /// Per-connection state passed through BeginReceive as the async state object.
        /// </summary>
        private class ClientModel
        {
            public Socket Client { get; set; }
            public string Ip { get; set; }
            public string EndPoint { get; set; }
            public IntPtr Handle { get; set; }
            public int Length { get; set; }
            public byte[] Buffer { get; set; }
            /// <summary>
            /// Partial text line kept between chunks until a CR or LF arrives.
            /// </summary>
            public string Data { get; set; }
        }

        #endregion
    }

    /// <summary>
    /// All fields are static, so every instance shares one socket, one thread and one run flag.
    /// </summary>
    public class UDPServer
    {
        // udp
        static UdpClient udpcRecv;
        /// <summary>
        /// Also passed by ref to Receive, which overwrites it with each datagram's sender endpoint.
        /// </summary>
        static IPEndPoint localIpep;
        static bool IsUdpcRecvStart = false;
        static Thread thrRecv;

        /// <summary>
        /// Two uppercase hex digits per byte with no separator: {0x0A, 0xFF} gives "0AFF".
        /// </summary>
        static string GetHexString(byte[] arr)
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (var item in arr)
            {
                stringBuilder.Append(item.ToString("X2"));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads the first four bytes as an unsigned integer in machine byte order, little-endian
        /// on common platforms, padded to ten digits: 01 00 00 00 gives "0000000001"; extra bytes
        /// are ignored and fewer than four throw.
        /// </summary>
        static string GetDecString(byte[] arr)
        {
            return BitConverter.ToUInt32(arr, 0).ToString("d10");
        }

        /// <summary>
        /// Splits on spaces, skipping repeats, and parses each token as base-16: "5C 00" gives
        /// {0x5C, 0x00}; a non-hex token throws FormatException.
        /// </summary>
        public static byte[] ToBytesFromHexString(string hexString)
        {
            string[] arr = hexString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] returnArr = new byte[arr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                returnArr[i] = Convert.ToByte(arr[i], 16);
            }
            return returnArr;
        }

        /// <summary>
        /// Each of these builders returns a fixed reply frame; ReceiveMessage picks one by the text
        /// of the swipe result.
        /// </summary>
        private static byte[] getReadCardSuccessData(byte[] readerId)
        {
            return ToBytesFromHexString("5C 00 00 00 F1 2C 01 03 00 22 0C CB A2 BF A8 B3 C9 B9 A6 20 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 5B 76 33 5D CB A2 BF A8 B3 C9 B9 A6 55 AA 66 99");
        }
        private static byte[] getReadCardUnboundData(byte[] readerId)
        {
            return ToBytesFromHexString("5C 00 00 00 F1 2C 01 14 00 22 10 CE B4 B0 F3 B6 A8 B4 F2 D3 A1 BB FA 20 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 5B 76 33 5D CE B4 B0 F3 B6 A8 B4 F2 D3 A1 BB FA 55 AA 66 99");
        }
        private static byte[] getReadCardpermissionData(byte[] readerId)
        {
            return ToBytesFromHexString("5C 00 00 02 F1 2C 01 05 00 22 14 CE DE C8 A8 CF DE CA B9 D3 C3 B4 F2 D3 A1 BB FA 20 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 5B 76 33 5D CE DE C8 A8 CF DE CA B9 D3 C3 B4 F2 D3 A1 BB FA 55 AA 66 99");
        }
        private static byte[] getReadCardUserData(byte[] readerId)
        {
            return ToBytesFromHexString("5C 00 00 02 F1 2C 01 03 00 22 0E CE B4 B0 F3 B6 A8 D3 C3 BB A7 20 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 5B 76 33 5D CE B4 B0 F3 B6 A8 D3 C3 BB A7 55 AA 66 99");
        }
        private static byte[] getReadCardFoundData(byte[] readerId)
        {
            return ToBytesFromHexString("5C 00 00 02 F1 2C 01 05 00 22 12 CE B4 D5 D2 B5 BD B4 F2 D3 A1 CE C4 B5 B5 20 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 5B 76 33 5D CE B4 D5 D2 B5 BD B4 F2 D3 A1 CE C4 B5 B5 55 AA 66 99");
        }

        private static byte[] getReadFailData(byte[] readerId)
        {
            return ToBytesFromHexString("5C 00 00 02 F1 2C 01 03 00 22 0C CB A2 BF A8 CA A7 B0 DC 20 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 5B 76 33 5D CB A2 BF A8 CA A7 B0 DC 55 AA 66 99");
        }

        public UDPServer() { }

        /// <summary>
        /// Binds the fixed port and starts the loop on its own thread; a failure such as the port
        /// being in use is only logged.
        /// </summary>
        public void Start()
        {
            try
            {
                localIpep = new IPEndPoint(IPAddress.Any, 39169); // 本机IP，指定的端口号          
                udpcRecv = new UdpClient(localIpep); //创建一个Udpclient  

                thrRecv = new Thread(ReceiveMessage);
                // Set before the thread starts so the loop's first check already sees true.
                IsUdpcRecvStart = true;
                thrRecv.Start();
            }
            catch (Exception ex)
            {
                LogUtils.Debug(JsonUtils.Serialize(ex), true);
            }
        }
        private void DisposeServer()
        {
            this.Stop();
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public void Stop()
        {
            // Acts only after a successful Start; aborts the receive thread, closes the socket,
            // then clears the flag.
            try
            {
                if (IsUdpcRecvStart)
                {
                    thrRecv.Abort();
                    udpcRecv.Close();
                    IsUdpcRecvStart = false;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug(JsonUtils.Serialize(ex), true);
            }
        }

        /// <summary>
        /// Blocks on each datagram and dispatches on its first byte; other first bytes are ignored,
        /// and any exception, including a frame too short for the byte ranges read, is logged and
        /// the loop goes on.
        /// </summary>
        private static void ReceiveMessage(object obj)
        {
            while (IsUdpcRecvStart)
            {
                try
                {
                    byte[] bytRecv = udpcRecv.Receive(ref localIpep);

                    byte flag = bytRecv[0];
                    switch (flag)
                    {
                        case 0xF1:                //装置连接信号
                            // Bytes 1 to 4 are read as an IPv4 address, used as both serial number
                            // and address.
                            IPAddress ip0 = new IPAddress(bytRecv.Skip(1).Take(4).ToArray());

                            string sn0 = GetHexString(bytRecv.Skip(15).Take(4).ToArray());
                            var card0 = new CardMachineViewModel()
                            {
                                SerialNo = ip0.ToString(),
                                Address = ip0.ToString(),
                                Key = string.Empty,
                                Mac = string.Empty
                            };
                            CardMachineBll.Instance.Register(card0);
                            break;
                        case 0xF2:
                            IPAddress ip2 = new IPAddress(bytRecv.Skip(1).Take(4).ToArray());
                            string sn2 = GetHexString(bytRecv.Skip(35).Take(4).ToArray());

                            var card2 = new CardMachineViewModel()
                            {
                                SerialNo = ip2.ToString(),
                                Address = ip2.ToString(),
                                Key = string.Empty,
                                Mac = string.Empty
                            };
                            CardMachineBll.Instance.Register(card2);

                            break;
                        case 0xC1:
                        case 0xD4:
                            // Bytes 1-4 give the address, 5-6 the port and 7-8 the reader id; the
                            // 9-byte acknowledgement is 0x69 followed by those eight bytes, sent
                            // to the reader's IP on the fixed port before the swipe is handled.
                            var ip3 = bytRecv.Skip(1).Take(4).ToArray();
                            IPAddress ip = new IPAddress(ip3);
                            byte[] port = bytRecv.Skip(5).Take(2).ToArray();//读卡器端口
                            byte[] readerId = bytRecv.Skip(7).Take(2).ToArray();

                            byte[] UDPSystemID = new byte[] { 0x69 }.Concat(ip3).Concat(port).Concat(readerId).ToArray();//编程室特有ID

                            IPEndPoint iep = new IPEndPoint(ip, 39169);
                            // Port 0 lets the system pick a free local port for the replies.
                            UdpClient u = new UdpClient(0);
                            u.Send(UDPSystemID, UDPSystemID.Length, iep);

                            //解析卡号
                            string cardId = GetDecString(bytRecv.Skip(10).Take(4).ToArray());

                            string deviceID = GetHexString(bytRecv.Skip(14).Take(8).ToArray());

                            // The card number is the decimal form of bytes 10 to 13, e.g. 0A 00 00
                            // 00 gives "0000000010".
                            CardNoViewModel cardNoViewModel = new CardNoViewModel() { CardNo = cardId, SerialNo = ip.ToString(), Address = ip.ToString(), Key = string.Empty, Mac = string.Empty };
                            LogUtils.Debug(JsonUtils.Serialize(cardNoViewModel), true);
                            string strResult = CardMachineBll.Instance.SwipingCard(cardNoViewModel);

                            LogUtils.Debug("SwipingCard msg=" + strResult, true);
                            // The first substring found, checked in this order, picks the reply
                            // frame; a result matching none gets the last frame.
                            if (strResult.Contains("成功"))
                            {
                                UDPSystemID = getReadCardSuccessData(readerId);
                                u.Send(UDPSystemID, UDPSystemID.Length, iep);
                            }
                            else if (strResult.Contains("未绑定打印机"))
                            {
                                UDPSystemID = getReadCardUnboundData(readerId);
                                u.Send(UDPSystemID, UDPSystemID.Length, iep);
                            }
                            else if (strResult.Contains("无权限使用打印机"))
                            {
                                UDPSystemID = getReadCardpermissionData(readerId);
                                u.Send(UDPSystemID, UDPSystemID.Length, iep);
                            }
                            else if (strResult.Contains("未绑定用户"))
                            {
                                UDPSystemID = getReadCardUserData(readerId);
                                u.Send(UDPSystemID, UDPSystemID.Length, iep);
                            }
                            else if (strResult.Contains("未找到打印文档"))
                            {
                                UDPSystemID = getReadCardFoundData(readerId);
                                u.Send(UDPSystemID, UDPSystemID.Length, iep);
                            }
                            else
                            {
                                UDPSystemID = getReadFailData(readerId);
                                u.Send(UDPSystemID, UDPSystemID.Length, iep);
                            }



                            break;
                        case 0xd1:
                            // Here the address is bytes 1-4, the reader bytes 6-7 and the id bytes
                            // 8-9; the acknowledgement is 0x69, the address, the id, then the
                            // reader bytes reversed, so reader 12 34 goes out as 34 12.
                            var ipTemp = bytRecv.Skip(1).Take(4).ToArray();
                            IPAddress ip1 = new IPAddress(ipTemp);
                            // Five bytes are taken from offset 9, but GetDecString reads only the
                            // first four, bytes 9 to 12.
                            string cardno = GetDecString(bytRecv.Skip(9).Take(5).ToArray());
                            string ke1 = GetHexString(bytRecv.Skip(14).Take(8).ToArray());
                            byte[] reader = bytRecv.Skip(6).Take(2).ToArray();
                            byte[] id = bytRecv.Skip(8).Take(2).ToArray();
                            byte[] rid = new byte[] { 0x69 }.Concat(ipTemp).Concat(id).Concat(Enumerable.Reverse(reader)).ToArray();
                            IPEndPoint iP = new IPEndPoint(ip1, 39169);
                            UdpClient uu = new UdpClient(0);
                            uu.Send(rid, rid.Length, iP);
                            // The one-second pause also holds up the whole receive loop, since
                            // every datagram is handled on this one thread.
                            System.Threading.Thread.Sleep(1000);

                            CardNoViewModel card1 = new CardNoViewModel() { CardNo = cardno, SerialNo = ip1.ToString(), Address = ip1.ToString(), Key = string.Empty, Mac = string.Empty };


                            LogUtils.Debug(JsonUtils.Serialize(card1), true);
                            string msg = CardMachineBll.Instance.SwipingCard(card1);
                            
                            // Same reply selection, in the same order, as the branch above.
                            if (msg.Contains("成功"))
                            {
                                rid = getReadCardSuccessData(id);
                                uu.Send(rid, rid.Length, iP);
                            }
                            else if (msg.Contains("未绑定打印机"))
                            {
                                rid = getReadCardUnboundData(id);
                                uu.Send(rid, rid.Length, iP);
                            }
                            else if (msg.Contains("无权限使用打印机"))
                            {
                                rid = getReadCardpermissionData(id);
                                uu.Send(rid, rid.Length, iP);
                            }
                            else if (msg.Contains("未绑定用户"))
                            {
                                rid = getReadCardUserData(id);
                                uu.Send(rid, rid.Length, iP);
                            }
                            else if (msg.Contains("未找到打印文档"))
                            {
                                rid = getReadCardFoundData(id);
                                uu.Send(rid, rid.Length, iP);
                            }
                            else
                            {
                                rid = getReadFailData(id);
                                uu.Send(rid, rid.Length, iP);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    LogUtils.Debug(JsonUtils.Serialize(ex), true);
                }

            }
        }
    }
}
