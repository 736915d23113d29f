/*
 * Groups three parts of a scan account map: a DefineItem for the map, a ScanDocumentAccountList
 * and a SpecialAddressAccountList. Each property reads and writes its own private field with no
 * checks or side effects. Every member therefore stays null until a caller sets it, and readers
 * must test for null before walking into either list.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS
{
    public class ScanMap
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// The two lists are independent of each other; nothing here keeps them consistent with
        /// each other or with ThisItem.
        /// </summary>
        private ScanDocumentAccountList m_ScanDocumentAccountList;
        private SpecialAddressAccountList m_SpecialAddressAccountList;
        
        /// <summary>
        /// ThisItem プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            set
            {
                this.m_ThisItem = value;
            }
            get
            {
                return this.m_ThisItem;
            }
        }

        /// <summary>
        /// ScanDocumentAccountList プロパティ
        /// </summary>
        public ScanDocumentAccountList ScanDocumentAccountList
        {
            set
            {
                this.m_ScanDocumentAccountList = value;
            }
            get
            {
                return this.m_ScanDocumentAccountList;
            }
        }

        /// <summary>
        /// SpecialAddressAccountList プロパティ
        /// </summary>
        public SpecialAddressAccountList SpecialAddressAccountList
        {
            set
            {
                this.m_SpecialAddressAccountList = value;
            }
            get
            {
                return this.m_SpecialAddressAccountList;
            }
        }
    }
}
