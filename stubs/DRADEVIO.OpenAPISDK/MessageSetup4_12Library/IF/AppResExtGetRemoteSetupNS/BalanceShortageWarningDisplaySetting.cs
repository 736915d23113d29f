// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.BalanceShortageWarningDisplaySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class BalanceShortageWarningDisplaySetting
    {
        public string Enable { get; set; }

        public BalanceShortageWarningDisplaySetting Clone()
        {
            BalanceShortageWarningDisplaySetting copy = (BalanceShortageWarningDisplaySetting)MemberwiseClone();
            return copy;
        }
    }
}
