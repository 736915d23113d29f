// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_9Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetAccountMapNS
{
    public class AppReqExtSetAccountMap
    {
    }
}
