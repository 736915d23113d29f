// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_5Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetAccountMapConfigurationNS
{
    public class AppReqExtGetAccountMapConfiguration
    {
    }
}
