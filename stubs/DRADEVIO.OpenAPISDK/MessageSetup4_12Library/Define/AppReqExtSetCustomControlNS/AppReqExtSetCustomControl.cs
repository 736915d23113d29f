// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS.ReqSetCustomControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS
{
    public class AppReqExtSetCustomControl
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS.CustomSetting CustomSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS.ControlList ControlList { get; set; }
    }
}
