// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MopriaSettingNS.MopriaSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MopriaSettingNS
{
    public class MopriaSetting
    {
        public string Enable { get; set; }

        public MopriaSetting Clone()
        {
            MopriaSetting copy = (MopriaSetting)MemberwiseClone();
            return copy;
        }
    }
}
