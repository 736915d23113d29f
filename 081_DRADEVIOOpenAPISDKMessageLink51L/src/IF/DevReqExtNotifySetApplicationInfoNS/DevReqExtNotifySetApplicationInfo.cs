/*
 * Groups function version, device, registration and user data with a stream kept outside the XML
 * form. The hiding XmlSerialize and XmlDeserialize exist only to return this type over
 * DataModelsBase, and Clone builds its copy by feeding one into the other.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    public class DevReqExtNotifySetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevReqExtNotifySetApplicationInfo XmlDeserialize(string s)
        {
            return (DevReqExtNotifySetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevReqExtNotifySetApplicationInfo Clone()
        {
            DevReqExtNotifySetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            // XmlSerializer skips the XmlIgnore stream, so the copy gets it here. It is the same
            // Stream object, so reading or closing it through either message affects both.
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
