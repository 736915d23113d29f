/*
 * Describes the request XML definition for registering an application. It holds a DefineItem for
 * the element itself, a RegistrationType from the common RegistrationTypeNS namespace, an
 * ApplicationRegistration and a SolutionKey item. All four fields are null after construction, and
 * the properties are direct field accessors with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RegistrationTypeNS;

/// <summary>
/// アプリケーション登録要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS
{
	/// <summary>
	/// ReqSetApplicationクラス
	/// </summary>
	public class ReqSetApplication
	{
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(ReqSetApplicationの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(RegistrationType)</summary>
		private RegistrationType m_RegistrationType;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(ApplicationRegistration)</summary>
		private ApplicationRegistration m_ApplicationRegistration;
		/// <summary>アプリケーション登録要求のXML定義のメンバ変数(SolutionKey)※</summary>
		private DefineItem m_SolutionKey;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ReqSetApplication()
		{
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(ReqSetApplicationの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(RegistrationType)
		/// </summary>
		public RegistrationType RegistrationType
		{
			// RegistrationType is a nested definition object rather than a DefineItem, so its own
			// items are filled through that object.
			get { return m_RegistrationType; }
			set { m_RegistrationType = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(ApplicationRegistration)
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}
		/// <summary>
		/// アプリケーション登録要求のXML定義のプロパティ(SolutionKey)※
		/// </summary>
		public DefineItem SolutionKey
		{
			// SolutionKey is stored as given; this class neither validates nor transforms it.
			get { return m_SolutionKey; }
			set { m_SolutionKey = value; }
		}
	}
}
