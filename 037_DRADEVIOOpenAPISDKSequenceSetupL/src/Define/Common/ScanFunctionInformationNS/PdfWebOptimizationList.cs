/*
 * Follows the same list shape: a DefineItem for the list, one for its array size and a single
 * element, all null until set and reached through unchecked get/set pairs. Unlike lists whose
 * element is a nested settings class, the element here is a plain DefineItem.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// PdfWebOptimizationList情報のHPSLの情報クラス
	/// </summary>
	public class PdfWebOptimizationList
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>ArraySize</summary>
        private DefineItem m_ArraySize = null;
        /// <summary>PdfWebOptimization</summary>
        private DefineItem m_PdfWebOptimization = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public PdfWebOptimizationList()
		{
		}

        /// <summary>
        /// 自身のアイテム定義
        /// </summary>
        public DefineItem ThisItem
		{
			// Null by default; the getter never creates an item.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ArraySize
		/// </summary>
		public DefineItem ArraySize
		{
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// PdfWebOptimization
		/// </summary>
		public DefineItem PdfWebOptimization
		{
			// The element is stored as one DefineItem, not as a collection.
			get { return m_PdfWebOptimization; }
			set { m_PdfWebOptimization = value; }
		}
	}
}
