// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_12Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public LogInfo LogInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
