// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Holds five request sections as settable properties; Clone copies the object memberwise, then
    /// replaces each non-null section with that section's own Clone, leaving null sections null.
    /// </summary>
    public class ReqExecuteConnect : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ConnectionPattern ConnectionPattern { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.NotifyExecutionStatus NotifyExecutionStatus { get; set; }

        public ReqExecuteConnect Clone()
        {
            ReqExecuteConnect copy = (ReqExecuteConnect)MemberwiseClone();
            if (FunctionVersion != null) copy.FunctionVersion = FunctionVersion.Clone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            if (OperatorInfo != null) copy.OperatorInfo = OperatorInfo.Clone();
            if (ConnectionPattern != null) copy.ConnectionPattern = ConnectionPattern.Clone();
            if (NotifyExecutionStatus != null) copy.NotifyExecutionStatus = NotifyExecutionStatus.Clone();
            return copy;
        }
    }
}
