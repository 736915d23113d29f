/*
 * XML data model bundling the send, receive, function version and session settings for device
 * communication. Its typed XmlDeserialize hides the base method so callers get a
 * DeviceCommunicationSetting.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public SessionSetting SessionSetting { get; set; }

        public new DeviceCommunicationSetting XmlDeserialize(string s)
        {
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Deep copy through an XML round trip; members left out of the XML do not reach the copy.
        /// </summary>
        public DeviceCommunicationSetting Clone()
        {
            return (DeviceCommunicationSetting)base.XmlDeserialize(base.XmlSerialize());
        }
    }
}
