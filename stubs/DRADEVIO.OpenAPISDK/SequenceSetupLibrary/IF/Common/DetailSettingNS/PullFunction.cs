// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.PullFunction, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class PullFunction
    {
        public string AppNode { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobNotifySetting JobNotifySetting { get; set; }
        public string AuthenticationType { get; set; }
        public string WithRelayServerAuthentication { get; set; }

        public PullFunction Clone()
        {
            PullFunction copy = (PullFunction)MemberwiseClone();
            if (JobNotifySetting != null) copy.JobNotifySetting = JobNotifySetting.Clone();
            return copy;
        }
    }
}
