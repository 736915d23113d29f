/*
 * Holds the definition items for the OutlinePdfList node: its own item, an ArraySize item and an
 * OutlinePdf item. Unlike SelectionList, the list's element here is a plain DefineItem rather than
 * a nested type. All three properties read and write their fields directly, and all start null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// OutlinePdfList定義クラス
    /// </summary>
    public class OutlinePdfList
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
        private DefineItem m_OutlinePdf;     // OutlinePdf
        #endregion

        /// <summary>
        /// OutlinePdfListのコンストラクタ
        /// </summary>
        public OutlinePdfList()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.ScanFunctionInformation.OutlinePdfList_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティArraySize(SetRemoteSetup.Common.ScanFunctionInformation.OutlinePdfList.ArraySize)
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize sits beside OutlinePdf as its own item; this class does not derive it from
            // OutlinePdf or check it against OutlinePdf.
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティOutlinePdf(SetRemoteSetup.Common.ScanFunctionInformation.OutlinePdfList.OutlinePdf)
        /// </summary>
        public DefineItem OutlinePdf
        {
            // The setter stores the given item unchanged and accepts null.
            get { return this.m_OutlinePdf; }
            set { this.m_OutlinePdf = value; }
        }

        #endregion
    }
}
