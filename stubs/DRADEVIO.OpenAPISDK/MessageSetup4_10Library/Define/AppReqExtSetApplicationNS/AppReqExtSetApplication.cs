// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_10Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS.ReqSetApplication, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetApplicationNS
{
    public class AppReqExtSetApplication
    {
    }
}
