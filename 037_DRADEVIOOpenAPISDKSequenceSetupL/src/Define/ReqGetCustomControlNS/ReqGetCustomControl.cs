/*
 * Models a request XML definition for getting a custom control. It holds a DefineItem for the
 * element itself, a FunctionVersion from the common namespace, an ApplicationRegistration and a
 * CustomSetting. It keeps no logic: the constructor leaves every field null, and callers fill the
 * tree through the setters before it is used.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

/// <summary>
/// カスタムコントロール取得要求のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomControlNS
{
	/// <summary>
	/// ReqGetCustomControlクラス
	/// </summary>
	public class ReqGetCustomControl
	{
		/// <summary>カスタムコントロール取得要求のXML定義のメンバ変数(ReqGetCustomControlの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>カスタムコントロール取得要求のXML定義のメンバ変数(FunctionVersion)※</summary>
		private FunctionVersion m_FunctionVersion;
		/// <summary>カスタムコントロール取得要求のXML定義のメンバ変数(ApplicationRegistration)</summary>
		private ApplicationRegistration m_ApplicationRegistration;
		/// <summary>カスタムコントロール取得要求のXML定義のメンバ変数(CustomSetting)※</summary>
		private CustomSetting m_CustomSetting;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ReqGetCustomControl()
		{
		}
		/// <summary>
		/// カスタムコントロール取得要求のXML定義のプロパティ(ReqGetCustomControlの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// カスタムコントロール取得要求のXML定義のプロパティ(FunctionVersion)※
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			// Setting FunctionVersion replaces the whole nested object, not individual items
			// inside it.
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		/// <summary>
		/// カスタムコントロール取得要求のXML定義のプロパティ(ApplicationRegistration)
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			// ApplicationRegistration is stored as given, with no relation checked against
			// FunctionVersion.
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}
		/// <summary>
		/// カスタムコントロール取得要求のXML定義のプロパティ(CustomSetting)※
		/// </summary>
		public CustomSetting CustomSetting
		{
			// Reads null until assigned; the getter does not create a default CustomSetting.
			get { return m_CustomSetting; }
			set { m_CustomSetting = value; }
		}
	}
}
