// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_9Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.DevResExtNotifySetApplicationInfoNS
{
    public class DevResExtNotifySetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtNotifySetApplicationInfo XmlDeserialize(string s)
        {
            return (DevResExtNotifySetApplicationInfo)base.XmlDeserialize(s);
        }

        public DevResExtNotifySetApplicationInfo Clone()
        {
            DevResExtNotifySetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
