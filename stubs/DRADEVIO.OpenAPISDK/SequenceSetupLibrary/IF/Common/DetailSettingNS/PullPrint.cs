// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.PullPrint, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class PullPrint
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PullFunction PullFunction { get; set; }

        public PullPrint Clone()
        {
            PullPrint copy = (PullPrint)MemberwiseClone();
            if (OpenAPIProtocolSetting != null) copy.OpenAPIProtocolSetting = OpenAPIProtocolSetting.Clone();
            if (PullFunction != null) copy.PullFunction = PullFunction.Clone();
            return copy;
        }
    }
}
