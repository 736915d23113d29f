// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS
{
    public class ReqSetAccountMap : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public ReqSetAccountMap Clone()
        {
            ReqSetAccountMap copy = (ReqSetAccountMap)MemberwiseClone();
            return copy;
        }
    }
}
