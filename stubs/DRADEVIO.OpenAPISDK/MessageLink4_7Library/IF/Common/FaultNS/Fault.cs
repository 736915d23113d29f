// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.Common.FaultNS
{
    [XmlRoot("Fault", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Fault : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        [XmlElement(Namespace = "")]
        public string faultcode { get; set; }
        [XmlElement(Namespace = "")]
        public string faultstring { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new Fault XmlDeserialize(string s)
        {
            return (Fault)base.XmlDeserialize(s);
        }

        public Fault Clone()
        {
            Fault copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
