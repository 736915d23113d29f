namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// LinkButtonList class
    /// </summary> 
    public class LinkButtonList
    {
        /// <summary>
        /// Define the definition information for this item
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// Define the array size
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;

        /// <summary>
        /// Define the linkButton
        /// </summary> 
        private LinkButton m_LinkButton;

        /// <summary>
        /// Initializes a new instance of the LinkButtonList class.
        /// </summary>
        /// <param name="none">none</param>
        public LinkButtonList()
        {
        }

        #region properties
        /// <summary>
        /// Gets or sets definition information for this item
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            // All three members start out null, because the constructor sets nothing.
            get
            {
                return this.m_ThisItem;
            }

            set
            {
                this.m_ThisItem = value;
            }
        }

        /// <summary>
        /// Gets or sets array size
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ArraySize
        {
            // ArraySize is a DefineItem kept apart from the element. Nothing in this class ties
            // its value to LinkButton.
            get
            {
                return this.m_ArraySize;
            }

            set
            {
                this.m_ArraySize = value;
            }
        }

        /// <summary>
        /// Gets or sets linkButton
        /// </summary>
        public LinkButton LinkButton
        {
            // Holds a single LinkButton, not a collection, so this class never stores more than
            // one element itself.
            get
            {
                return this.m_LinkButton;
            }

            set
            {
                this.m_LinkButton = value;
            }
        }
        #endregion
    }
}
