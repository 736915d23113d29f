// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS
{
    public class ReqConfirm : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string Item { get; set; }

        public ReqConfirm Clone()
        {
            ReqConfirm copy = (ReqConfirm)MemberwiseClone();
            return copy;
        }
    }
}
