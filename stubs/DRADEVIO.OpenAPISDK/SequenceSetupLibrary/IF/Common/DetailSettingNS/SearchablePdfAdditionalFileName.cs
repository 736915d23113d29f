// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.SearchablePdfAdditionalFileName, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class SearchablePdfAdditionalFileName
    {
        public string Enable { get; set; }

        public SearchablePdfAdditionalFileName Clone()
        {
            SearchablePdfAdditionalFileName copy = (SearchablePdfAdditionalFileName)MemberwiseClone();
            return copy;
        }
    }
}
