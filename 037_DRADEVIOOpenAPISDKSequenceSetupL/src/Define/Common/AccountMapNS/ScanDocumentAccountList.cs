/*
 * Holds the definition of a list of scan document account entries as three references: a
 * DefineItem for the list node itself, a DefineItem for the list size, and one ScanDocumentAccount
 * element. The constructor sets nothing, so every field stays null until a caller assigns it
 * through the matching property.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS
{
    /// <summary>
    /// WSスキャン原稿属性アカウント情報リスト
    /// </summary>
    public class ScanDocumentAccountList
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //要素リストサイズ
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;

        /// <summary>
        /// WSスキャン原稿属性アカウント情報
        /// </summary>
        private ScanDocumentAccount m_ScanDocumentAccount;

        public ScanDocumentAccountList()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ArraySize
        {
            set { m_ArraySize = value; }
            get { return m_ArraySize; }
        }

        /// <summary>
        /// Only one element object is held here, and the size item sits beside it rather than
        /// sizing a collection.
        /// </summary>
        public ScanDocumentAccount ScanDocumentAccount
        {
            set { m_ScanDocumentAccount = value; }
            get { return m_ScanDocumentAccount; }
        }
    }
}
