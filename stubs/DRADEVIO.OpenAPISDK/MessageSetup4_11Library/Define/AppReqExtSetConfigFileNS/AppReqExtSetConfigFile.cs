// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_11Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetConfigFileNS
{
    public class AppReqExtSetConfigFile
    {
    }
}
