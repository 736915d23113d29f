//--------------------------------------------------------------
// ブラウザ通信クラス
// [作　成　日]2012/02/20
// ---------------------------------------------------------------

using System;
using System.Collections;

using log4net;

using AppCommLib;

namespace AppCommLib
{
	/// <summary>
	/// Request fields handed to BrowserEvent handlers. MessageAnalysis fills IPAddress, SessionID,
	/// ApplicationType and FunctionID on every call, and sets the rest either from the message or
	/// to "" depending on the function id.
	/// </summary>
	public class BrowserEventArgs : EventArgs
	{
		public string IPAddress; // IPアドレス
		public string SessionID; // セッションＩＤ
		public string ApplicationType; // アプリケーション区分
		public string FunctionID; // ファンクションＩＤ
		public string UserId; // ユーザＩＤ
		public string Password; // パスワード
		public string OptionParameter; // オプションパラメータ
		public string DirId; // IDフォルダＩＤ
		public string ScreenType; // 要求画面区分
		public string FileId; // 印刷ジョブＩＤ
		/// <summary>
		/// Filled only for resetcostcenter, from the costCenterId and costCenterName keys; every
		/// other function id sets it to "".
		/// </summary>
		public string CostCenterId;
		public string CostCenterName;
	}
	
	/// <summary>
	/// Reply built by a BrowserEvent handler; MessageAnalysis turns it into JSON through
	/// getHashtable and TinyJSONEncoderDecorder.Encode.
	/// </summary>
	public class BrowserResponce
	{
		public string Status; // 初期化ステータス
		public string FileType; // ファイル伝送ステータス
		public string DirIds; // フォルダ一覧
		public string DirNames; // フォルダ名称一覧

		/// <summary>
		/// Maps the fields to the JSON keys status, type, dirIds and dirNames. Null fields are
		/// still added here, but Encode skips null values, so with only Status = "ok" set the reply
		/// is { "status": "ok"}\n.
		/// </summary>
		public Hashtable getHashtable()
		{
			Hashtable returnHashtable = new Hashtable();
			returnHashtable.Add("status", Status);
			returnHashtable.Add("type", FileType);
			returnHashtable.Add("dirIds", DirIds);
			returnHashtable.Add("dirNames", DirNames);
			return returnHashtable;
		}
	}

	public class BrowserCommunication : IDisposable
	{
		// 定数
		// アプリケーション区分
		public const string APP_TYPE_AUTH = "auth"; // 認証
		/// <summary>
		/// MessageAnalysis never compares against these; the appId value is passed through
		/// unchecked as ApplicationType.
		/// </summary>
		public const string APP_TYPE_PULL = "pull"; // プル
		public const string APP_TYPE_SCAN = "scan"; // スキャン

		// 認証
		public const string ID_TYPE_AUTHB = "authb"; // 初期化
		/// <summary>
		/// Matched exactly and case-sensitively against the id key in MessageAnalysis; an id that
		/// is none of these gets an empty string as the reply.
		/// </summary>
		public const string ID_TYPE_AUTHO = "autho"; // 認証開始
		// プル
		public const string ID_TYPE_TREE = "tree"; // 初期化
		// アペンド
		public const string ID_TYPE_APPEND = "append"; // フォルダペンド
		// スキャン
		public const string ID_TYPE_SCREEN = "screen"; // 初期化画面
		// 共通
		public const string ID_TYPE_JOB = "job"; // 実行依頼
		public const string ID_TYPE_CONFIRM = "confirm"; // 確認
		public const string ID_TYPE_RESETCOSTCENTER = "resetcostcenter"; // コストセンターリセット
		public const string ID_TYPE_CLOSECOSTCENTER = "closecostcenter"; // コストセンタークローズ

		/// <summary>
		/// Handlers return the reply object; if several are attached, the multicast call yields
		/// only the last handler's return value.
		/// </summary>
		public delegate BrowserResponce BrowserEventHandler(object sender, BrowserEventArgs e);
		/// <summary>
		/// Kept as a private delegate field behind explicit add/remove so MessageAnalysis can
		/// invoke it directly and use its return value.
		/// </summary>
		private BrowserEventHandler BrowserUILibEvent = null;
		public event BrowserEventHandler BrowserEvent
		{
			add { BrowserUILibEvent += value; }
			remove { BrowserUILibEvent -= value; }
		}

		private int m_errorNo; 
		public int errorNo
		{
			set { m_errorNo = value; }
			get { return m_errorNo; }
		}

		/// <summary>
		/// Replaced with a new instance for every handled message, so it holds the arguments of the
		/// most recent request.
		/// </summary>
		private BrowserEventArgs m_BrowserEventArgs = null;

		// ブラウザサーバクラス
		private TcpIpServer m_Server = null;

		// コンストラクタ
		public BrowserCommunication()
		{

		}

		/// <summary>
		/// Both Dispose and ServerStop can be called, since ServerStop does nothing once m_Server
		/// is null.
		/// </summary>
		public void Dispose()
		{
			ServerStop();
		}

