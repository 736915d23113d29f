// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_10Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS.ReqSetConfigFile, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetConfigFileNS
{
    public class AppReqExtSetConfigFile
    {
        public System.IO.Stream FileStream { get; set; }

        public AppReqExtSetConfigFile Clone()
        {
            AppReqExtSetConfigFile copy = (AppReqExtSetConfigFile)MemberwiseClone();
            return copy;
        }
    }
}
