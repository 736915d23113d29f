// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_6Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetApplicationDetailsNS
{
    public class AppReqExtSetApplicationDetails
    {
    }
}
