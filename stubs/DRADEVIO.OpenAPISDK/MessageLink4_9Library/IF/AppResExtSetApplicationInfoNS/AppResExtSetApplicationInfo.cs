// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_9Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.AppResExtSetApplicationInfoNS
{
    public class AppResExtSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtSetApplicationInfo XmlDeserialize(string s)
        {
            return (AppResExtSetApplicationInfo)base.XmlDeserialize(s);
        }

        public AppResExtSetApplicationInfo Clone()
        {
            AppResExtSetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
