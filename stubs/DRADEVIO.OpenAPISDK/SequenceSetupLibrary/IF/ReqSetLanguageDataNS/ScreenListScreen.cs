// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ScreenListScreen, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class ScreenListScreen
    {
        public string ID { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }

        public ScreenListScreen Clone()
        {
            ScreenListScreen copy = (ScreenListScreen)MemberwiseClone();
            return copy;
        }
    }
}
