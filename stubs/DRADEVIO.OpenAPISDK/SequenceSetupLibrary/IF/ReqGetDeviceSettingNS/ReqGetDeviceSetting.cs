// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS
{
    public class ReqGetDeviceSetting : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string SettingType { get; set; }

        public ReqGetDeviceSetting Clone()
        {
            ReqGetDeviceSetting copy = (ReqGetDeviceSetting)MemberwiseClone();
            return copy;
        }
    }
}
