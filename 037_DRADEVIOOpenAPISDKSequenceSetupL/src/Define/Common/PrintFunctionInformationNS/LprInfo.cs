/*
 * Holds the LPR part of a print function information XML definition. It has DefineItems for the
 * element itself, Enable and PortNo, and a nested QueueList. Fields start null because the
 * constructor assigns nothing, and each property only stores or returns its field.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// プリント機能情報のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// LprInfoクラス
	/// </summary>
	public class LprInfo
	{
		/// <summary>プリント機能情報のXML定義のメンバ変数(LprInfoの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>プリント機能情報のXML定義のメンバ変数(Enable)※</summary>
		private DefineItem m_Enable;
		/// <summary>プリント機能情報のXML定義のメンバ変数(PortNo)※</summary>
		private DefineItem m_PortNo;
		/// <summary>プリント機能情報のXML定義のメンバ変数(QueueList)</summary>
		private QueueList m_QueueList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LprInfo()
		{
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(LprInfoの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(Enable)※
		/// </summary>
		public DefineItem Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(PortNo)※
		/// </summary>
		public DefineItem PortNo
		{
			// PortNo is held as a DefineItem rather than a number, so this class applies no range
			// check to it.
			get { return m_PortNo; }
			set { m_PortNo = value; }
		}
		/// <summary>
		/// プリント機能情報のXML定義のプロパティ(QueueList)
		/// </summary>
		public QueueList QueueList
		{
			// Reads null until a QueueList has been assigned.
			get { return m_QueueList; }
			set { m_QueueList = value; }
		}
	}
}
