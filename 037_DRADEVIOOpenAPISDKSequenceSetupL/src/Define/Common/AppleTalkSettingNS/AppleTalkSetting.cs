using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AppleTalkSettingNS
{
	/// <summary>
	/// AppleTalk設定について記載したクラスです。
	/// </summary>
	public class AppleTalkSetting
	{
		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ThisItem;
		/// <summary>
		/// 有効／無効の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_Enable;
		/// <summary>
		/// プリンタ名の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_PrinterName;
		/// <summary>
		/// ゾーン名の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ZoneName;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public AppleTalkSetting()
		{
		}

		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ThisItem
		{
			// Stored without checks. Every item stays at its default until set, because the
			// constructor assigns nothing.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}

		/// <summary>
		/// 有効／無効の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}

		/// <summary>
		/// プリンタ名の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem PrinterName
		{
			// There are no XML attributes, so XmlSerializer would map PrinterName and ZoneName to
			// elements of the same names. A rename would change those names. These items are set
			// independently of one another.
			get { return m_PrinterName; }
			set { m_PrinterName = value; }
		}

		/// <summary>
		/// ゾーン名の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ZoneName
		{
			get { return m_ZoneName; }
			set { m_ZoneName = value; }
		}
	}
}
