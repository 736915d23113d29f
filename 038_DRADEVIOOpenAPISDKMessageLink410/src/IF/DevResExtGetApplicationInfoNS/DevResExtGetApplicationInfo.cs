using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtGetApplicationInfoNS
{
    public class DevResExtGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.ResultNS.Result Result { get; set; }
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

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevResExtGetApplicationInfo Clone()
        {
            DevResExtGetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
