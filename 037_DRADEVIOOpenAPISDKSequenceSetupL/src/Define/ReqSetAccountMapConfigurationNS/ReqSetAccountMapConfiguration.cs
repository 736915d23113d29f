/*
 * Combines a ThisItem DefineItem with an ApplicationRegistration, a DocumentSizeList, an
 * AccountMapConfiguration and three plain DefineItem entries (CurrencyUnit, UnitSize,
 * ScanAccountForm), each created per instance and exposed through get/set properties. Nothing here
 * ties the entries together or calls into the nested objects, so no rule relating UnitSize to
 * DocumentSizeList or CurrencyUnit to Configuration is kept by this class.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS
{
    public class ReqSetAccountMapConfiguration
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        /// <summary>
        /// ApplicationRegistration is used without importing ReqSetApplicationDetailsNS, so the
        /// language's namespace lookup, not the file layout, decides which class it names.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration = new ApplicationRegistration();
        private DefineItem m_CurrencyUnit = new DefineItem();
        private DefineItem m_UnitSize = new DefineItem();
        private DocumentSizeList m_DocumentSizeList = new DocumentSizeList();
        private DefineItem m_ScanAccountForm = new DefineItem();
        private AccountMapConfiguration m_Configuration = new AccountMapConfiguration();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //ApplicationRegistration
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
        //CurrencyUnit
        public DefineItem CurrencyUnit
        {
            get { return this.m_CurrencyUnit; }
            set { this.m_CurrencyUnit = value; }
        }
        //UnitSize
        public DefineItem UnitSize
        {
            get { return this.m_UnitSize; }
            set { this.m_UnitSize = value; }
        }
        //DocumentSizeList
        public DocumentSizeList DocumentSizeList
        {
            get { return this.m_DocumentSizeList; }
            set { this.m_DocumentSizeList = value; }
        }
        //ScanAccountForm
        public DefineItem ScanAccountForm
        {
            get { return this.m_ScanAccountForm; }
            set { this.m_ScanAccountForm = value; }
        }
        //Configuration
        public AccountMapConfiguration Configuration
        {
            get { return this.m_Configuration; }
            // Setting this replaces the nested object whole, with no null check, so a null stored
            // here is what the getter returns.
            set { this.m_Configuration = value; }
        }
    }
}
