/*
 * Holds the definition items for the ZFoldedOriginalList node: the node's own item, an ArraySize
 * item and a ZFoldedOriginal item, laid out like OutlinePdfList. It contains no logic. Each
 * property is a direct pass-through to its field, and the constructor leaves every field null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// ZFoldedOriginalList定義クラス
    /// </summary>
    public class ZFoldedOriginalList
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
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ZFoldedOriginal;     // ZFoldedOriginal
        #endregion

        /// <summary>
        /// ZFoldedOriginalListのコンストラクタ
        /// </summary>
        public ZFoldedOriginalList()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.ScanFunctionInformation.ZFoldedOriginalList_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティArraySize(SetRemoteSetup.Common.ScanFunctionInformation.ZFoldedOriginalList.ArraySize)
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is stored on its own. This class never counts ZFoldedOriginal or checks it
            // against ArraySize, and ZFoldedOriginal is a single item, not an array.
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティZFoldedOriginal(SetRemoteSetup.Common.ScanFunctionInformation.ZFoldedOriginalList.ZFoldedOriginal)
        /// </summary>
        public DefineItem ZFoldedOriginal
        {
            // The setter accepts null and replaces any earlier item.
            get { return this.m_ZFoldedOriginal; }
            set { this.m_ZFoldedOriginal = value; }
        }

        #endregion
    }
}
