using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
	/// <summary>
	/// PORXY サーバー認証について記載したクラスです。
	/// </summary>
	public class ProxyServerAuthentication
	{
		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ThisItem;
		/// <summary>
		/// ユーザ名の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_Name;
		/// <summary>
		/// パスワードの存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_Password;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public ProxyServerAuthentication()
		{
		}

		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ThisItem
		{
			// Returns the stored item unchanged. It stays at its default until set, because the
			// constructor assigns nothing.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}

		/// <summary>
		/// ユーザ名の存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem Name
		{
			get { return m_Name; }
			// Name and Password are stored without checks. Either one can be set without ThisItem
			// being set.
			set { m_Name = value; }
		}

		/// <summary>
		/// パスワードの存在を定義します。
		/// このプロパティにより、対象となる項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem Password
		{
			get { return m_Password; }
			set { m_Password = value; }
		}
	}
}
