// Stand-in for the device vendor's OpenAPI SDK library MessageSetup2_5Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetLanguageDataNS
{
    public class AppReqExtGetLanguageData
    {
    }
}
