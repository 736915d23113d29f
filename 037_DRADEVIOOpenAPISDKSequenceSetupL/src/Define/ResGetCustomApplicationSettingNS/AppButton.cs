namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS
{
    /// <summary>
    /// AppButton class
    /// </summary> 
    public class AppButton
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
        /// Initializes a new instance of the AppButton class.
        /// </summary>
        /// <param name="none">none</param>
        public AppButton()
        {
        }

        #region properties
        /// <summary>
        /// Gets or sets definition information for this item
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            // Both members start null and the setters accept null, so a reply may carry an
            // AppButton with no definition data.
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
            // Name is a DefineItem, not a string, so its text sits inside that item rather than
            // here.
            get
            {
                return this.m_Name;
            }

            set
            {
                this.m_Name = value;
            }
        }
        #endregion
    }
}
