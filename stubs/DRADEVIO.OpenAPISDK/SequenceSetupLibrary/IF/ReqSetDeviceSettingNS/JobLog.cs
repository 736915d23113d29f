// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.JobLog, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    public class JobLog
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS.JobLogFunction JobLogFunction { get; set; }

        public JobLog Clone()
        {
            JobLog copy = (JobLog)MemberwiseClone();
            if (JobLogFunction != null) copy.JobLogFunction = JobLogFunction.Clone();
            return copy;
        }
    }
}
