/*
 * Holds the element's own DefineItem, a notification-setting item and a nested Addressinformation
 * object. Unlike the other members, the third one is a class rather than a DefineItem, so it forms
 * a sub-tree of its own.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
	/// <summary>
	/// 実行状態通知設定クラス
	/// </summary>
	public class NotifyExecutionStatus
	{
		/// <summary>自身のアイテム定義</summary>
		private DefineItem m_ThisItem = null;
		/// <summary>実行状態通知設定</summary>
		private DefineItem m_NotificationSetting = null;
		/// <summary>アドレス情報</summary>
		private Addressinformation m_Addressinformation = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NotifyExecutionStatus()
		{
		}

		/// <summary>
		/// 自身のアイテム定義
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 実行状態通知設定
		/// </summary>
		public DefineItem NotificationSetting
		{
			get { return m_NotificationSetting; }
			set { m_NotificationSetting = value; }
		}
		/// <summary>
		/// アドレス情報
		/// </summary>
		public Addressinformation Addressinformation
		{
		   // Returns the nested object as stored; it is null until assigned, since the constructor
		   // creates nothing.
		   get { return m_Addressinformation; }
		   set { m_Addressinformation = value; }
		}
	}
}
