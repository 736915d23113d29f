using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_3.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
    /// <summary>
    ///Type that stores the definition of the OpenAPI version supported by the device.
    /// </summary>
    /// <remarks>
    /// id="openAPIVersion"
    /// </remarks>
    public class OpenAPIVersion
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Type that stores the definition of the "ProtocolVersion" <br/>
        /// </summary>
        private ProtocolVersion m_ProtocolVersion;

        /// <summary>
        ///Type that stores the definition of the "ImplementVersion" <br/>
        /// </summary>
        private ImplementVersion m_ImplementVersion;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public OpenAPIVersion()
            : base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // The protocol version and the implementation version are kept as two separate types.
          // The constructor sets neither of them.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ProtocolVersion" <br/>
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
          // ProtocolVersion and ImplementVersion are assigned independently. Nothing here checks
          // that one is consistent with the other.
          get {return m_ProtocolVersion;}
          set {m_ProtocolVersion = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ImplementVersion" <br/>
        /// </summary>
        public ImplementVersion ImplementVersion
        {
          get {return m_ImplementVersion;}
          set {m_ImplementVersion = value;}
        }

    }
}
