// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS
{
    public class ControlList
    {
        public string ArraySize { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Control Control { get; set; }
    }
}
