// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.CommonLibrarySettingNS.CommonLibrarySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.LogInfo LogInfo { get; set; }

        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting copy = (CommonLibrarySetting)MemberwiseClone();
            if (LogInfo != null) copy.LogInfo = LogInfo.Clone();
            return copy;
        }
    }
}
