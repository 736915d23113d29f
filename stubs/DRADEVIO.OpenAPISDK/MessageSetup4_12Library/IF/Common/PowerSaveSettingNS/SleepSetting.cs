// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS.SleepSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS
{
    public class SleepSetting
    {
        public string SleepTransition { get; set; }
        public string SleepTransitionTime { get; set; }

        public SleepSetting Clone()
        {
            SleepSetting copy = (SleepSetting)MemberwiseClone();
            return copy;
        }
    }
}
