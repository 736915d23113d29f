// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS
{
    public class ReqGetApplicationDetails : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public ReqGetApplicationDetails Clone()
        {
            ReqGetApplicationDetails copy = (ReqGetApplicationDetails)MemberwiseClone();
            return copy;
        }
    }
}
