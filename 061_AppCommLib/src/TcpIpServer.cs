//------------------------------------------
//名　　　称：TCP/IP　サーバクラス
//最　終　更　新：2012/02/21
//------------------------------------------
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;

using log4net;
using System.Reflection;

namespace AppCommLib
{
	// 受信イベント用引数
	class ReceiveEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the whole received message, decoded from UTF-8 after all bytes waiting on the
		/// socket have been read. The client socket is closed as soon as the handlers return, so
		/// any reply must be sent from inside the handler, for example with Send(e.client, ...).
		/// </summary>
		public string		receiveData;
		public Socket	client;
	}

	// 受信用非同期クラス
	class AsyncStateObject
	{
		/// <summary>
		/// Each accepted connection gets its own instance. ReceiveBuffer is reused for every
		/// BeginReceive in 1024-byte chunks, and ReceivedData collects those chunks until the
		/// message is treated as complete.
		/// </summary>
		public Socket Socket;
		public byte[] ReceiveBuffer;
		public MemoryStream ReceivedData;
		public AsyncStateObject(Socket socket)
		{
			// ソケットオブジェクトをフィールドに格納
			Socket = socket;

			// クライアントデータ格納用のバッファを作成
			ReceiveBuffer = new byte[1024];

			// 受信データ格納用のストリーム
			ReceivedData = new MemoryStream();
		}
	}

	/// <summary>
	/// Construction binds and starts listening at once. Accepting then re-arms itself in
	/// AcceptCallback, and each accepted connection is read asynchronously and handed to
	/// ReceiveEvent.
	/// </summary>
	class TcpIpServer : IDisposable
	{
		// 受信イベント用デリゲート定義
		public delegate void ReceiveEventHandler(object sender, ReceiveEventArgs e);

		// ロガー
		private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		// 受信完了時のイベントハンドラを登録
		private ReceiveEventHandler ReceiveUILibEvent = null;
		public event ReceiveEventHandler ReceiveEvent
		{
			// Handlers are combined into one delegate. ReceiveDataCallback throws if this delegate
			// is still null when a message completes.
			add { ReceiveUILibEvent += value; }
			remove { ReceiveUILibEvent -= value; }
		}

		// 注目しているプロセス宛の通知専用ポート番号
		private int m_Port = 1024;

		// ローカルホスト用の送受信用ソケットの宣言
		private Socket m_Sock = null;

		// ソケットの配置宛先であるIPEndPointのフィールドの宣言
		private IPEndPoint m_Ephost = null;

		// 呼び先の情報の格納用文字列変数
		private string m_ErrorMes;

		// 呼び先の情報の格納用例外変数
		private Exception m_Exception;

		// メインクラスからソケット生成時に参照渡しされた引数を受け取り、
		// 参照渡しされた引数に応じて各々のインスタンスを生成する

		public TcpIpServer(int port)
		{
			// The constructor does not throw when Initialize fails. Callers detect a failed start
			// by checking errorMes for a non-null value after construction.
			m_ErrorMes = null;
			m_Exception = null;

			logger.Debug("TcpIpServer(int port) begin");

			// ポート番号を格納する
			m_Port = port;

			// 初期化処理を実行
			if (!Initialize())
			{
				m_ErrorMes = "TcpIpServer: Initialize failed.";
			}

			logger.Debug("TcpIpServer(int port) end");
		}

		// ソケット破棄処理
		public void Dispose()
		{
			logger.Debug("Dispose() begin");
			// ソケットを破棄
			finalize();
			logger.Debug("Dispose() end");
		}

		// 受信処理開始
		private void StartReceive(Socket soc)
		{
			// 受信用オブジェクトを生成
			AsyncStateObject state = new AsyncStateObject(soc);

			// 受信処理開始
			soc.BeginReceive(
				// 受信したデータ格納バッファを設定
				state.ReceiveBuffer,
				// バッファを格納開始するサブ引数を設定
				0,
				// バッファサイズ
				state.ReceiveBuffer.Length,
				// 無割り込みで受信指定
				SocketFlags.None,
				// 受信完了時に呼び出すメソッドを設定
				new AsyncCallback(ReceiveDataCallback),
				// 受信用オブジェクトを指定
				state );
		}

		// データ受信完了処理
		private void ReceiveDataCallback(IAsyncResult ar)
		{
			int readSize = 0;

			// The state comes from StartReceive or from this callback's own re-arm, so chunks of
			// one connection append to the same ReceivedData. A message is taken as complete when
			// Socket.Available is zero after a chunk is written. For example, 2500 bytes already
			// buffered arrive as reads of 1024, 1024 and 452, then decode as one string.
			AsyncStateObject state = (AsyncStateObject) ar.AsyncState;
			
			try
			{
				// データの受信を終了して、受信したデータサイズを取得
				readSize = state.Socket.EndReceive(ar);
			}
			catch (ArgumentNullException ex)
			{
				logger.Error("ArgumentNullException" + ex.Message);
				return;
			}
			catch (ArgumentException ex)
			{
				logger.Error("ArgumentException" + ex.Message);
				return;
			}
			catch (ObjectDisposedException)
			{
				// ObjectDisposedException here means the client socket was closed before
				// EndReceive could finish.
				logger.Debug("TcpIpServer socket closed.");
				// ソケットを閉じる
				state.Socket.Close();
				return;
			}
			catch (InvalidOperationException ex)
			{
				logger.Error("InvalidOperationException" + ex.Message);
				return;
			}
			catch (System.Net.Sockets.SocketException ex)
			{
				logger.Error("SocketException" + ex.Message);
				return;
			}

			// 受信データサイズがゼロの場合は切断なのでソケットを閉じる。
			if (readSize <= 0)
			{
				// A zero-byte read means the peer shut down its side before anything remained to
				// deliver.
				logger.Debug("TcpIpServer socket disconnected.");
				// ソケットを閉じる
				state.Socket.Close();
				return;
			}
			else
			{
				// 受信したデータを格納
				state.ReceivedData.Write(
					// 受信データ
					state.ReceiveBuffer,
					// 開始位置
					0,
					// 受信データサイズ
					readSize );

				// 受信データ取得完了
				if (state.Socket.Available == 0)
				{
					// 結果を取得する
					string message = Encoding.UTF8.GetString(state.ReceivedData.ToArray());

					// 受信データ格納ストリームを初期化
					state.ReceivedData.Close();
					// A fresh stream replaces the closed one, so nothing from this message is
					// carried over.
					state.ReceivedData = new MemoryStream();

					// 受信イベント用引数
					ReceiveEventArgs e = new ReceiveEventArgs();

					// 受信結果を取得
					e.receiveData	= message;

					// クライアント情報を取得
					e.client			= state.Socket;

					// 受信イベントハンドラを呼び出し
					if (ReceiveUILibEvent != null)
					{
						// The handler runs on the callback thread. Closing the socket afterwards
						// is what signals end-of-response to a peer using Receive, which reads
						// until the connection closes.
						ReceiveUILibEvent(this, e);

						// 応答を送信したので接続を閉じる（相手には応答の終わりとなる）
						state.Socket.Close();
					}
					else
					{
						logger.Fatal("TcpIpServer: Receive event not registered.");
						// The message is dropped and the exception leaves this callback after it
						// is logged.
						throw(new Exception("TcpIpServer: Receive event not registered."));
					}
				}
				else
				{
					// 残りのデータを続けて受信
					try
					{
						// The same state is passed on, so the next chunk is appended to the bytes
						// already collected.
						state.Socket.BeginReceive(state.ReceiveBuffer, 0, state.ReceiveBuffer.Length, SocketFlags.None, new AsyncCallback(ReceiveDataCallback), state);
					}
					catch (Exception ex)
					{
						logger.Error("Exception" + ex.Message);
					}
				}
			}
		}


		// サーバ接続処理
		private void AcceptCallback(IAsyncResult ar)
		{
			try
			{
				logger.Debug("AcceptCallback() begin");

				Socket soc;
				Socket state;
				// AsyncState is the listening socket passed by Initialize or by the previous
				// re-arm. The variable named state holds the accepted client socket.
				soc = (Socket)ar.AsyncState;
				state = null;
				try
				{
					// クライアントからの接続要求を受け付けて、
					// クライアント通信用のソケットを取得
					state = soc.EndAccept(ar);
				
					// 受信開始
					if (state != null)
					{
						// Reading from the new client starts before the listener re-arms. If
						// EndAccept throws, the re-arm is skipped and no further connections are
						// accepted.
						StartReceive(state);
					}

					// 次の受信待ちを開始
					soc.BeginAccept(new AsyncCallback(AcceptCallback), soc);

					logger.Debug("AcceptCallback() end");
				}
				catch (System.Net.Sockets.SocketException ex)
				{
					logger.Error("SocketException" + ex.Message);
				}
				catch (ArgumentNullException ex)
				{
					logger.Error("ArgumentNullException" + ex.Message);
				}
				catch (ArgumentException ex)
				{
					logger.Error("ArgumentException" + ex.Message);
				}
				catch (ObjectDisposedException ex)
				{
					// This is expected after finalize closes the listening socket, which ends the
					// accept loop.
					logger.Debug("ObjectDisposedException" + ex.Message);
				}
				catch (Exception ex)
				{
						logger.Error("Exception" + ex.Message);
				}
			}
			catch (Exception ex)
			{
				logger.Debug("Exception" + ex.Message);
			}
		}

		// 初期化処理
		public bool Initialize()
		{
            // The listener binds IPv4 on all interfaces at m_Port with a backlog of 100. Any
            // exception, such as a SocketException when the port is already in use, makes this
            // return false.
            bool ret = true;

			logger.Debug("Initialize() begin");

			try
			{
				// 全てのネットワークインターフェイスを使用する
				m_Ephost = new IPEndPoint(IPAddress.Any, m_Port);

				//TCPのみで通信をするソケットを生成
				m_Sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

				//Ephostのアドレスとポートでソケットを使用する準備をする
				m_Sock.Bind(m_Ephost);

				//最大キュー数を設定してソケットを使用可能な状態にする
				m_Sock.Listen(100);

				// クライアント受信バッファ、コールバック、データ格納用オブジェクトを設定
				m_Sock.BeginAccept(new AsyncCallback(AcceptCallback), m_Sock);

			}
			catch (SocketException ex)
			{
                ret = false;
                logger.Error("SocketException" + ex.Message);
			}
			catch (ArgumentNullException ex)
			{
                ret = false;
                logger.Error("ArgumentNullException" + ex.Message);
			}
			catch (NullReferenceException ex)
			{
                ret = false;
                logger.Error("NullReferenceException" + ex.Message);
			}
			catch (Exception ex)
			{
                ret = false;
                logger.Error("Exception" + ex.Message);
			}

			logger.Debug("Initialize() end");

			return ret;
		}

		// 終了処理
		public bool finalize()
		{
			// Only the listening socket is closed here, and the return value stays true.
			// Connections already accepted are closed by ReceiveDataCallback, not here.
			bool ret = true;

			logger.Debug("finalize() begin");

			// ソケットを閉じる
			try
			{
				m_Sock.Close();
			}
			catch(SocketException ex)
			{
				logger.Debug(ex.Message);
			}
			logger.Debug("finalize() end");

			return ret;
		}

		// 送信処理
		public static bool Send(Socket client, string mes)
		{
			// The whole string is encoded as UTF-8 and passed to a single Socket.Send; for
			// example, "abc" becomes 3 bytes. It returns false if the socket is not connected or
			// any exception is caught.
			logger.Debug("Send() begin");

			bool ret = true;

			// 接続処理が完了しているかチェック
			if (client.Connected)
			{
				try
				{
					// 送信メッセージを送信データバイナリへ変換
					Encoding enc;
					enc = System.Text.Encoding.GetEncoding("utf-8");
					byte[] sendBytes = enc.GetBytes(mes);

					// リモートホストへの送信処理
					int nSendtreamSize;
					nSendtreamSize = client.Send(sendBytes, sendBytes.Length, SocketFlags.None);
				}
				catch (System.Net.Sockets.SocketException ex)
				{
					ret = false;
					logger.Error("SocketException" + ex.Message);
				}
				catch (ArgumentNullException ex)
				{
					ret = false;
					logger.Error("ArgumentNullException" + ex.Message);
				}
				catch (System.ObjectDisposedException ex)
				{
					ret = false;
					logger.Error("ObjectDisposedException" + ex.Message);
				}
				catch (Exception ex)
				{
					ret = false;
					logger.Error("Exception" + ex.Message);
				}
			}
			else
			{
				ret = false;
			}

			logger.Debug("Send() end");
			return ret;
		}

		// 同期受信処理
		public static string Receive(Socket client)
		{
			// This method blocks until the peer closes the connection, which is when
			// Socket.Receive returns 0. For example, 600 bytes are read as 256, 256 and 88,
			// followed by a 0 that ends the loop. It returns null if the socket is not connected
			// or an error is caught.
			logger.Debug("Receive() begin");

			string ret;

			// 受信データ保存領域を作成
			byte[] tmpBuffer = new byte[256];

			// 接続処理が完了しているかチェック
			if (client.Connected)
			{
				try
				{
					// 相手が接続を閉じるまで（応答の終わりまで）受信する
					MemoryStream receivedData = new MemoryStream();
					int receivedSize;
					// Reads stop only when Receive returns zero, so a peer that keeps its side
					// open keeps this call blocked.
					while ((receivedSize = client.Receive(tmpBuffer)) > 0)
					{
						receivedData.Write(tmpBuffer, 0, receivedSize);
					}

					// バイナリ->文字変換
					Encoding enc;
					enc = System.Text.Encoding.GetEncoding("utf-8");
					ret = System.Text.Encoding.UTF8.GetString(receivedData.ToArray());

				}
				catch (System.Net.Sockets.SocketException ex)
				{
					ret = null;
					logger.Error("SocketException" + ex.Message);
				}
				catch (ArgumentNullException ex)
				{
					ret = null;
					logger.Error("ArgumentNullException" + ex.Message);
				}
				catch (System.ObjectDisposedException ex)
				{
					ret = null;
					logger.Error("ObjectDisposedException" + ex.Message);
				}
				catch (Exception ex)
				{
					ret = null;
					logger.Error("Exception" + ex.Message);
				}
			}
			else
			{
				ret = null;
			}
			logger.Debug("Receive() end");
			return ret;
		}


		// エラーメッセージ読み出しプロパティ
		public string errorMes
		{
			get
			{
				// This is non-null only when Initialize failed during construction.
				return m_ErrorMes;
			}
		}

		// 例外エラー読み出しプロパティ
		public System.Exception errorException
		{
			get
			{
				// This returns whatever m_Exception holds; the constructor sets it to null.
				return m_Exception;
			}

		}

	}
}
