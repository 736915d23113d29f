// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_5Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS
{
    public class StatusInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new StatusInfo XmlDeserialize(string s)
        {
            return (StatusInfo)base.XmlDeserialize(s);
        }

        public StatusInfo Clone()
        {
            StatusInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
