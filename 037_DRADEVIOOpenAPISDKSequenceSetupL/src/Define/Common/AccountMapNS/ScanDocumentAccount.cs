using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CommonNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS
{
    /// <summary>
    /// It guided the elements of the Account.
    /// </summary>
    public class ScanDocumentAccount
    {
        /// <summary>
        /// Stores Definition information of this.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It stores the scanned personal ID.
        /// </summary>
        private DefineItem m_ID;
        /// <summary>
        /// Account has a message conveyed to be set.
        /// </summary>
        private CommonNS.ScanColorTypeAccountNS.ScanColorTypeAccount m_ScanColorTypeAccount;
        /// <summary>
        /// Initialization
        /// </summary>
        public ScanDocumentAccount()
        {
        }
        /// <summary>
        /// Acquire & Set this definition information.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so ThisItem, ID and ScanColorTypeAccount keep their
            // defaults until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set personal ID.
        /// </summary>
        public DefineItem ID
        {
            // ID is stored as given. This class does not check it or tie it to
            // ScanColorTypeAccount.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Account, acquires and sets a message to be communicated for setting.
        /// </summary>
        public CommonNS.ScanColorTypeAccountNS.ScanColorTypeAccount ScanColorTypeAccount
        {
            get { return m_ScanColorTypeAccount; }
            set { m_ScanColorTypeAccount = value; }
        }
    }
}
