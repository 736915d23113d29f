/*
 * Holds a fixed-selection control from a language-data response as one DefineItem, ThisItem, and
 * one SelectionList, each kept in a private field behind an unchecked setter and getter.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// 固定選択コントロール情報（通信データ）
    /// </summary>
    /// 
    public class StaticSelectionControl
    {
        private DefineItem m_ThisItem;
        private SelectionList m_SelectionList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StaticSelectionControl()
        { }

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// The constructor sets nothing, so this value stays at its default until it is assigned.
        /// </summary>
        public SelectionList SelectionList
        {
            set { m_SelectionList = value; }
            get { return m_SelectionList; }
        }

    }
}
