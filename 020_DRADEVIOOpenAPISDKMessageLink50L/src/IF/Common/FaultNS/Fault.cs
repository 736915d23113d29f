using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.FaultNS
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

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public Fault Clone()
        {
            Fault copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
