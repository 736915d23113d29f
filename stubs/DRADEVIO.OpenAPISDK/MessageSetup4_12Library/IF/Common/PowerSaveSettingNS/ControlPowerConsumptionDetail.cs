// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS.ControlPowerConsumptionDetail, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS
{
    public class ControlPowerConsumptionDetail
    {
        public string Inhibit { get; set; }

        public ControlPowerConsumptionDetail Clone()
        {
            ControlPowerConsumptionDetail copy = (ControlPowerConsumptionDetail)MemberwiseClone();
            return copy;
        }
    }
}
