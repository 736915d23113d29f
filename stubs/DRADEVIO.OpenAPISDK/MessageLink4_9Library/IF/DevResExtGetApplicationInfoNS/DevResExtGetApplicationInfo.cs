// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_9Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.DevResExtGetApplicationInfoNS
{
    public class DevResExtGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.ResultNS.Result Result { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }
        public string ContentID { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtGetApplicationInfo XmlDeserialize(string s)
        {
            return (DevResExtGetApplicationInfo)base.XmlDeserialize(s);
        }

        public DevResExtGetApplicationInfo Clone()
        {
            DevResExtGetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
