// Stand-in for the device vendor's OpenAPI SDK library MessageSetup1_3Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS.ReqSetCustomControl, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetCustomControlNS
{
    public class AppReqExtSetCustomControl
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetCustomControlNS.ControlList ControlList { get; set; }
    }
}
