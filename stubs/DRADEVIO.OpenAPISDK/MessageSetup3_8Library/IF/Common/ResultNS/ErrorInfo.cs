// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.ErrorInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }

        public ErrorInfo Clone()
        {
            ErrorInfo copy = (ErrorInfo)MemberwiseClone();
            return copy;
        }
    }
}
