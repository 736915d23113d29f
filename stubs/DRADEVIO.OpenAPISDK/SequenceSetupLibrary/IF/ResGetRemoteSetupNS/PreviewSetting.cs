// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PreviewSettingNS.PreviewSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    public class PreviewSetting
    {
        public string Enable { get; set; }
        public string DisplayType { get; set; }

        public PreviewSetting Clone()
        {
            PreviewSetting copy = (PreviewSetting)MemberwiseClone();
            return copy;
        }
    }
}
