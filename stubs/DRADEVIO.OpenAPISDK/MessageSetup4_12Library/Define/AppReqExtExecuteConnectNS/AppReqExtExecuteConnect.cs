// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS
{
    public class AppReqExtExecuteConnect
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.ConnectionPattern ConnectionPattern { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.NotifyExecutionStatus NotifyExecutionStatus { get; set; }
    }
}
