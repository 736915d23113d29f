/*
 * Groups the definition of one state: the item for the state itself plus a DisusedControlList and
 * a MustControlList definition. This keeps the disused and must control lists side by side under
 * one parent. Values are only stored and returned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class State
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// DisusedControlList定義クラス
        /// </summary>
        private DisusedControlList m_DisusedControlList;

        /// <summary>
        /// MustControlList定義クラス
        /// </summary>
        private MustControlList m_MustControlList;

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
        /// DisusedControlList定義プロパティ
        /// </summary>
        public DisusedControlList DisusedControlList
        {
            // Either list keeps its default value if it is never assigned, because no constructor
            // fills them, so readers must check before walking into them.
            get { return m_DisusedControlList; }
            set { m_DisusedControlList = value; }
        }

        /// <summary>
        /// MustControlList定義プロパティ
        /// </summary>
        public MustControlList MustControlList
        {
            get { return m_MustControlList; }
            set { m_MustControlList = value; }
        }
        #endregion
    }
}
