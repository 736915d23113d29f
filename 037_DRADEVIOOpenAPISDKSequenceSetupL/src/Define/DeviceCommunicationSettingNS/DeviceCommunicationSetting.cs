/*
 * Ties together the parts of a device communication setting: a DefineItem for the node plus
 * SendSetting, FunctionVersionSetting and DeviceLoginSetting children. DeviceLoginSetting is the
 * class that carries the OperatorInfo and DeviceLock values. All four are plain stored references
 * with no defaults, so a new instance has every child null. Code walking down to
 * DeviceLoginSetting.OperatorInfo has to check or create each level.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS {
    public class DeviceCommunicationSetting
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
        
        private SendSetting m_SendSetting;
        /// <summary>
        /// SendSetting Constructor
        /// </summary>
        public SendSetting SendSetting
        {
            get
            {
                return this.m_SendSetting;
            }
            set
            {
                this.m_SendSetting = value;
            }
        }
        
        private FunctionVersionSetting m_FunctionVersionSetting;
        /// <summary>
        /// FunctionVersionSetting Constructor
        /// </summary>
        public FunctionVersionSetting FunctionVersionSetting
        {
            get
            {
                return this.m_FunctionVersionSetting;
            }
            set
            {
                this.m_FunctionVersionSetting = value;
            }
        }        
        
        /// <summary>
        /// Replacing DeviceLoginSetting swaps out its OperatorInfo and DeviceLock together, since
        /// both live on that one object.
        /// </summary>
        private DeviceLoginSetting m_DeviceLoginSetting;
        /// <summary>
        /// DeviceLoginSetting Constructor
        /// </summary>
        public DeviceLoginSetting DeviceLoginSetting
        {
            get
            {
                return this.m_DeviceLoginSetting;
            }
            set
            {
                this.m_DeviceLoginSetting = value;
            }
        }
    }
}
