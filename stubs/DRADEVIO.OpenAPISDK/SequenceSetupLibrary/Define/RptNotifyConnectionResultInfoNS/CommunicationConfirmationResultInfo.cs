// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.RptNotifyConnectionResultInfoNS
{
    public class CommunicationConfirmationResultInfo
    {
        public string FinalConnectionServerResult { get; set; }
        public string ErrorDescription { get; set; }
    }
}
