// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.BalanceShortageWarningDisplaySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BalanceShortageWarningDisplaySettingNS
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
