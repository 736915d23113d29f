// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_8Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifyGetApplicationInfoNS
{
    public class DevResExtNotifyGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtNotifyGetApplicationInfo XmlDeserialize(string s)
        {
            return (DevResExtNotifyGetApplicationInfo)base.XmlDeserialize(s);
        }

        public DevResExtNotifyGetApplicationInfo Clone()
        {
            DevResExtNotifyGetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
