// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.Screen, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class Screen
    {
        public string ID { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Authentication Authentication { get; set; }

        public Screen Clone()
        {
            Screen copy = (Screen)MemberwiseClone();
            if (Authentication != null) copy.Authentication = Authentication.Clone();
            return copy;
        }
    }
}
