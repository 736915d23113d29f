// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DeviceCommunicationSettingNS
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

        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
