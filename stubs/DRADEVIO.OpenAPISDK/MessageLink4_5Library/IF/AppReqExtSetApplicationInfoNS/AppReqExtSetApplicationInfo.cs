// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_5Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS
{
    public class AppReqExtSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        public SetOperationRequest SetOperationRequest { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppReqExtSetApplicationInfo XmlDeserialize(string s)
        {
            return (AppReqExtSetApplicationInfo)base.XmlDeserialize(s);
        }

        public AppReqExtSetApplicationInfo Clone()
        {
            AppReqExtSetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
