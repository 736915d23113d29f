// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.JobLogFunctionNS.JobLogFunction, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS
{
    public class JobLogFunction
    {

        public JobLogFunction Clone()
        {
            JobLogFunction copy = (JobLogFunction)MemberwiseClone();
            return copy;
        }
    }
}
