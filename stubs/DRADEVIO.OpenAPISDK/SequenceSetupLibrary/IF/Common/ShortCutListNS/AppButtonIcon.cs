// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.AppButtonIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class AppButtonIcon
    {

        public AppButtonIcon Clone()
        {
            AppButtonIcon copy = (AppButtonIcon)MemberwiseClone();
            return copy;
        }
    }
}
