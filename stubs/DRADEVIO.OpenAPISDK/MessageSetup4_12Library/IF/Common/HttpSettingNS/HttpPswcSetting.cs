// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS.HttpPswcSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HttpSettingNS
{
    public class HttpPswcSetting
    {
        public String Enable { get; set; }

        public HttpPswcSetting Clone()
        {
            HttpPswcSetting copy = (HttpPswcSetting)MemberwiseClone();
            return copy;
        }
    }
}
