using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkDetailSettingNS
{
	/// <summary>
	/// ネットワークの詳細設定時の処理について記載したクラスです。
	/// </summary>
	public class NetworkDetailSetting
	{
		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ThisItem;
		/// <summary>
		/// LPDの項目を定義します。
		/// </summary>
		private LpdSetting m_LpdSetting;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public NetworkDetailSetting()
		{
		}

		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ThisItem
		{
			// Stored without checks. It stays at its default until set, because the constructor
			// assigns nothing.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}

		/// <summary>
		/// LPDの項目を定義します。
		/// </summary>
		/// <value></value>
		public LpdSetting LpdSetting
		{
			// This property has the same name as its type, LpdSetting, which C# permits.
			get { return m_LpdSetting; }
			set { m_LpdSetting = value; }
		}
	}
}
