using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.AppReqExtSetApplicationInfoNS
{
    public class AppReqExtSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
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

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public AppReqExtSetApplicationInfo Clone()
        {
            AppReqExtSetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
