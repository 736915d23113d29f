// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS.Screen, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS
{
    public class Screen
    {
        public string ID { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public string Type { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS.LinkButtonList LinkButtonList { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS.ScreenAuthentication ScreenAuthentication { get; set; }
        public string Icon { get; set; }
    }
}
