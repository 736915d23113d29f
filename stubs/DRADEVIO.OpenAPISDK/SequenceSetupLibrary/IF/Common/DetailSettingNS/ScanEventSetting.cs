// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.ScanEventSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class ScanEventSetting
    {
        public string PreviewSetting { get; set; }
        public string ScanStart { get; set; }
        public string ScanTemporaryStop { get; set; }
        public string ScanComplete { get; set; }
        public string SendStart { get; set; }
        public string JobComplete { get; set; }

        public ScanEventSetting Clone()
        {
            ScanEventSetting copy = (ScanEventSetting)MemberwiseClone();
            return copy;
        }
    }
}
