//------------------------------------------
//名　　称：外部サーバ認証通信クラス
//最終更新：2012/02/21
//------------------------------------------
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using log4net;

namespace AppCommLib
{
    /// <summary>
    /// Card and user fields decoded from one incoming message and passed to ExtAuthEvent handlers.
    /// </summary>
    public class ExtAuthEventArgs : EventArgs
    {
        /// <summary>
        /// True only when the card key equals "in" exactly; a missing key or any other value gives
        /// false.
        /// </summary>
        public bool IsCardIn;
        public string UserName;
        public string Password;
        public string UserAuthorityType;
        public string MfpIPAddress;
        public string Product;
        public string Manufacturer;
        public string SerialNum;
        public string FwVersion;
    }

    public class ExtAuthCommunication
    {        
        /// <summary>
        /// The handler's returned string is sent back to the requester as-is. With several
        /// handlers, only the last one's return value is used.
        /// </summary>
        public delegate string ExtAuthEventHandler(object sender, ExtAuthEventArgs e);

        /// <summary>
        /// Private delegate field behind explicit add/remove so ReceiveEvent can call it and keep
        /// its return value.
        /// </summary>
        private ExtAuthEventHandler ExtAuthUILibEvent = null;
        public event ExtAuthEventHandler ExtAuthEvent
        {
            add { ExtAuthUILibEvent += value; }
            remove { ExtAuthUILibEvent -= value; }
        }

        // ブラウザサーバクラス
        private TcpIpServer m_Server = null;

        // コンストラクタ
        public ExtAuthCommunication()
        {
		}

		// デストラクタ
		~ExtAuthCommunication()
		{
            ServerStop();
        }
        
        
        // サーバ起動
        public void ServerStart(int port)
        {
            // ブラウザサーバクラスインスタンス生成
            m_Server = new TcpIpServer(port);

            // 受信イベント登録
            m_Server.ReceiveEvent += new TcpIpServer.ReceiveEventHandler(ReceiveEvent);
        }

        // サーバ終了
        public void ServerStop()
        {
            // Stopping twice is harmless because the field is cleared after finalize.
            if (m_Server != null)
            {
                // ブラウザサーバクラスのソケットクローズ
                m_Server.finalize();

                // ブラウザサーバクラスのインスタンスを破棄
                m_Server = null;
            }

        }

        // サーバ送信
        public string ServerSend(string ipAddress, int port, string mes)
        {
            // ホストのＩＰアドレスとポート番号を指定して、
            // リモートホストのネットワークへの発信の接続確立に使うＴＣＰリスナーのインスタンスを生成
            IPEndPoint ephost = new IPEndPoint(IPAddress.Parse(ipAddress), port);

            // ソケット
            System.Net.Sockets.Socket m_Sock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // EphostとソケットをConnectで接続する(ソケットをEphostに接続する
            m_Sock.Connect(ephost);      

            // ブラウザサーバクラスの送信メソッドを呼び出し
            TcpIpServer.Send(m_Sock, mes);

            // 結果を受信する
            string result = TcpIpServer.Receive(m_Sock);

            // 通信の終了
            m_Sock.Shutdown(SocketShutdown.Both);
            // Shutdown and Close end the connection after a single send and receive, so each call
            // to this overload opens its own connection.
            m_Sock.Close();

            // Returns whatever TcpIpServer.Receive read. Failures in IPAddress.Parse or Connect
            // surface earlier as exceptions to the caller.
            return result;
        }

        // サーバ送信
        private void ServerSend(System.Net.Sockets.Socket client, string mes)
        {
            // サーバクラスの送信メソッドを呼び出し
            TcpIpServer.Send(client, mes);
        }

        // サーバ受信イベント
        private void ReceiveEvent(object sender, ReceiveEventArgs e)
        {
            string sendMessage;
            ExtAuthEventArgs exAuthEventArgs = new ExtAuthEventArgs();

            // JSONで送られてくる文字列を分解してハッシュテーブルに格納する
            Hashtable receiveData;
            // Keys below are case-sensitive and keep their mixed case as received, e.g. username
            // but MfpIPAddress; any key not present reads as null.
            receiveData = TinyJSONEncoderDecorder.Decord(e.receiveData);

            // String == compares values, so this is an ordinal equality test with "in".
            if ((string)receiveData["card"] == "in")
            {
                exAuthEventArgs.IsCardIn = true;
            }
            else
            {
                exAuthEventArgs.IsCardIn = false;
            }

            exAuthEventArgs.UserName = (string)receiveData["username"];
            exAuthEventArgs.Password = (string)receiveData["password"];
            exAuthEventArgs.UserAuthorityType = (string)receiveData["userAuthorityType"];
            exAuthEventArgs.MfpIPAddress = (string)receiveData["MfpIPAddress"];
            exAuthEventArgs.Product = (string)receiveData["Product"];
            exAuthEventArgs.Manufacturer = (string)receiveData["Manufacturer"];
            exAuthEventArgs.SerialNum = (string)receiveData["SerialNum"];
            exAuthEventArgs.FwVersion = (string)receiveData["FwVersion"];

            // 外部認証サーバ送信
            sendMessage = ExtAuthUILibEvent(this, exAuthEventArgs);
            // The handler's string is written back on the client socket the request came in on.
            ServerSend(e.client, sendMessage);
        }
    }
}
