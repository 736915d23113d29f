// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.SoundSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS
{
    public class SoundSetting
    {
        public string Enable { get; set; }

        public SoundSetting Clone()
        {
            SoundSetting copy = (SoundSetting)MemberwiseClone();
            return copy;
        }
    }
}
