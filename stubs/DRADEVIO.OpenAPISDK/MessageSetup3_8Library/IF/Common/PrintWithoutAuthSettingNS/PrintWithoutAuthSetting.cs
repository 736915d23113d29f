// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS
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
