// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS.PowerSaveSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS
{
    public class PowerSaveSetting
    {
        public string LowPowerSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS.SleepSetting SleepSetting { get; set; }
        public string PowerSaveSwitch { get; set; }
        public string PowerSaveTransition { get; set; }
        public string ControlPowerConsumption { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS.ControlPowerConsumptionDetail ControlPowerConsumptionDetail { get; set; }

        public PowerSaveSetting Clone()
        {
            PowerSaveSetting copy = (PowerSaveSetting)MemberwiseClone();
            if (SleepSetting != null) copy.SleepSetting = SleepSetting.Clone();
            if (ControlPowerConsumptionDetail != null) copy.ControlPowerConsumptionDetail = ControlPowerConsumptionDetail.Clone();
            return copy;
        }
    }
}
