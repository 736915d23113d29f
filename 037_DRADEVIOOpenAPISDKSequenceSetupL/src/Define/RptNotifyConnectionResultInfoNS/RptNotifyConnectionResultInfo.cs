using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.RptNotifyConnectionResultInfoNS
{
    /// <summary>
    /// RptNotifyConnectionResultInfo IF of SDK Control API
    /// </summary>
    public class RptNotifyConnectionResultInfo
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Function version.</summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>Device information.</summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// Default constructor
        /// </summary>
        public RptNotifyConnectionResultInfo()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so all three members are unset until assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Function version.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // FunctionVersion and DeviceInformation are composite types rather than DefineItem
            // values. Each stays unset until a whole object is assigned.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }		
        
        /// <summary>
        /// Device information.
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            // No using directive brings DeviceInformation in, so it resolves from this namespace
            // or an enclosing one.
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }		
    }
}
