// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.Control, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS
{
    public class Control
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem CustomName { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem Message { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ShortMessage { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ID { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem Type { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS.ToggleControl ToggleControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS.TextControl TextControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS.StaticSelectionControl StaticSelectionControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS.StaticMultipleSelectionControl StaticMultipleSelectionControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS.StringSelectionControl StringSelectionControl { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS.SearchStringControl SearchStringControl { get; set; }
    }
}
