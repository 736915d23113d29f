/*
 * Holds the definition of a list entry as three references: a DefineItem for the list itself, a
 * DefineItem for its array size, and one ScreenPartsControl child object rather than a collection.
 * The properties are plain get/set pairs with no checks, so every field stays null until a caller
 * assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
	/// <summary>
	/// ScreenPartsControlList情報のHPSLの情報クラス
	/// </summary>
	public class ScreenPartsControlList
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>ArraySize</summary>
        private DefineItem m_ArraySize = null;
        /// <summary>ScreenPartsControl</summary>
        private ScreenPartsControl m_ScreenPartsControl = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public ScreenPartsControlList()
		{
		}

        /// <summary>
        /// 自身のアイテム定義
        /// </summary>
        public DefineItem ThisItem
		{
			// Returns whatever was last assigned, or null if nothing was.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// ArraySize
		/// </summary>
		public DefineItem ArraySize
		{
			// ArraySize is kept as its own DefineItem; nothing here ties its value to the single
			// child below.
			get { return m_ArraySize; }
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// ScreenPartsControl
		/// </summary>
		public ScreenPartsControl ScreenPartsControl
		{
			// The child is one object, not an array; the setter accepts null and replaces any
			// earlier instance.
			get { return m_ScreenPartsControl; }
			set { m_ScreenPartsControl = value; }
		}
	}
}
