// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetRemoteBrowserSetupNS
{
    public class AppReqExtSetRemoteBrowserSetup
    {
    }
}
