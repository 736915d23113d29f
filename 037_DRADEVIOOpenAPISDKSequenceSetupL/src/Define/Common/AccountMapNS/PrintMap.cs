using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS
{
    /// <summary>
    /// Information of account list for print
    /// </summary>
    public class PrintMap
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Document account obtained by Print action</summary>
        private DocumentAccountList m_DocumentAccountList;
        /// <summary>General Document account obtained by Print action</summary>
        private GeneralDocumentAccountList m_GeneralDocumentAccountList;
        /// <summary>Special address account obtained by Print action</summary>
        private SpecialAddressAccountList m_SpecialAddressAccountList;
        /// <summary>Finishing-up operation information</summary>
        private FinishUpAccount m_FinishUpAccount;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PrintMap()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // All five members start unset because the constructor is empty.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Document account obtained by Print action
        /// </summary>
        public DocumentAccountList DocumentAccountList
        {
            // Three account lists sit side by side: document, general document and special
            // address. Each has its own type, so one list cannot be assigned to another's
            // property.
            get { return m_DocumentAccountList; }
            set { m_DocumentAccountList = value; }
        }		
        
        /// <summary>
        /// General Document account obtained by Print action
        /// </summary>
        public GeneralDocumentAccountList GeneralDocumentAccountList
        {
            get { return m_GeneralDocumentAccountList; }
            set { m_GeneralDocumentAccountList = value; }
        }		
        
        /// <summary>
        /// Special address account obtained by Print action
        /// </summary>
        public SpecialAddressAccountList SpecialAddressAccountList
        {
            // Setting one list leaves the others unchanged. There is no combined setter.
            get { return m_SpecialAddressAccountList; }
            set { m_SpecialAddressAccountList = value; }
        }		
        
        /// <summary>
        /// Finishing-up operation information
        /// </summary>
        public FinishUpAccount FinishUpAccount
        {
            // FinishUpAccount is a single object, not a list, unlike the three account members
            // above.
            get { return m_FinishUpAccount; }
            set { m_FinishUpAccount = value; }
        }		
    }
}
