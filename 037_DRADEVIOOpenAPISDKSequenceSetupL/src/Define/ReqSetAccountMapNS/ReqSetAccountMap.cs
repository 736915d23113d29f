/*
 * Models the request XML definition that sets an account map. It holds a DefineItem for the
 * element itself, an ApplicationRegistration, a SpecialUserType item and an AccountMap from the
 * common AccountMapNS namespace. The constructor is empty, so every field stays null until its
 * setter runs, and each property passes its value through unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS;

/// <summary>
/// 代行宛先要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS
{
	/// <summary>
	/// ReqSetAccountMapクラス
	/// </summary>
	public class ReqSetAccountMap
	{
		/// <summary>代行宛先要求のXML定義のメンバ変数(ReqSetAccountMapの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>代行宛先要求のXML定義のメンバ変数(ApplicationRegistration)</summary>
		private ApplicationRegistration m_ApplicationRegistration;
		/// <summary>代行宛先要求のXML定義のメンバ変数(SpecialUserType)※</summary>
		private DefineItem m_SpecialUserType;
		/// <summary>代行宛先要求のXML定義のメンバ変数(AccountMap)※</summary>
		private AccountMap m_AccountMap;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ReqSetAccountMap()
		{
		}
		/// <summary>
		/// 代行宛先要求のXML定義のプロパティ(ReqSetAccountMapの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 代行宛先要求のXML定義のプロパティ(ApplicationRegistration)
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}
		/// <summary>
		/// 代行宛先要求のXML定義のプロパティ(SpecialUserType)※
		/// </summary>
		public DefineItem SpecialUserType
		{
			// SpecialUserType is a single DefineItem at request level, separate from the
			// AccountMap tree.
			get { return m_SpecialUserType; }
			set { m_SpecialUserType = value; }
		}
		/// <summary>
		/// 代行宛先要求のXML定義のプロパティ(AccountMap)※
		/// </summary>
		public AccountMap AccountMap
		{
			// AccountMap is the nested type brought in by the AccountMapNS using directive.
			get { return m_AccountMap; }
			set { m_AccountMap = value; }
		}
	}
}
