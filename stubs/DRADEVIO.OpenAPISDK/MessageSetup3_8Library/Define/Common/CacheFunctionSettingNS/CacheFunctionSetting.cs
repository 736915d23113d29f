// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CacheFunctionSettingNS.CacheFunctionSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.CacheFunctionSettingNS
{
    public class CacheFunctionSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem Enable { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ConnectionRetryTiming { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem RetryIntervalTime { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem CacheValidityDateSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem CacheValidityDate { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem OverwriteUserInfo { get; set; }
    }
}
