// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS
{
    public class PrintWithoutAuthSetting
    {
        public string PrintWithoutAuth { get; set; }

        public PrintWithoutAuthSetting Clone()
        {
            PrintWithoutAuthSetting copy = (PrintWithoutAuthSetting)MemberwiseClone();
            return copy;
        }
    }
}
