// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS
{
    public class ReqSetCustomApplicationSetting : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string Kind { get; set; }

        public ReqSetCustomApplicationSetting Clone()
        {
            ReqSetCustomApplicationSetting copy = (ReqSetCustomApplicationSetting)MemberwiseClone();
            return copy;
        }
    }
}
