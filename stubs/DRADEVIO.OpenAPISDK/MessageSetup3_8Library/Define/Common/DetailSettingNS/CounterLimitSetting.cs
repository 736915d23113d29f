// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CounterLimitSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.DetailSettingNS
{
    public class CounterLimitSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.DetailSettingNS.JobDelete JobDelete { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem LimitType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem OffHookQuickSendType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem DisplayBalance { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem DisplayBalanceType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.DetailSettingNS.AccountMapNotifyTiming AccountMapNotifyTiming { get; set; }
    }
}
