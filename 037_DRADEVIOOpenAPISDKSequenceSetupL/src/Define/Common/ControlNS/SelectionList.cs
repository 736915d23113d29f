/*
 * Holds the definition items for a list node: the node's own item, an ArraySize item and a single
 * nested Selection object. Nothing here ties ArraySize to Selection. The class only stores what
 * callers assign, and all three start as null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// SelectionList定義クラス
    /// </summary>
    public class SelectionList
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ArraySize;     // ArraySize

        /// <summary>
        /// Selection型のメンバ変数
        /// </summary>
        private Selection m_Selection;     // Selection
        #endregion

        /// <summary>
        /// SelectionListのコンストラクタ
        /// </summary>
        public SelectionList()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.SelectionList_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティArraySize(SetRemoteSetup.Common.SelectionList.ArraySize)
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is kept as a separate item beside Selection, which is one object and not
            // an array; nothing in this class checks one against the other.
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティSelection(SetRemoteSetup.Common.SelectionList.Selection)
        /// </summary>
        public Selection Selection
        {
            get { return this.m_Selection; }
            set { this.m_Selection = value; }
        }

        #endregion

    }
}
