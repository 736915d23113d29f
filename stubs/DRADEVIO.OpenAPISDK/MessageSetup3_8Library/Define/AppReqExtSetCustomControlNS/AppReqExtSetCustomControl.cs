// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS.ReqSetCustomControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS
{
    public class AppReqExtSetCustomControl
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS.CustomSetting CustomSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS.ControlList ControlList { get; set; }
    }
}
