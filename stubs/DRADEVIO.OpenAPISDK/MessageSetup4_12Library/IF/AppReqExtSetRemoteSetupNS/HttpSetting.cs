// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.HttpSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS
{
    public class HttpSetting
    {
        public string Enable { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HttpSettingNS.HttpPswcSetting HttpPswcSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.HttpSettingNS.HttpIppSetting HttpIppSetting { get; set; }

        public HttpSetting Clone()
        {
            HttpSetting copy = (HttpSetting)MemberwiseClone();
            if (HttpPswcSetting != null) copy.HttpPswcSetting = HttpPswcSetting.Clone();
            if (HttpIppSetting != null) copy.HttpIppSetting = HttpIppSetting.Clone();
            return copy;
        }
    }
}
