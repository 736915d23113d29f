/*
 * Groups a protocol version and an implement version, both types from Common.OpenAPIVersionNS;
 * SendSetting holds one.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIVersion
    {
        public Common.OpenAPIVersionNS.ProtocolVersion ProtocolVersion { get; set; }
        public Common.OpenAPIVersionNS.ImplementVersion ImplementVersion { get; set; }
    }
}
