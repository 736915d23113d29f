/*
 * Represents a static selection control in language-data settings by pairing its own DefineItem
 * with a SelectionList object that holds the choices. Unlike the sibling button types, the second
 * member is a nested object rather than a DefineItem, and both stay null until set.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    /// <summary>
    /// スタティック選択コントロール
    /// </summary>
    public class StaticSelectionControl
    {
        #region フィールド
        // 現在の項目定義
        private DefineItem m_ThisItem;
        // SelectionList
        private SelectionList m_SelectionList;
        #endregion

        #region プロパティ
        /// <summary>
        /// 現在の項目定義
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// SelectionList
        /// </summary>
        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
        #endregion
    }
}
