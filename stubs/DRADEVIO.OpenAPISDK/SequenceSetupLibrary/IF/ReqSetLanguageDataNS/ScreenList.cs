// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ScreenList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class ScreenList
    {
        public string ArraySize { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen ScreenListScreen { get; set; }

        public ScreenList Clone()
        {
            ScreenList copy = (ScreenList)MemberwiseClone();
            if (ScreenListScreen != null) copy.ScreenListScreen = ScreenListScreen.Clone();
            return copy;
        }
    }
}
