// Stand-in for the device vendor's OpenAPI SDK library MessageSetup1_1Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtGetApplicationDetailsNS
{
    public class AppReqExtGetApplicationDetails
    {
    }
}
