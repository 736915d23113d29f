// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.NotifyExecutionStatus, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    public class NotifyExecutionStatus
    {
        public string NotificationSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.Addressinformation Addressinformation { get; set; }

        public NotifyExecutionStatus Clone()
        {
            NotifyExecutionStatus copy = (NotifyExecutionStatus)MemberwiseClone();
            if (Addressinformation != null) copy.Addressinformation = Addressinformation.Clone();
            return copy;
        }
    }
}
