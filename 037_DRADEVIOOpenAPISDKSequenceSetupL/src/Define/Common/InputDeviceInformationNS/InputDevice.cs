using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InputDeviceInformationNS
{
    /// <summary>
    /// Input device settings
    /// </summary>
    public class InputDevice
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Input device type</summary>
        private DefineItem m_InputDeviceType;
        /// <summary>Enable status</summary>
        private DefineItem m_Enable;

        /// <summary>
        /// Default constructor
        /// </summary>
        public InputDevice()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so every member is unset until assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Input device type
        /// </summary>
        public DefineItem InputDeviceType
        {
            // The device type is stored without any check against known types.
            get { return m_InputDeviceType; }
            set { m_InputDeviceType = value; }
        }		
        
        /// <summary>
        /// Enable status
        /// </summary>
        public DefineItem Enable
        {
            // Enable is independent of InputDeviceType, so either can be set without the other.
            get { return m_Enable; }
            set { m_Enable = value; }
        }		
    }
}
