/*
 * Holds the definitions for a printer URI list: its own DefineItem, an ArraySize item and one
 * PrinterUri element definition. The empty constructor leaves all three unset, and the properties
 * pass values straight through with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// PrinterUriListクラス
	/// </summary>
	public class PrinterUriList
	{
		/// <summary>プリント機能情報のXML定義のメンバ変数(PrinterUriListの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>プリント機能情報のXML定義のメンバ変数(ArraySize)</summary>
		private DefineItem m_ArraySize;
		/// <summary>プリント機能情報のXML定義のメンバ変数(PrinterUri)※</summary>
		private PrinterUri m_PrinterUri;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrinterUriList()
		{
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(PrinterUriListの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(ArraySize)
		/// </summary>
		public DefineItem ArraySize
		{
			// ArraySize is stored as a separate DefineItem, and nothing here ties it to the
			// PrinterUri member.
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(PrinterUri)※
		/// </summary>
		public PrinterUri PrinterUri
		{
			get { return m_PrinterUri; }
			set { m_PrinterUri = value; }
		}
	}
}
