using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS
{
    public class DevRptExtNotifyCompleteSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DeviceInformation DeviceInformation { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevRptExtNotifyCompleteSetApplicationInfo XmlDeserialize(string s)
        {
            return (DevRptExtNotifyCompleteSetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevRptExtNotifyCompleteSetApplicationInfo Clone()
        {
            DevRptExtNotifyCompleteSetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
