/*
 * Holds the ShortCutList item's descriptor, its ArraySize descriptor and one ShortCut definition.
 * Unlike its sibling definitions, it creates none of them: all three fields start null and the
 * constructor leaves them so.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
	/// <summary>
	/// ShortCutListのクラス
	/// </summary>
	public class ShortCutList
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>ArraySize</summary>
        private DefineItem m_ArraySize = null;
        /// <summary>ShortCut</summary>
        private ShortCut m_ShortCut = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public ShortCutList()
		{
		}

        /// <summary>
        /// 自身のアイテム定義
        /// </summary>
        public DefineItem ThisItem
		{
			// Returns null until a caller assigns it, so each of the three properties must be set
			// before anything dereferences it.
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
		/// ShortCut
		/// </summary>
		public ShortCut ShortCut
		{
			get { return m_ShortCut; }
			set { m_ShortCut = value; }
		}
	}
}
