/*
 * Holds an application grouping setting definition in the ReqGetIconNS namespace: an item for the
 * setting itself and a GroupNo item. Both are stored and returned unchanged, and nothing checks
 * the range of the group number.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS
{
    public class ApplicationGroupingSetting
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// GroupNo定義クラス
        /// </summary>
        private DefineItem m_GroupNo;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// GroupNo定義プロパティ
        /// </summary>
        public DefineItem GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }
        #endregion
    }
}
