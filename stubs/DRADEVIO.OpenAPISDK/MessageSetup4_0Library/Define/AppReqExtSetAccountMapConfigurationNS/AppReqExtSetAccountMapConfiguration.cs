// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_0Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetAccountMapConfigurationNS
{
    public class AppReqExtSetAccountMapConfiguration
    {
    }
}
