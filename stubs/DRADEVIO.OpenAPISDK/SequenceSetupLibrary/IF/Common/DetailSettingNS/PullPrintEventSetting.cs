// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.PullPrintEventSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class PullPrintEventSetting
    {
        public string DataReceiveStart { get; set; }
        public string DataReceiveEnd { get; set; }
        public string StartPrint { get; set; }
        public string JobComplete { get; set; }

        public PullPrintEventSetting Clone()
        {
            PullPrintEventSetting copy = (PullPrintEventSetting)MemberwiseClone();
            return copy;
        }
    }
}
