/*
 * Pairs an ID item with an Account item inside the special address account list XML definition,
 * alongside a DefineItem for the element itself. All three are DefineItems that start null and are
 * read and written directly, with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// 特殊アドレスアカウントリストのXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressAccountListNS
{
	/// <summary>
	/// SpecialAddressAccountクラス
	/// </summary>
	public class SpecialAddressAccount
	{
		/// <summary>特殊アドレスアカウントリストのXML定義のメンバ変数(SpecialAddressAccountの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>特殊アドレスアカウントリストのXML定義のメンバ変数(ID)</summary>
		private DefineItem m_ID;
		/// <summary>特殊アドレスアカウントリストのXML定義のメンバ変数(Account)</summary>
		private DefineItem m_Account;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SpecialAddressAccount()
		{
		}
		/// <summary>
		/// 特殊アドレスアカウントリストのXML定義のプロパティ(SpecialAddressAccountの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 特殊アドレスアカウントリストのXML定義のプロパティ(ID)
		/// </summary>
		public DefineItem ID
		{
			// ID and Account are set separately, so a caller can leave one null while the other is
			// filled.
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// 特殊アドレスアカウントリストのXML定義のプロパティ(Account)
		/// </summary>
		public DefineItem Account
		{
			get { return m_Account; }
			set { m_Account = value; }
		}
	}
}
