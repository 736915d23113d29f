// Stand-in for the device vendor's OpenAPI SDK library MessageSetup1_2Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtDeleteApplicationNS
{
    public class AppReqExtDeleteApplication
    {
    }
}
