// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ApplicationGroupingSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    public class ApplicationGroupingSetting
    {
        public string GroupNo { get; set; }

        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting copy = (ApplicationGroupingSetting)MemberwiseClone();
            return copy;
        }
    }
}
