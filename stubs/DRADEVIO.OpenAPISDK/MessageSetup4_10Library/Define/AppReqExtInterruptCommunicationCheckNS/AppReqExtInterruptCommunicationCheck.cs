// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_10Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtInterruptCommunicationCheckNS
{
    public class AppReqExtInterruptCommunicationCheck
    {
    }
}
