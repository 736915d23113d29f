// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS
{
    public class ReqInterruptCommunicationCheck : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public ReqInterruptCommunicationCheck Clone()
        {
            ReqInterruptCommunicationCheck copy = (ReqInterruptCommunicationCheck)MemberwiseClone();
            if (FunctionVersion != null) copy.FunctionVersion = FunctionVersion.Clone();
            return copy;
        }
    }
}
