using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DeviceCommunicationSetting XmlDeserialize(string s)
        {
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
