using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AirPrintSettingNS
{
	/// <summary>
	/// スキャニングサポート設定について記載したクラスです。
	/// </summary>
	public class ScanningSupport
	{
		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ThisItem;
		/// <summary>
		/// 「有効／無効」の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_Enable;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public ScanningSupport()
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
		/// 「有効／無効」の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem Enable
		{
			// Enable is set independently of ThisItem.
			get { return m_Enable; }
			set { m_Enable = value; }
		}
	}
}
