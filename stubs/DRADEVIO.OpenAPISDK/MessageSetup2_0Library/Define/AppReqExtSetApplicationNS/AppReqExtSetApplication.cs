// Stand-in for the device vendor's OpenAPI SDK library MessageSetup2_0Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS.ReqSetApplication, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetApplicationNS
{
    public class AppReqExtSetApplication
    {
    }
}
