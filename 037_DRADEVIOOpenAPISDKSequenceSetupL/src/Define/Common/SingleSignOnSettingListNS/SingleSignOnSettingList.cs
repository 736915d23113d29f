/*
 * Keeps a list's DefineItem, its array-size DefineItem and one nested SingleSignOnSetting object,
 * each a reference that is set and read through plain properties without validation. The element
 * is a typed child class, so callers step into SingleSignOnSetting for its own items.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingListNS
{
	/// <summary>
	/// SingleSignOnSettingList情報のHPSLの情報クラス
	/// </summary>
	public class SingleSignOnSettingList
	{
        /// <summary>自身のアイテム定義</summary>
        private DefineItem m_ThisItem = null;
        /// <summary>ArraySize</summary>
        private DefineItem m_ArraySize = null;
        /// <summary>SingleSignOnSetting</summary>
        private SingleSignOnSetting m_SingleSignOnSetting = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public SingleSignOnSettingList()
		{
		}

        /// <summary>
        /// 自身のアイテム定義
        /// </summary>
        public DefineItem ThisItem
		{
			// Null until assigned; the empty constructor sets nothing.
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
		/// SingleSignOnSetting
		/// </summary>
		public SingleSignOnSetting SingleSignOnSetting
		{
			// The setter stores the reference as given; assigning null clears the child.
			get { return m_SingleSignOnSetting; }
			set { m_SingleSignOnSetting = value; }
		}
	}
}
