// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_2Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetApplicationDetailsNS
{
    public class AppReqExtGetApplicationDetails
    {
    }
}
