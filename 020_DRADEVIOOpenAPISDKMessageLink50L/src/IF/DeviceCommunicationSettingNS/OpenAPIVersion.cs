using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIVersion
    {
        public DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.OpenAPIVersionNS.ProtocolVersion ProtocolVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.OpenAPIVersionNS.ImplementVersion ImplementVersion { get; set; }
    }
}
