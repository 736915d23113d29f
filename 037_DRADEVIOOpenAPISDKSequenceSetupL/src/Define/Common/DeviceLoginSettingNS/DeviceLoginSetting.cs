using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceLoginSettingNS {
    /// <summary>
    /// Defines the login settings for the device function communication parameter listing (DeviceCommunicationSetting).
    /// </summary>
    public class DeviceLoginSetting
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// ThisItem Constructor
        /// </summary>
        public DefineItem ThisItem
        {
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
        /// None of the OperatorInfo classes declared in the request namespaces is in scope here, so
        /// this member uses a different OperatorInfo type.
        /// </summary>
        private OperatorInfo m_OperatorInfo;
        /// <summary>
        /// OperatorInfo Constructor
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return this.m_OperatorInfo;
            }
            set
            {
                this.m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// DeviceLock is independent of OperatorInfo; either can be set without the other.
        /// </summary>
        private DefineItem m_DeviceLock;
        /// <summary>
        /// DeviceLock Constructor
        /// </summary>
        public DefineItem DeviceLock
        {
            get
            {
                return this.m_DeviceLock;
            }
            set
            {
                this.m_DeviceLock = value;
            }
        }
    }
}
