// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.ConnectionPattern, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS
{
    public class ConnectionPattern
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.ApplicationServerTesting ApplicationServerTesting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.WebContentsServerTesting WebContentsServerTesting { get; set; }
    }
}
