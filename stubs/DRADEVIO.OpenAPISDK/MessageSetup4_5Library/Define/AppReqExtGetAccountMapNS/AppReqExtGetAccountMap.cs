// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_5Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetAccountMapNS
{
    public class AppReqExtGetAccountMap
    {
    }
}
