// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_6Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtRebootNS
{
    public class AppReqExtReboot
    {
    }
}
