// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS
{
    public class ServerDownCounterLimitSetting
    {
        public string Enable { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.PrintLimitation PrintLimitation { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS.BoxLimitation BoxLimitation { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS.AccountLimitation AccountLimitation { get; set; }
        public string OverwriteUserInfo { get; set; }

        public ServerDownCounterLimitSetting Clone()
        {
            ServerDownCounterLimitSetting copy = (ServerDownCounterLimitSetting)MemberwiseClone();
            if (PrintLimitation != null) copy.PrintLimitation = PrintLimitation.Clone();
            if (BoxLimitation != null) copy.BoxLimitation = BoxLimitation.Clone();
            if (AccountLimitation != null) copy.AccountLimitation = AccountLimitation.Clone();
            return copy;
        }
    }
}
