/*
 * Holds a list button's entries for language-data settings: ThisItem describes the button node,
 * while ID and Name carry its identifier and display label. It has the same shape as LinkButton in
 * this namespace, and every property is a plain field wrapper that stays null until a caller
 * assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    /// <summary>
    /// リストボタン
    /// </summary>
    public class ListButton
    {
        #region フィールド
        // 現在の項目定義
        private DefineItem m_ThisItem;
        // ID
        private DefineItem m_ID;
        // 表示名
        private DefineItem m_Name;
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
        /// ID
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 表示名
        /// </summary>
        public DefineItem Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion
    }
}
