// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ApplicationLogoIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    public class ApplicationLogoIcon
    {

        public ApplicationLogoIcon Clone()
        {
            ApplicationLogoIcon copy = (ApplicationLogoIcon)MemberwiseClone();
            return copy;
        }
    }
}
