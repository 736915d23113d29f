// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS
{
    public class Result
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.ErrorInfo ErrorInfo { get; set; }

        public Result Clone()
        {
            Result copy = (Result)MemberwiseClone();
            if (ErrorInfo != null) copy.ErrorInfo = ErrorInfo.Clone();
            return copy;
        }
    }
}
