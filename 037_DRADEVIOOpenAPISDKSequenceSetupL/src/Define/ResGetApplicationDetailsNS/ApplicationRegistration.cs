namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationDetailsNS
{
    /// <summary>
    /// ApplicationRegistration class
    /// </summary> 
    public class ApplicationRegistration
    {
        /// <summary>
        /// Define the definition information for this item
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// Define the Name
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Name;

        /// <summary>
        /// Define the Node
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Node;

        /// <summary>
        /// Define the No
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_No;

        /// <summary>
        /// Define the FunctionVersion
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Initializes a new instance of the ApplicationRegistration class.
        /// </summary>
        /// <param name="none">none</param>
        public ApplicationRegistration()
        {
        }

        #region properties
        /// <summary>
        /// Gets or sets definition information for this item
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            // All five members start null, because the constructor assigns nothing. Each must be
            // checked before use.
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
        /// Gets or sets Name
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Name
        {
            // Name, Node and No are all DefineItem values, not plain text or numbers.
            get
            {
                return this.m_Name;
            }

            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// Gets or sets Node
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Node
        {
            get
            {
                return this.m_Node;
            }

            set
            {
                this.m_Node = value;
            }
        }

        /// <summary>
        /// Gets or sets No
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem No
        {
            get
            {
                return this.m_No;
            }

            set
            {
                this.m_No = value;
            }
        }

        /// <summary>
        /// Gets or sets FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // This is the Define.Common FunctionVersion, not the IF.Common type that
            // FunctionVersionManager accepts, so it cannot go straight into that constructor. It
            // stays null when the reply has no version.
            get
            {
                return this.m_FunctionVersion;
            }

            set
            {
                this.m_FunctionVersion = value;
            }
        }
        #endregion
    }
}
