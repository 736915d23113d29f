/*
 * Bundles function version, device, registration and user data with a stream that the XML form
 * leaves out. XmlSerialize and XmlDeserialize hide the DataModelsBase versions only to return this
 * exact type, and Clone chains the two in a round trip.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    public class DevReqExtNotifyGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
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

        public new DevReqExtNotifyGetApplicationInfo XmlDeserialize(string s)
        {
            return (DevReqExtNotifyGetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevReqExtNotifyGetApplicationInfo Clone()
        {
            DevReqExtNotifyGetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            // XmlIgnore makes XmlSerializer skip the stream, so it is set here by hand. Both
            // objects then hold one Stream and share its position and its disposal.
            copy.FileStream = FileStream;
            return copy;
        }
    }
}
