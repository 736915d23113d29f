// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetAccountMapConfigurationNS
{
    public class AppReqExtSetAccountMapConfiguration
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetAccountMapConfigurationNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem CurrencyUnit { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem UnitSize { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.DocumentSizeListNS.DocumentSizeList DocumentSizeList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ScanAccountForm { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.AccountMapConfigurationNS.AccountMapConfiguration Configuration { get; set; }
    }
}
