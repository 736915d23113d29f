using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResExecuteConnectNS
{
    /// <summary>
    /// type of embedded contents server ping test
    /// </summary>
    public class WebContentsServerTesting
    {
        /// <summary>
        /// DefineItem object for SequenceSetupLibraryCheck
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Main/Primary Address Communication Result
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;

        /// <summary>
        /// Sub/Secondary Address Communication Result
        /// </summary>
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;

        #region
        /// <summary>
        ///  constructor
        /// </summary>
        public WebContentsServerTesting()
        {
        }
        #endregion // Constructor
        #region
        /// <summary>
        /// DefineItem object for SequenceSetupLibraryCheck
        /// </summary>
        public DefineItem ThisItem
        {
            // Setters store what they are given without any check. A new instance holds null in
            // this property and in both result properties until each is assigned, since the
            // constructor sets nothing. Readers must allow for any of the three being null.
            get { return m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// Main/Primary Address Communication Result
        /// </summary>
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResult; }
            set { this.m_PrimaryAddressCommunicationResult = value; }
        }

        /// <summary>
        /// Sub/Secondary Address Communication Result
        /// </summary>
        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
        {
            get { return m_SecondaryAddressCommunicationResult; }
            set { this.m_SecondaryAddressCommunicationResult = value; }
        }
        #endregion
    }
}
