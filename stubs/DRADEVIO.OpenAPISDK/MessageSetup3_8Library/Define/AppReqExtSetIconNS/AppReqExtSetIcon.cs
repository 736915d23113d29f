// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS
{
    public class AppReqExtSetIcon
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem IconType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS.ApplicationLogoIcon ApplicationLogoIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS.CommonIcon CommonIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS.GroupIcon GroupIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem FileName { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem theSignedForm { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem FileStream { get; set; }
    }
}
