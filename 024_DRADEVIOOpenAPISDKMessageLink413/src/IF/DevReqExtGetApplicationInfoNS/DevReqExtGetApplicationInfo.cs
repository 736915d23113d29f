using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DevReqExtGetApplicationInfoNS
{
    public class DevReqExtGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevReqExtGetApplicationInfo XmlDeserialize(string s)
        {
            return (DevReqExtGetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevReqExtGetApplicationInfo Clone()
        {
            DevReqExtGetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
