// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class ReqSetLanguageData : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen Screen { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenList ScreenList { get; set; }

        public ReqSetLanguageData Clone()
        {
            ReqSetLanguageData copy = (ReqSetLanguageData)MemberwiseClone();
            if (Screen != null) copy.Screen = Screen.Clone();
            if (ScreenList != null) copy.ScreenList = ScreenList.Clone();
            return copy;
        }
    }
}
