using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Account Management timing for notification of scanned documents to account management
    /// </summary>
    public class AccountMapNotifyTiming
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Fax account timing for notification to account management</summary>
        private DefineItem m_FaxAccountMapNotifyTiming;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AccountMapNotifyTiming()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so this returns the default until the setter is
            // called.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Fax account timing for notification to account management
        /// </summary>
        public DefineItem FaxAccountMapNotifyTiming
        {
            // The fax timing is also unset until assigned. The two properties are independent, so
            // setting one leaves the other unchanged.
            get { return m_FaxAccountMapNotifyTiming; }
            set { m_FaxAccountMapNotifyTiming = value; }
        }		
    }
}
