/*
 * Holds a proxy server name and password as two strings, with Clone copying both and Equals
 * comparing both ordinally, name first.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPISettingNS
{
	/// <summary>
	/// プロキシサーバ認証情報
	/// 
	/// </summary>
	public class ProxyServerAuthentication
	{
		// ============================================================================================
		// コンストラクタ
		// ============================================================================================
		/// <summary>
		/// ProxyServerAuthenticationクラスのコンストラクター
		/// </summary>
		public ProxyServerAuthentication()
		{
		}

		// ============================================================================================
		// パブリック関数
		// ============================================================================================
		/// <summary>
		/// クローンを作成する
		/// 
		/// <returns>ProxyServerAuthenticationオブジェクト</returns>
		/// </summary>
		public ProxyServerAuthentication Clone()
		{
			// Both values are strings, so copying the references gives an independent copy; null
			// values carry over as null.
			ProxyServerAuthentication newObj = new ProxyServerAuthentication();
			newObj.Name = m_Name;
			newObj.Password = m_Password;
			return newObj;
		}

		/// <summary>
		/// 他オブジェクトとの比較
		/// 
		/// <returns>Bool</returns>
		/// </summary>
		public bool Equals(ProxyServerAuthentication obj)
		{
			// A null argument is never equal.
			if ( obj != null )
			{
				// 各変数の値の比較
				if (m_Name == null && obj.Name != null ||
					m_Name != null && obj.Name == null)
				{
					// A name present on one side and null on the other counts as a difference; two
					// nulls are equal.
					return false;
				}
				if (m_Name != null && obj.Name != null &&
					!obj.Name.Equals(m_Name))
				{
					return false;
				}
				if (m_Password == null && obj.Password != null ||
					m_Password != null && obj.Password == null)
				{
					return false;
				}
				// The password is compared as stored text, ordinal and case-sensitive; an empty
				// string and null are different values here, because the previous check returns
				// false when only one side is null.
				if (m_Password != null && obj.Password != null &&
					!obj.Password.Equals(m_Password))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		// ============================================================================================
		// プロパティ
		// ============================================================================================
		/// <summary>
		/// Nameのget/set
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		/// <summary>
		/// Passwordのget/set
		/// </summary>
		public string Password
		{
			// The getter returns the stored text as is, and the setter accepts null or empty
			// without checks.
			get { return m_Password; }
			set { m_Password = value; }
		}

		// ============================================================================================
		// メンバ変数
		// ============================================================================================
		/// <summary>
		/// Nameメンバ変数
		/// </summary>
		private string m_Name;

		/// <summary>
		/// Passwordメンバ変数
		/// </summary>
		private string m_Password;
	}
}
