/*
 * Describes a special address list XML definition: a DefineItem for the element itself, an
 * ArraySize item, and one SpecialAddress definition. The fields start null, and the properties
 * pass values through unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// 特殊アドレスリストのXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressListNS
{
	/// <summary>
	/// SpecialAddressListクラス
	/// </summary>
	public class SpecialAddressList
	{
		/// <summary>特殊アドレスリストのXML定義のメンバ変数(SpecialAddressListの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>特殊アドレスリストのXML定義のメンバ変数(ArraySize)</summary>
		private DefineItem m_ArraySize;
		/// <summary>特殊アドレスリストのXML定義のメンバ変数(SpecialAddress)※</summary>
		private SpecialAddress m_SpecialAddress;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SpecialAddressList()
		{
		}
		/// <summary>
		/// 特殊アドレスリストのXML定義のプロパティ(SpecialAddressListの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 特殊アドレスリストのXML定義のプロパティ(ArraySize)
		/// </summary>
		public DefineItem ArraySize
		{
			// ArraySize is stored as given and is not computed from SpecialAddress, which is a
			// single object here rather than a collection.
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// 特殊アドレスリストのXML定義のプロパティ(SpecialAddress)※
		/// </summary>
		public SpecialAddress SpecialAddress
		{
			// Reads null until a SpecialAddress has been assigned.
			get { return m_SpecialAddress; }
			set { m_SpecialAddress = value; }
		}
	}
}