		// ブラウザサーバ起動
		public void ServerStart(int port)
		{
			// ブラウザサーバクラスインスタンス生成
			m_Server = new TcpIpServer(port);

			// 受信イベント登録
			m_Server.ReceiveEvent += new TcpIpServer.ReceiveEventHandler(ReceiveEvent);
		}

		// ブラウザサーバ停止
		public void ServerStop()
		{
			// The guard makes repeated stops harmless. ServerStart replaces m_Server on each call,
			// so only the server started last is stopped here.
			if (m_Server != null)
			{
				// ブラウザサーバクラスのソケットクローズ
				m_Server.finalize();
				m_Server.Dispose();

				// ブラウザサーバクラスのインスタンスを破棄
				m_Server = null;
			}
		}

		// ブラウザサーバ送信
		private void ServerSend(System.Net.Sockets.Socket client, string mes)
		{
			// ブラウザサーバクラスの送信メソッドを呼び出し
			TcpIpServer.Send(client, mes);
		}

		/// <summary>
		/// Decodes one JSON request, fills a fresh BrowserEventArgs from the keys that the function
		/// id needs, calls the attached handlers and encodes their reply. For
		/// {"id":"tree","dirId":"5"} the handler gets FunctionID "tree" and DirId "5". IPAddress
		/// and SessionID are null because those keys are absent, and every other request field is
		/// "".
		/// </summary>
		public string MessageAnalysis(string receiveDataStr)
		{
			string returnString = "";
			Hashtable receiveDataTable = new Hashtable();
			// Decord's result replaces the empty table. Missing keys read back as null, so any
			// absent field below becomes null rather than "".
			receiveDataTable = TinyJSONEncoderDecorder.Decord(receiveDataStr);
			string functionIdStr = (string)receiveDataTable["id"];

			// With no handler attached no arguments are built and the reply is the empty string.
			if (BrowserUILibEvent != null)
			{
				m_BrowserEventArgs = new BrowserEventArgs();

				m_BrowserEventArgs.FunctionID = functionIdStr;
				m_BrowserEventArgs.IPAddress = (string)receiveDataTable["ip"];
				m_BrowserEventArgs.SessionID = (string)receiveDataTable["sessionID"];
				m_BrowserEventArgs.ApplicationType = (string)receiveDataTable["appId"];

				// Each branch resets every function-specific field to "" and copies only those the
				// function uses, so unused fields are never null.
				if (ID_TYPE_AUTHB.Equals((functionIdStr))) // ブラウザ初期化
				{
					m_BrowserEventArgs.UserId = (string)receiveDataTable["userId"];
					m_BrowserEventArgs.Password = (string)receiveDataTable["password"];
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = "";
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_AUTHO.Equals(functionIdStr)) // 認証開始
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					// Only autho reads the option key.
					m_BrowserEventArgs.OptionParameter = (string)receiveDataTable["option"];
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = "";
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_TREE.Equals((functionIdStr))) // プルフォルダ一覧
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = (string)receiveDataTable["dirId"];
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = "";
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_APPEND.Equals((functionIdStr))) // フォルダアペンド
				{
					// append copies no request field; the handler sees only the common fields and
					// FunctionID.
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = "";
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());	
				}
				else if (ID_TYPE_SCREEN.Equals((functionIdStr))) // スキャン初期化画面
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = (string)receiveDataTable["type"];
					m_BrowserEventArgs.FileId = "";
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_JOB.Equals((functionIdStr))) // 実行依頼
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					// job and confirm both read fileId and differ only in FunctionID.
					m_BrowserEventArgs.FileId = (string)receiveDataTable["fileId"];
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_CONFIRM.Equals((functionIdStr))) // 確認
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = (string)receiveDataTable["fileId"];
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_RESETCOSTCENTER.Equals((functionIdStr))) // コストセンターリセット
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = "";
					// Both cost-center fields come only with resetcostcenter; closecostcenter
					// passes them as "".
					m_BrowserEventArgs.CostCenterId = (string)receiveDataTable["costCenterId"];
					m_BrowserEventArgs.CostCenterName = (string)receiveDataTable["costCenterName"];
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}
				else if (ID_TYPE_CLOSECOSTCENTER.Equals((functionIdStr))) // コストセンタークローズ
				{
					m_BrowserEventArgs.UserId = "";
					m_BrowserEventArgs.Password = "";
					m_BrowserEventArgs.OptionParameter = "";
					m_BrowserEventArgs.DirId = "";
					m_BrowserEventArgs.ScreenType = "";
					m_BrowserEventArgs.FileId = "";
					m_BrowserEventArgs.CostCenterId = "";
					m_BrowserEventArgs.CostCenterName = "";
					returnString = TinyJSONEncoderDecorder.Encode(BrowserUILibEvent(this, m_BrowserEventArgs).getHashtable());
				}

			}

			// Stays "" when no handler is attached or the id matched none of the branches;
			// ReceiveEvent still sends it.
			return returnString;
		}

		// ブラウザサーバ受信イベント
		private void ReceiveEvent(object sender, ReceiveEventArgs e)
		{
			// The reply goes back on the same client socket the request arrived on, one reply per
			// received message.
			ServerSend(e.client, MessageAnalysis(e.receiveData));
		}
	}

}
