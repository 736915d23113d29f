// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS
{
    public class AppReqExtDeleteIcon
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem IconType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS.Icon Icon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS.ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }
    }
}
