// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS
{
    public class ReqGetCustomApplicationSetting : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public ReqGetCustomApplicationSetting Clone()
        {
            ReqGetCustomApplicationSetting copy = (ReqGetCustomApplicationSetting)MemberwiseClone();
            return copy;
        }
    }
}
