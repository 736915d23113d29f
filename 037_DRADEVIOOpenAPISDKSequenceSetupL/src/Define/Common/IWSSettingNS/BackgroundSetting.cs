using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
	/// <summary>
	/// バックグランド設定について記載したクラスです。
	/// </summary>
	public class BackgroundSetting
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
		/// アプリケーションIDの存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ApplicationID;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public BackgroundSetting()
		{
		}

		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ThisItem
		{
			// This is a plain stored value with no checks. Each item stays at its default until
			// set, because the constructor assigns nothing.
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
		/// アプリケーションIDの存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ApplicationID
		{
			// There are no XML attributes, so XmlSerializer would use the property name
			// ApplicationID as the element name. Renaming the property would change that element
			// name.
			get { return m_ApplicationID; }
			set { m_ApplicationID = value; }
		}
	}
}
