namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS
{
    /// <summary>
    /// ControlList class
    /// </summary> 
    public class ControlList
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
        /// Define the Control
        /// </summary> 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Control m_Control;

        /// <summary>
        /// Initializes a new instance of the ControlList class.
        /// </summary>
        /// <param name="none">none</param>
        public ControlList()
        {
        }

        #region properties
        /// <summary>
        /// Gets or sets definition information for this item
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            // ThisItem, ArraySize and Control are all null until assigned. The constructor sets
            // nothing.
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
            // The array size is held as a separate DefineItem, and this class does not check it
            // against Control.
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
        /// Gets or sets Control
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Control Control
        {
            // Holds one Control, not a list. This ControlList is also a different type from the
            // CustomSettingNS ControlList that the application details conversion builds.
            get
            {
                return this.m_Control;
            }

            set
            {
                this.m_Control = value;
            }
        }
        #endregion
    }
}
