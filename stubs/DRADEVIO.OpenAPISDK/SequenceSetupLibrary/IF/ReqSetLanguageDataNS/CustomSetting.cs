// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.CustomSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class CustomSetting
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public CustomSetting Clone()
        {
            CustomSetting copy = (CustomSetting)MemberwiseClone();
            return copy;
        }
    }
}
