/*
 * Carries the application registration part of a request XML definition. It has DefineItems for
 * the element itself, Name, ID, Node and No, plus a nested FunctionVersion from the common
 * FunctionVersionNS namespace. The class is a plain container whose constructor assigns nothing,
 * so every property reads null until it is set.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

/// <summary>
/// アプリケーション登録要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS
{
	/// <summary>
	/// ApplicationRegistrationクラス
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(ApplicationRegistrationの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(Name)</summary>
		private DefineItem m_Name;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(ID)</summary>
		private DefineItem m_ID;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(Node)</summary>
		private DefineItem m_Node;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(No)</summary>
		private DefineItem m_No;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(FunctionVersion)※</summary>
		private FunctionVersion m_FunctionVersion;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
		{
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(ApplicationRegistrationの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(Name)
		/// </summary>
		public DefineItem Name
		{
			// Name is stored as given; nothing here checks whether it is present.
			get { return m_Name; }
			set { m_Name = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(ID)
		/// </summary>
		public DefineItem ID
		{
			// ID and No are separate items, and nothing here links them or checks that either is
			// set.
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(Node)
		/// </summary>
		public DefineItem Node
		{
			// Node is held as a DefineItem like the other scalar entries; only FunctionVersion is
			// a nested definition type.
			get { return m_Node; }
			set { m_Node = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(No)
		/// </summary>
		public DefineItem No
		{
			get { return m_No; }
			set { m_No = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(FunctionVersion)※
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			// FunctionVersion comes from the using directive for FunctionVersionNS and is the only
			// nested definition type this class refers to.
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
	}
}
