// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_12Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS
{
    public class DevRptExtNotifyCompleteSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevRptExtNotifyCompleteSetApplicationInfo XmlDeserialize(string s)
        {
            return (DevRptExtNotifyCompleteSetApplicationInfo)base.XmlDeserialize(s);
        }

        public DevRptExtNotifyCompleteSetApplicationInfo Clone()
        {
            DevRptExtNotifyCompleteSetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
