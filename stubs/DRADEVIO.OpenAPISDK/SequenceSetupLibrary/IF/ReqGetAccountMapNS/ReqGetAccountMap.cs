// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS
{
    public class ReqGetAccountMap : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public ReqGetAccountMap Clone()
        {
            ReqGetAccountMap copy = (ReqGetAccountMap)MemberwiseClone();
            return copy;
        }
    }
}
